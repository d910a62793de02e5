/*
 * Keeps one month value, always the first day of a month and always within MinTarih..MaxTarih.
 * Every change, whether from a property or from the combo or year box, goes through Ayarla. Ayarla
 * normalizes and clamps the date, redraws both controls through Göster, and raises Değişti only
 * when the month really changed. Yükleniyor stops Göster's own updates of the controls from coming
 * back through Seçildi.
 */
using System;
using System.Windows.Forms;

// Ay seçici: MinTarih ile MaxTarih arasındaki aylardan birini (ay adı ve yıl) seçtirir.
// Tarih seçilen ayın ilk günüdür; seçim değişince Değişti olayı doğar.
public class Enf_Ayseç : UserControl
{
    private ComboBox CmbAy = new ComboBox();
    private NumericUpDown NumYil = new NumericUpDown();
    private DateTime _Tarih = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
    private DateTime _MinTarih = new DateTime(2005, 1, 1);
    private DateTime _MaxTarih = new DateTime(2900, 1, 1);
    private bool Yükleniyor;
    public event EventHandler Değişti;

    public Enf_Ayseç()
    {
        CmbAy.DropDownStyle = ComboBoxStyle.DropDownList;
        CmbAy.Dock = DockStyle.Fill;
        NumYil.Dock = DockStyle.Right;
        NumYil.Width = 52;
        Controls.Add(CmbAy);
        Controls.Add(NumYil);
        CmbAy.SelectedIndexChanged += Seçildi;
        NumYil.ValueChanged += Seçildi;
        // Fills the controls once with the default date, without raising Değişti.
        Göster();
    }

    public DateTime Tarih
    {
        get { return _Tarih; }
        set { Ayarla(value); }
    }

    public DateTime MinTarih
    {
        get { return _MinTarih; }
        set
        {
            // Keeps the range ordered by pushing MaxTarih up if needed, then re-clamps the current
            // month.
            _MinTarih = new DateTime(value.Year, value.Month, 1);
            if (_MaxTarih < _MinTarih) _MaxTarih = _MinTarih;
            Ayarla(_Tarih);
        }
    }

    public DateTime MaxTarih
    {
        get { return _MaxTarih; }
        set
        {
            _MaxTarih = new DateTime(value.Year, value.Month, 1);
            if (_MinTarih > _MaxTarih) _MinTarih = _MaxTarih;
            Ayarla(_Tarih);
        }
    }

    // Tarihi sınırlar içine alır, gösterir; değiştiyse Değişti olayını doğurur
    private void Ayarla(DateTime Yeni)
    {
        Yeni = new DateTime(Yeni.Year, Yeni.Month, 1);
        if (Yeni < _MinTarih) Yeni = _MinTarih;
        if (Yeni > _MaxTarih) Yeni = _MaxTarih;
        bool Farkli = Yeni != _Tarih;
        _Tarih = Yeni;
        Göster();
        if (Farkli) Değişti?.Invoke(this, EventArgs.Empty);
    }

    // Seçilen yılın sınırlar içindeki aylarını listeler
    private void Göster()
    {
        Yükleniyor = true;
        NumYil.Minimum = _MinTarih.Year;
        NumYil.Maximum = _MaxTarih.Year;
        NumYil.Value = _Tarih.Year;
        CmbAy.Items.Clear();
        // For a MinTarih of March 2020 and a date in 2020, the list runs from March to December,
        // so the index is Month - 3.
        for (int Ay = IlkAy(_Tarih.Year); Ay <= SonAy(_Tarih.Year); Ay++) CmbAy.Items.Add(Genel.AyAdi(Ay));
        CmbAy.SelectedIndex = _Tarih.Month - IlkAy(_Tarih.Year);
        Yükleniyor = false;
    }

    private int IlkAy(int Yil)
    {
        return Yil == _MinTarih.Year ? _MinTarih.Month : 1;
    }

    private int SonAy(int Yil)
    {
        return Yil == _MaxTarih.Year ? _MaxTarih.Month : 12;
    }

    private void Seçildi(object sender, EventArgs e)
    {
        if (Yükleniyor) return;
        int Yil = (int)NumYil.Value;
        // A year change keeps the month and lets Ayarla clamp it: January, with the year set to
        // one whose range starts in March, becomes March.
        int Ay = sender == CmbAy ? IlkAy(Yil) + CmbAy.SelectedIndex : _Tarih.Month;
        Ayarla(new DateTime(Yil, Ay, 1));
    }
}
