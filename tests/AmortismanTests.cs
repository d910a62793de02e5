/*
 * Checks the schedules DönemselAmortisman builds for one asset: quarterly rows and their labels,
 * yearly totals under the normal and declining-balance methods, first-year handling, the BinekTip
 * deferral (Kist) and over-limit share (KKEG), the cases that give no schedule, and date queries
 * over a schedule. Hesapla fills an Atik_, and YillikToplamlar folds its IlkAmort rows into
 * per-year sums.
 */
using System;
using System.Linq;
using Xunit;
using static Amortisman_Hesap;

public class AmortismanTests
{
    /// <summary>
    /// Iktisap is parsed with the current culture, so the day.month.year strings need a culture
    /// that reads that order; the life defaults to 5 years.
    /// </summary>
    static Atik_ Hesapla(double Maliyet, string Iktisap, bool Azalan = false, int BinekTip = 0, int Ömür = 5)
    {
        return DönemselAmortisman(new Atik_ { IktisapTarihi = Convert.ToDateTime(Iktisap), Maliyet = Maliyet, FaydaliÖmür = Ömür, AzalanBakiyeler = Azalan, BinekTip = BinekTip });
    }
    static double[] YillikToplamlar(DnmAmort_[] A) => A.GroupBy(x => x.Tarih.Year).Select(g => Math.Round(g.Sum(x => x.Toplam), 2)).ToArray();

    /// <summary>
    /// Declining balance uses rate 0.4 on the value left: 10000 x 0.4 = 4000, 6000 x 0.4 = 2400,
    /// 3600 x 0.4 = 1440, 2160 x 0.4 = 864, and the last year takes the remaining 1296.
    /// </summary>
    [Theory]
    [InlineData(false, new double[] { 2000, 2000, 2000, 2000, 2000 })]
    [InlineData(true, new double[] { 4000, 2400, 1440, 864, 1296 })]
    public void NormalVeAzalanBakiyeler_YillaraDağılır(bool Azalan, double[] Beklenen)
    {
        var A = Hesapla(10000, "15.03.2024", Azalan);
        Assert.Equal(20, A.IlkAmort.Length);
        Assert.Equal("2024/I", A.IlkAmort[0].Dönem);
        Assert.Equal(Beklenen, YillikToplamlar(A.IlkAmort));
    }

    [Fact]
    public void IlkYil_IktisapÇeyreğindenBaşlarVeYilinTamamınıAlır()
    {
        var A = Hesapla(10000, "10.08.2024");
        Assert.Equal(18, A.IlkAmort.Length);
        // An August date drops 2024/I-II, leaving 18 rows; 2024/III carries three quarters' shares
        // (3 x 500) and 2024/IV one, so the whole 2000 still falls in 2024.
        Assert.Equal(("2024/III", 1500d), (A.IlkAmort[0].Dönem, A.IlkAmort[0].Toplam));
        Assert.Equal(("2024/IV", 500d), (A.IlkAmort[1].Dönem, A.IlkAmort[1].Toplam));
    }

    [Fact]
    public void Binek_KıstSonYılaErtelenir()
    {
        var A = Hesapla(500000, "15.04.2024", BinekTip: 1);
        Assert.Equal(25000, A.Kist_280);   // 100.000 x 3 / 12 ay
        var Ilk = A.IlkAmort[0];
        var Son = A.IlkAmort.Last();
        // The first row's 50000 splits into 25000 expense and the deferred 25000 Kist_280; the
        // last row, 2028/IV, takes it back, so its expense is 50000.
        Assert.Equal((50000d, 25000d, 25000d), (Ilk.Toplam, Ilk.Gider, Ilk.Kist));
        Assert.Equal(("2028/IV", 50000d, 25000d), (Son.Dönem, Son.Gider, Son.Kist));
    }

    [Fact]
    public void Binek_LimitAşanKısımKKEG()
    {
        var A = Hesapla(1000000, "15.04.2024", BinekTip: 1);   // 2024 sınırı 790.000
        // 790000 of the 1000000 cost is within the limit, so the rate is 210000 / 1000000; Gider
        // plus KKEG over all rows gives back the full cost.
        Assert.Equal(0.21, A.KKEGOran, 6);
        Assert.Equal(210000, A.IlkAmort.Sum(x => x.KKEG), 2);
        Assert.Equal(1000000, A.IlkAmort.Sum(x => x.Gider + x.KKEG), 2);
    }

    [Theory]
    [InlineData(5000, 5)]      // 2024 doğrudan gider sınırı 6.900 TL
    [InlineData(10000, 1)]
    public void SınırAltıVeyaTekYıl_AmortismanYok(double Maliyet, int Ömür)
    {
        Assert.Null(Hesapla(Maliyet, "15.03.2024", Ömür: Ömür).IlkAmort);
    }

    [Fact]
    public void TarihSorguları()
    {
        var A = Hesapla(10000, "15.03.2024").IlkAmort;
        var Kadar = IstenenTariheKadar(A, new DateTime(2025, 6, 30));
        Assert.Equal(6, Kadar.Length);
        Assert.Equal(("2025/II", new DateTime(2025, 6, 30)), (Kadar.Last().Dönem, Kadar.Last().Tarih));
        // 3000 is the total up to that date, 2000 for 2024 plus two quarters of 500; "Bu Dönem"
        // returns only the share of the quarter holding the date.
        Assert.Equal(3000, BuTarihAmortismani(A, new DateTime(2025, 6, 30)));
        Assert.Equal(500, BuTarihAmortismani(Kadar, new DateTime(2025, 6, 30), "Bu Dönem"));
        Assert.Equal(500, BuDönemAmortismani(A, new DateTime(2025, 5, 15)));
        Assert.Equal("2026/I", BuTarihAmortismanDetayi(A, new DateTime(2026, 2, 15)).Dönem);
        var Sonra = IstenenTarihtenSonra(A, new DateTime(2027, 10, 1));
        Assert.Equal(new[] { "2027/IV", "2028/I", "2028/II", "2028/III", "2028/IV" }, Sonra.Select(x => x.Dönem));
        Assert.Equal(new DateTime(2027, 12, 31), Sonra[0].Tarih);
        Assert.Equal(20, IstenenTarihtenSonra(A, new DateTime(2023, 12, 31)).Length);   // ilk dönemden önce: hepsi
        Assert.Equal("MCMXCIV", RomenRakami(1994));
    }
}
