/*
 * Checks the shared helper functions with fixed inputs. The cases cover Turkish number parsing and
 * formatting, amounts written out in words, tax number grouping, holiday names and working days,
 * month counting, 2D array resizing, and packing a file. Most tests are theories with one
 * InlineData row per case. The last two create temporary files and delete them afterwards.
 */
using System;
using Xunit;

public class GenelTests
{
    [Theory]
    [InlineData("1.234,56", 1234.56)]
    [InlineData("-1.234,56 TL", -1234.56)]
    [InlineData("12-3", 123)]
    [InlineData("1,5E-10", 1.5E-10)]
    [InlineData("-", 0)]
    [InlineData("", 0)]
    public void RakamDeğeri_TürkçeBiçimiOkur(string Metin, double Beklenen)
    {
        // Dots are thousands separators and the comma is the decimal mark. Trailing currency text
        // is ignored, a dash between digits is dropped ("12-3" gives 123), and exponent form is
        // read. A lone dash or empty text gives 0.
        Assert.Equal(Beklenen, Genel.RakamDeğeri(Metin));
    }

    [Theory]
    [InlineData(1234.5, true, false, "1.234,50")]
    [InlineData(1234567.891, false, false, "1.234.568")]
    [InlineData(-5, false, false, "-5")]
    [InlineData(0.5, true, false, "0,50")]
    [InlineData(0, true, false, "0,00")]
    [InlineData(0, false, true, "")]
    public void RakamYaz_BinlikVeKuruşBiçimi(double Rakam, bool Kuruşlu, bool BoşBirak, string Beklenen)
    {
        // Kuruşlu adds two decimals; otherwise the value is rounded to whole units, so 1234567.891
        // gives 1.234.568. BoşBirak turns zero into empty text instead of a 0.
        Assert.Equal(Beklenen, Genel.RakamYaz(Rakam, Kuruşlu, BoşBirak));
    }

    [Theory]
    [InlineData(12, "oniki lira")]
    [InlineData(12.5, "oniki lira elli kuruş")]
    [InlineData(1250, "bin ikiyüzelli lira")]
    [InlineData(101001, "yüzbirbin bir lira")]
    [InlineData(2000000, "ikimilyon lira")]
    [InlineData(0, "sıfır lira")]
    public void YaziylaYaz_TürkçeOkunuş(double Rakam, string Beklenen)
    {
        // Words inside a group are joined without spaces, and thousands groups are separated by
        // spaces. 101001 splits into 101 and 1, giving yüzbirbin bir lira. One thousand is bin
        // rather than birbin, and fractions add a kuruş part.
        Assert.Equal(Beklenen, Genel.YaziylaYaz(Rakam));
    }

    [Theory]
    [InlineData("1234567890", "123 456 7890")]
    [InlineData("12 345 678", "001 234 5678")]
    [InlineData("123456", "123456")]
    [InlineData("", "")]
    public void VergiNoFormatli_OnHaneyeGruplar(string No, string Beklenen)
    {
        // Spaces are removed and the digits are left-padded with zeros to ten, then grouped 3-3-4.
        // The eight digits 12345678 become 0012345678, which is written 001 234 5678. A six-digit
        // input is returned as it is.
        Assert.Equal(Beklenen, Genel.VergiNoFormatli(No));
    }

    [Theory]
    [InlineData("42", 42)]
    [InlineData("-7", -7)]
    [InlineData("1.000", 0)]
    [InlineData("abc", 0)]
    [InlineData("", 0)]
    public void SayiDeğeri_YalnızTamSayı(string Metin, int Beklenen)
    {
        // Only plain integers are read; text with a dot, letters, or nothing at all gives 0.
        Assert.Equal(Beklenen, Genel.SayiDeğeri(Metin));
    }

    [Theory]
    [InlineData("23.04.2024", "Ulusal Egemenlik ve Çocuk Bayramı")]
    [InlineData("15.07.2016", "")]
    [InlineData("15.07.2017", "Demokrasi ve Milli Birlik Günü")]
    [InlineData("10.04.2024", "Ramazan Bayramı 1. Gün")]
    [InlineData("12.04.2024", "Ramazan Bayramı 3. Gün")]
    [InlineData("19.06.2024", "Kurban Bayramı 4. Gün")]
    [InlineData("20.06.2024", "")]
    public void Bayram_ResmiVeDiniGünler(string Gün, string Beklenen)
    {
        // Gives the holiday name for a day, or empty text. The same calendar day yields empty text
        // in one year and a name in the next, so some holidays count only from a given year.
        // Multi-day religious holidays are numbered by day.
        Assert.Equal(Beklenen, Genel.Bayram(Convert.ToDateTime(Gün)));
    }

    [Fact]
    public void Tatil_HaftaSonuVeBayramlar_ArifeSayılmaz()
    {
        Assert.True(Genel.Tatil(new DateTime(2024, 4, 13)));    // Cumartesi
        Assert.True(Genel.Tatil(new DateTime(2024, 6, 17)));    // Kurban Bayramı (Pazartesi)
        Assert.False(Genel.Tatil(new DateTime(2024, 4, 9)));    // Arife
        // With the second argument true, the eve of a religious holiday is named as Arife,
        // although Tatil does not count that day as a holiday.
        Assert.Equal("Arife (Ramazan Bayramı)", Genel.Bayram(new DateTime(2024, 4, 9), true));
        // Starting on the first day of the holiday, the next working day skips the remaining
        // holiday days and the weekend that follows them.
        Assert.Equal(new DateTime(2024, 4, 15), Genel.SonrakiIşGünü(new DateTime(2024, 4, 10)));
    }

    [Theory]
    [InlineData("31.01.2024", "01.02.2024", 1)]
    [InlineData("01.01.2023", "31.12.2024", 23)]
    [InlineData("15.03.2024", "20.03.2024", 0)]
    public void AySayisi_TakvimAyıSınırlarınıSayar(string Ilk, string Son, int Beklenen)
    {
        // Counts calendar month boundaries crossed rather than whole months. Two dates one day
        // apart across a month end give 1, and two dates in the same month give 0.
        Assert.Equal(Beklenen, Genel.AySayisi(Convert.ToDateTime(Ilk), Convert.ToDateTime(Son)));
    }

    [Fact]
    public void YenidenBoyutlandir_SatırlarıKorur()
    {
        var Dizi = new int[,] { { 1, 2 }, { 3, 4 } };
        // Growing the row count keeps the existing rows in place and fills new cells with the
        // element default, 0. The second call shrinks to one row and widens to three columns,
        // keeping the first row's values.
        Genel.YenidenBoyutlandir(ref Dizi, 3, 2);
        Assert.Equal(new int[,] { { 1, 2 }, { 3, 4 }, { 0, 0 } }, Dizi);
        Genel.YenidenBoyutlandir(ref Dizi, 1, 3);
        Assert.Equal(new int[,] { { 1, 2, 0 } }, Dizi);
    }

    [Fact]
    public void Zip_PaketlenenDosyaAynenAçılır()   // e_Defter'in proje dosyasını paketlediği gibi...
    {
        string Dosya = System.IO.Path.GetTempFileName();
        System.IO.File.WriteAllText(Dosya, "Yevmiye\t1.234,56");
        // Packs the file into a sibling .Yp_ archive, deletes the source, then unpacks to the same
        // path; the text must come back unchanged.
        Zip.Zipla(Dosya + ".Yp_", Dosya);
        Genel.DosyaSil(Dosya);
        Zip.ZipiAç(Dosya + ".Yp_", Dosya);
        Assert.Equal("Yevmiye\t1.234,56", System.IO.File.ReadAllText(Dosya));
        Genel.DosyaSil(Dosya); Genel.DosyaSil(Dosya + ".Yp_");
    }

    [Fact]
    public void eDefter_YarımKalanKayıtÖncekiPaketiBozmaz()
    {
        string Dosya = System.IO.Path.GetTempFileName();
        System.IO.File.WriteAllText(Dosya + ".Yp_", "önceki kayıt");
        e_Defter.Senelik = new e_Defter.Defter_();   // yevmiyesiz defter: kayıt yarıda kalır
        // Messages are collected instead of waiting for a user, so the failing save cannot block
        // the test.
        TestOrtam.MesajlariKapat();
        // The save is expected to return false, and the archive written before it must still hold
        // its earlier text.
        Assert.False(e_Defter.ProjeyiKaydet(Dosya));
        Assert.Equal("önceki kayıt", System.IO.File.ReadAllText(Dosya + ".Yp_"));
        Genel.DosyaSil(Dosya + ".Yp_");
    }
}
