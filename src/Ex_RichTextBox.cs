using System.Windows.Forms;

public enum Hizala { Sola, Sağa, Ortala, IkiYana }

public class Ex_RichTextBox : RichTextBox
{
    public new Hizala SelectionAlignment { get; set; }
}
