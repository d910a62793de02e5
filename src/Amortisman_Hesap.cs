/*
 * Builds a quarterly depreciation schedule for one fixed asset and answers date-based questions
 * about it. DönemselAmortisman picks one of three costs and splits it into yearly shares, using
 * straight-line or declining balance. It then passes those years to GeçiciDönemlerItibariylaDağit,
 * which turns them into quarterly rows labelled like "2023/II" and stores them in the asset's
 * matching array. Atik_ is a struct passed by value, so every change is made on a copy and only
 * the returned value carries it. The remaining public methods read the rows, matching by date or
 * by the quarter label that DönemÖğren builds in the same format.
 */
using System;
public class Amortisman_Hesap
{
    /// <summary>
    /// One asset's inputs plus three parallel results: base cost into IlkAmort, YD_7326 cost into
    /// YD_7326_Amort, and Enf cost into Enf_Amort. KKEGOran and Kist_280 are written by
    /// DönemselAmortisman.
    /// </summary>
    public struct Atik_
    {
        public DateTime IktisapTarihi;
        public double Maliyet;
        public double YD_7326_Maliyet;
        public double Enf_Maliyet;
        public bool AzalanBakiyeler;
        public bool Izbedeli;
        public int FaydaliÖmür;
        public int BinekTip;
        public double KKEGOran;
        public double Kist_280;
        public DnmAmort_[] IlkAmort;
        public DnmAmort_[] YD_7326_Amort;
        public DnmAmort_[] Enf_Amort;
    }

    /// <summary>
    /// One quarter's row. Toplam is the full share, and Gider is what is left after Kist is moved
    /// and KKEG is removed. Lookups match Dönem as text.
    /// </summary>
    public struct DnmAmort_
    {
        public string Dönem;
        public DateTime Tarih;
        public double Toplam;
        public double Gider;
        public double KKEG;
        public double Kist;
    }

    /// <summary>
    /// IlkHesap 1 uses YD_7326_Maliyet and fills YD_7326_Amort, and 2 uses Enf_Maliyet and fills
    /// Enf_Amort. Any other value uses Maliyet, but only 0 stores rows (into IlkAmort) and sets
    /// Kist_280.
    /// </summary>
    public static Atik_ DönemselAmortisman(Atik_ Atik, int IlkHesap = 0, bool AltLimitDikkateAlma = false)
    {
        double Maliyet = 0  ;
        switch (IlkHesap)
        {
            case 1:
                {
                    Maliyet = Atik.YD_7326_Maliyet;
                    break;
                }
            case 2:
                {
                    Maliyet = Atik.Enf_Maliyet;
                    break;
                }
            default:
                {
                    Maliyet = Atik.Maliyet;
                    break;
                }
        }
 
        // A schedule is built only when the cost is above the year's threshold (or
        // AltLimitDikkateAlma skips that check) and the useful life is 2 to 50 years. Otherwise
        // the asset is returned with its arrays untouched.
        if ((AltLimitDikkateAlma || Maliyet > AmortismanAltLimit(Atik.IktisapTarihi.Year)) && Atik.FaydaliÖmür > 1 && !(Atik.FaydaliÖmür > 50))
        {
            // binek alt limit : 2020 : 160.000 TL ; 2021 : 170.000 TL ; 2022 :  230.000 TL ; 2023 : 500.000 TL ; 2024 :  790.000 TL
            // hafif ticari alt limit : 2020 : 300.000 TL ; 2021 : 320.000 TL ; 2022  430.000 TL ; 2023 : 950.000 TL ; 2024 : 1.500.000 TL

            Atik.KKEGOran = AmortismanKisitlamaOraniÖğren(Atik, Maliyet);
            // Declining balance shrinks this remaining base each year; straight-line leaves it at
            // the full cost, so every year's share is equal.
            double Amortil = Maliyet;
            double Oran = 1d / Atik.FaydaliÖmür;

            // The doubled rate is capped at 50%: 5 years gives 0.2 then 0.4, while 3 years gives
            // 0.667 capped to 0.5.
            if (Atik.AzalanBakiyeler)
            {
                Oran *= 2;
                if (Oran > 0.5d)
                    Oran = 0.5d;
            }

            double[] Yillar = new double[Atik.FaydaliÖmür];
            // Tracks what straight-line has not yet assigned, so the cent left over from rounding
            // goes into the final year.
            double VergiKanunuKalanı = Amortil;

            for (int i = 0; i < Atik.FaydaliÖmür; i++)
            {
                double Payi = Math.Round(Amortil * Oran, 2);

                // Each year takes Oran of what remains and the last year takes the whole
                // remainder, so the years add up to the cost. For 1000 over 5 years: 400, 240,
                // 144, 86.4, 129.6.
                if (Atik.AzalanBakiyeler)
                {
                    if (i == Atik.FaydaliÖmür - 1)
                        Payi = Amortil;
                    else
                        Amortil -= Payi;
                }

                // Used only on the base calculation of a BinekTip asset. It is the first year's
                // share times the months before the acquisition month, over 12: a share of 400 in
                // April gives 400 / 12 × 3 = 100, and January gives nothing.
                if (i == 0 && Atik.BinekTip != 0 && IlkHesap == 0)
                {
                    int Ay = Atik.IktisapTarihi.Month;
                    if (Ay > 1)
                        Atik.Kist_280 = Math.Round(Payi / 12d * (Ay - 1), 2);
                }

                Yillar[i] = Payi;

                // Example: 1000 over 3 years gives 333.33 each, leaving 0.01 that raises the last
                // year to 333.34.
                if (Atik.AzalanBakiyeler == false)
                {
                    VergiKanunuKalanı -= Payi;
                    if (i == Atik.FaydaliÖmür - 1)
                        Yillar[i] += VergiKanunuKalanı;
                }
            }

            if (IlkHesap == 0)
                Atik.IlkAmort = GeçiciDönemlerItibariylaDağit(Atik, Yillar);
            else if (IlkHesap == 1)
                Atik.YD_7326_Amort = GeçiciDönemlerItibariylaDağit(Atik, Yillar);
            else if (IlkHesap == 2)
                Atik.Enf_Amort = GeçiciDönemlerItibariylaDağit(Atik, Yillar);

        }
        return Atik;
    }

    /// <summary>
    /// Cost threshold by acquisition year; years outside 2014–2024 fall back to 100.
    /// </summary>
    static double AmortismanAltLimit(int Yil)
    {
        double Limit = 100d;
        switch (Yil)
        {
            case 2024:
                {
                    Limit = 6900d;
                    break;
                }
            case 2023:
                {
                    Limit = 4400d;
                    break;
                }
            case 2022:
                {
                    Limit = 2000d;
                    break;
                }
            case 2021:
                {
                    Limit = 1500d;
                    break;
                }
            case 2020:
                {
                    Limit = 1400d;
                    break;
                }
            case 2019:
                {
                    Limit = 1200d;
                    break;
                }
            case 2018:
                {
                    Limit = 1000d;
                    break;
                }
            case 2017:
                {
                    Limit = 900d;
                    break;
                }
            case 2016:
                {
                    Limit = 900d;
                    break;
                }
            case 2015:
                {
                    Limit = 880d;
                    break;
                }
            case 2014:
                {
                    Limit = 800d;
                    break;
                }
        }
        return Limit;
    }

    /// <summary>
    /// Share of cost that becomes KKEG. It is nonzero only for BinekTip 1 or 2 acquired from 2020
    /// on.
    /// </summary>
    static double AmortismanKisitlamaOraniÖğren(Atik_ Atik, double Maliyet)
    {
        double Oran = 0d;

        if (Atik.IktisapTarihi >= new DateTime(2020, 1, 1) &&
            (Atik.BinekTip == 1 || Atik.BinekTip == 2))
        {
            double Alt = Maliyet;
            // A year not listed leaves Alt equal to the cost, so the ratio stays 0.
            switch (Atik.IktisapTarihi.Year)
            {
                case 2024:
                    Alt = Atik.BinekTip == 1 ? Genel.RakamDeğeri("790.000") : Genel.RakamDeğeri("1.500.000");
                    break;
                case 2023:
                    Alt = Atik.BinekTip == 1 ? 500000 : 950000;
                    break;
                case 2022:
                    Alt = Atik.BinekTip == 1 ? 230000 : 430000;
                    break;
                case 2021:
                    Alt = Atik.BinekTip == 1 ? 170000 : 320000;
                    break;
                case 2020:
                    Alt = Atik.BinekTip == 1 ? 160000 : 300000;
                    break;
            }

            // Only the part above the limit counts: BinekTip 1 in 2023 at 600000 gives (600000 −
            // 500000) / 600000 ≈ 0.1667.
            if (Maliyet > Alt)
                Oran = (Maliyet - Alt) / Maliyet;
        }

        return Oran;
    }

    /// <summary>
    /// Yillar[k] belongs to acquisition year plus k. Four rows per year are reserved, and quarters
    /// of the first year that end before acquisition are left out. i indexes the last row written
    /// and stays -1 while those quarters are skipped, and the array is trimmed to i + 1 at the end.
    /// </summary>
    public static DnmAmort_[] GeçiciDönemlerItibariylaDağit(Atik_ Atik, double[] Yillar)
    {
        DnmAmort_[] Amort = new DnmAmort_[Yillar.Length * 4];
        // Carries the correction for the reduced kist being cut by KKEG a second time in the last
        // row.
        double BirSonrakiYıl280 = 0;
        int i = -1;

        for (int k = 0; k < Yillar.Length; k++)
        {
            double YillikAmort = Yillar[k];
            // Q4 always takes the annual amount minus the earlier quarters, so rounding lands
            // there: 333.33 gives 83.33 three times and 83.34.
            double ÜçAylık = Math.Round(YillikAmort / 4, 2);
            double Birikimis = 0;
            double Evvelki280 = 0;

            for (int x = 0; x < 4; x++)
            {
                DnmAmort_ Amo;
                Amo = new DnmAmort_();
                int Yil = Atik.IktisapTarihi.Year + k;
                Amo.Dönem = Yil + "/" + RomenRakami(x + 1);
                Amo.Tarih = Genel.AyinSonGünü(new DateTime(Yil, (x + 1) * 3, 1));

                if (k == 0)
                {
                    DateTime IktisapDönemi;
                    switch (x)
                    {
                        case 0:
                            {
                                IktisapDönemi = new DateTime(Yil, 3, 31);
                                break;
                            }
                        case 1:
                            {
                                IktisapDönemi = new DateTime(Yil, 6, 30);
                                break;
                            }
                        case 2:
                            {
                                IktisapDönemi = new DateTime(Yil, 9, 30);
                                break;
                            }

                        default:
                            {
                                IktisapDönemi = new DateTime(Yil, 12, 31);
                                break;
                            }
                    }

                    // A skipped quarter passes its share on, so the first kept row holds it. For
                    // 1000 acquired in May: Q1 is skipped, Q2 is 500, Q3 is 250 and Q4 is 250.
                    // When acquired in Q4, the single row gets the whole year.
                    if (Atik.IktisapTarihi <= IktisapDönemi)
                    {
                        i += 1;
                        if (x == 3)
                            Amo.Toplam = YillikAmort - Birikimis;
                        else
                        {
                            Amo.Toplam = Evvelki280 + ÜçAylık;
                            Evvelki280 = 0;
                            Birikimis += Amo.Toplam;
                        }
                    }
                    else
                        Evvelki280 += ÜçAylık;
                }
                else
                {
                    i += 1;
                    if (x < 3)
                    {
                        Amo.Toplam = ÜçAylık;
                        Birikimis += ÜçAylık;
                    }
                    else
                    {
                        Amo.Toplam = YillikAmort - Birikimis;
                    }
                }

                Amo.Gider = Amo.Toplam;

                // The first row written gives up Kist_280 from Gider, then the KKEG share is taken
                // from what remains. With a positive ratio, the kist itself is cut by the ratio,
                // the cut goes into KKEG, and the reduced kist is kept in this copy's Kist_280.
                if (i == 0)
                {
                    Amo.Kist = Atik.Kist_280;
                    Amo.Gider -= Amo.Kist;
                    {
                        Amo.KKEG = Math.Round(Amo.Gider * Atik.KKEGOran, 2);
                        Amo.Gider -= Amo.KKEG;
                        if (Atik.KKEGOran > 0)
                        {
                            // 280 durumu için düzeltiyoruz...
                            Amo.Kist = Atik.Kist_280 * (1d - Atik.KKEGOran);
                            // Example: kist 100 at ratio 0.2 gives Kist 80, KKEG + 20 and a
                            // correction of 16.
                            BirSonrakiYıl280 = Math.Round(Amo.Kist * Atik.KKEGOran, 2); ;
                            Amo.KKEG += Atik.Kist_280 - Amo.Kist;
                            Atik.Kist_280 = Amo.Kist;
                        }
                    }
                }
                // The last row receives the kist back into Gider, so over the schedule it moves
                // from the first row to the last.
                if (x == 3 && k == Yillar.Length - 1)
                {
                    if (Atik.Kist_280 > 0)
                    {
                        Amo.Kist = Atik.Kist_280;
                        Amo.Gider = Amo.Gider + Amo.Kist;
                    }
                }

                // Every later row has the KKEG share taken from Gider. In the last row this
                // includes the returned kist, charging it again.
                if (i > 0)
                {
                    if (Atik.KKEGOran > 0)
                    {
                        Amo.KKEG = Math.Round(Amo.Gider * Atik.KKEGOran, 2);
                        Amo.Gider -= Amo.KKEG;
                    }
                }

                if (i > -1)
                    Amort[i] = Amo;
            }
        }

        // That second charge is reversed here: for the 80 above, about 16 of the last row's KKEG
        // moves back to Gider.
        if (BirSonrakiYıl280 > 0)
        {
            Amort[i].Gider += BirSonrakiYıl280;
            Amort[i].KKEG -= BirSonrakiYıl280;
        }

        // Takes 0.01 off the final row's Gider and Toplam.
        if (Atik.Izbedeli)
        {
            Amort[i].Gider -= 0.01d;
            Amort[i].Toplam -= 0.01d;
        }

        Array.Resize(ref Amort, i + 1);
        return Amort;
    }

    /// <summary>
    /// Builds the same "year/quarter" label as the schedule. Quarter ends are midnight values, so
    /// 31 March with a later time of day is labelled /II.
    /// </summary>
    static string DönemÖğren(DateTime Tarih)
    {
        string Cvp = "Tümü";
        if (Tarih > new DateTime(Tarih.Year, 9, 30))
            Cvp = Tarih.Year + "/IV";
        else if (Tarih > new DateTime(Tarih.Year, 6, 30))
            Cvp = Tarih.Year + "/III";
        else if (Tarih > new DateTime(Tarih.Year, 3, 31))
            Cvp = Tarih.Year + "/II";
        else
            Cvp = Tarih.Year + "/I";
        return Cvp;
    }

    /// <summary>
    /// Returns null for null input or when no row ends on or before Tarih.
    /// </summary>
    public static DnmAmort_[] IstenenTariheKadar(DnmAmort_[] Gelen, DateTime Tarih)
    {
        if (Gelen != null)
        {
            DnmAmort_[] Cvp = new DnmAmort_[Gelen.Length * 4];
            string Dönem = DönemÖğren(Tarih);

            int sayac = -1;
            for (int i = 0; i < Gelen.Length; i++)
            {
                if (Gelen[i].Tarih <= Tarih)
                {
                    sayac += 1;
                    Cvp[sayac].Dönem = Gelen[i].Dönem;
                    Cvp[sayac].Tarih = Gelen[i].Tarih;
                    Cvp[sayac].Toplam = Gelen[i].Toplam;
                    Cvp[sayac].Gider = Gelen[i].Gider;
                    Cvp[sayac].Kist = Gelen[i].Kist;
                    Cvp[sayac].KKEG = Gelen[i].KKEG;

                    // A row of Tarih's own quarter is copied only if its end date is not after
                    // Tarih, so 15 May yields rows up to /I. Once that row is copied, the scan
                    // stops.
                    if (Gelen[i].Dönem == Dönem)
                    {
                        break;
                    }
                }
            }

            if (sayac > -1)
            {
                Array.Resize(ref Cvp, sayac + 1);
                return Cvp;
            }
        }

        return null;
    }

    /// <summary>
    /// Once a row matches by quarter label or date, it and every later row are copied. 15 May
    /// starts at /II, and no match gives an empty array.
    /// </summary>
    public static DnmAmort_[] IstenenTarihtenSonra(DnmAmort_[] Gelen, DateTime Tarih)
    {
        DnmAmort_[] Cvp = new DnmAmort_[Gelen.Length * 4];
        string Dönem = DönemÖğren(Tarih);

        bool Aktar = false;
        int Sayac = -1;
        for (int i = 0; i < Gelen.Length; i++)
        {
            if (Gelen[i].Dönem == Dönem || Gelen[i].Tarih >= Tarih)   // tarih ilk dönemden önceyse tüm dönemler alınır
                Aktar = true;

            if (Aktar)
            {
                Sayac += 1;
                Cvp[Sayac].Dönem = Gelen[i].Dönem;
                Cvp[Sayac].Tarih = Gelen[i].Tarih;
                Cvp[Sayac].Toplam = Gelen[i].Toplam;
                Cvp[Sayac].Gider = Gelen[i].Gider;
                Cvp[Sayac].Kist = Gelen[i].Kist;
                Cvp[Sayac].KKEG = Gelen[i].KKEG;
            }
        }

        Array.Resize(ref Cvp, Sayac + 1);
        return Cvp;
    }

    /// <summary>
    /// Each decimal digit is looked up in its own table, valid for 0 to 3999, with 0 giving "".
    /// 1994 gives M, CM, XC, IV.
    /// </summary>
    public static string RomenRakami(int Sayi)
    {
        string[] Birler = { "", "I", "II", "III", "IV", "V", "VI", "VII", "VIII", "IX" };
        string[] Onlar = { "", "X", "XX", "XXX", "XL", "L", "LX", "LXX", "LXXX", "XC" };
        string[] Yüzler = { "", "C", "CC", "CCC", "CD", "D", "DC", "DCC", "DCCC", "CM" };
        string[] Binler = { "", "M", "MM", "MMM" };

        int Bir = 0;
        int On = 0;
        int Yüz = 0;
        int Bin = 0;

        if (Sayi < 10)
            Bir = Sayi;
        if (Sayi > 9 && Sayi < 100)
        {
            On = Sayi / 10;
            Bir = Sayi - On * 10;
        }
        if (Sayi > 99 && Sayi < 1000)
        {
            Yüz = Sayi / 100;
            On = (Sayi - Yüz * 100) / 10;
            Bir = Sayi - (Yüz * 100 + On * 10);
        }
        if (Sayi > 999 && Sayi < 10000)
        {
            Bin = Sayi / 1000;
            Yüz = (Sayi - Bin * 1000) / 100;
            On = (Sayi - (Bin * 1000 + Yüz * 100)) / 10;
            Bir = Sayi % 10;
        }


        return Binler[Bin] + Yüzler[Yüz] + Onlar[On] + Birler[Bir];
    }

    /// <summary>
    /// Toplam of the first row whose label matches Tarih's quarter, or 0.
    /// </summary>
    public static double BuDönemAmortismani(DnmAmort_[] Gelen, DateTime Tarih)
    {
        string Dönem = DönemÖğren(Tarih);
        for (int i = 0; i < Gelen.Length; i++)
        {
            if (Gelen[i].Dönem == Dönem)
            {
                return Gelen[i].Toplam;
            }
        }

        return 0;
    }

    /// <summary>
    /// "Bu Dönem" returns the Toplam of the row whose date equals Tarih exactly, time included.
    /// "Birikmiş" sums every row up to Tarih. Any other Tip, or null input, gives 0.
    /// </summary>
    public static double BuTarihAmortismani(DnmAmort_[] Gelen, DateTime Tarih, string Tip = "Birikmiş")
    {
        double Cvp = 0;
        if (Gelen != null)
        {
            for (int i = 0; i < Gelen.Length; i++)
            {
                if (Tip == "Bu Dönem" && Gelen[i].Tarih == Tarih)
                {
                    return Gelen[i].Toplam;
                }
                else if (Tip == "Birikmiş" && Gelen[i].Tarih <= Tarih)
                    Cvp += Gelen[i].Toplam;
            }
        }
        return Cvp;
    }

    /// <summary>
    /// No match, or null input, returns an empty row with zero amounts.
    /// </summary>
    public static DnmAmort_ BuTarihAmortismanDetayi(DnmAmort_[] Gelen, DateTime Tarih)
    {
        string Dönem = DönemÖğren(Tarih);
        if (Gelen != null)
        {
            for (int i = 0; i < Gelen.Length; i++)
            {
                if (Gelen[i].Dönem == Dönem)
                {
                    return Gelen[i];
                }
            }
        }

        return new DnmAmort_();
    }
}
