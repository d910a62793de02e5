using System.Windows.Forms;

public enum Hizala { Sola, Sağa, Ortala, IkiYana }

// Hizalamasına iki yana yaslama eklenmiş RichTextBox...
public class Ex_RichTextBox : RichTextBox
{
    Hizala _Hizala = Hizala.Sola;
    public new Hizala SelectionAlignment
    {
        get { return _Hizala; }
        set
        {
            _Hizala = value;
            // RichTextBox'ın kendi hizalamasında iki yana yok (Windows'ta EM_SETPARAFORMAT ister); Mono bunu
            // desteklemediğinden iki yana yaslanan metin sola yaslı gösterilir...
            if (value == Hizala.Sağa) base.SelectionAlignment = HorizontalAlignment.Right;
            else if (value == Hizala.Ortala) base.SelectionAlignment = HorizontalAlignment.Center;
            else base.SelectionAlignment = HorizontalAlignment.Left;
        }
    }
}
