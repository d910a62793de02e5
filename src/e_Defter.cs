/*
 * Holds one year's ledger in the static Senelik value and fills it from e-ledger XML. The
 * documentInfo, entityInformation and every entryHeader element are walked by qualified tag name.
 * Repeated sub-records such as accounts, addresses, currencies, clerks, branches and document
 * kinds are stored once in Senelik's lookup arrays, and entries keep only byte or ushort indexes
 * into them. ProjeyiKaydet and ProjeyiOku write and read that whole state as one binary stream in
 * one fixed order, packed into a .Yp_ file. YillikKayitlariÖğren flattens entries into one row per
 * detail line, which the Excel and CSV exports resolve back through those indexes, while Ilerleme
 * carries a progress percentage out of the long loops.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using System.Xml;

public class e_Defter
{
    /// <summary>
    /// Shared ledger state used by every method here. Defter_ is a struct held in a static field,
    /// so assignments such as Senelik.Hesaplar = ... change the static value in place. A default
    /// Defter_ has every array null, and the find-or-append helpers create each array on first use.
    /// </summary>
    public static Defter_ Senelik;

    /// <summary>
    /// Progress percentage written by the save, load, Excel and CSV loops as i * 100 / count. It
    /// runs from 0 up to (count - 1) * 100 / count, so with 4 items it takes 0, 25, 50 and 75 and
    /// is never set to 100 here.
    /// </summary>
    public static int Ilerleme;

    /// <summary>
    /// Writes Ana.Bilgi and Senelik to a plain file at Dosya, packs that file as Dosya + ".Yp_",
    /// deletes the plain file and returns whether the packed file exists. The record order and the
    /// raw int counts written with bw must stay exactly as ProjeyiOku reads them; moving, adding or
    /// dropping one step shifts every later read.
    /// </summary>
    public static bool ProjeyiKaydet(string Dosya)
    {
        bool Hatali = false;
        // bw and bf write to the same FileStream f, so the raw values from bw and the serialized
        // objects from bf end up interleaved in the order of these calls.
        using (FileStream f = new FileStream(Dosya, FileMode.Create, FileAccess.Write))
        {
            using (BinaryWriter bw = new BinaryWriter(f))
            {
                // Length-prefixed version tag; ProjeyiOku reads it with ReadString and loads
                // nothing unless it equals "1.01".
                bw.Write("1.01");

                IFormatter bf = new BinaryFormatter();
                // ProjeyiOku sets the same binder before deserializing, so the two sides stay
                // matched.
                bf.Binder = TypeOnlyBinder.Default;

                // This call sits outside the try, so an exception from it leaves the method
                // without the message box; the using blocks still close the file.
                bf.Serialize(f, Ana.Bilgi);
                try
                {
                    bf.Serialize(f, Senelik.MükellefBilgi);
                    bf.Serialize(f, Senelik.OrgBilgi);
                    bf.Serialize(f, Senelik.Adres);
                    bf.Serialize(f, Senelik.SMMM);

                    // A null document list is saved as an empty array, so after a load Belgeler is
                    // never null and BelgeTipiÖğren goes straight to its search loop for "other"
                    // documents.
                    if (Senelik.Belgeler == null) Senelik.Belgeler = new Belge_[0];

                    bf.Serialize(f, Senelik.Belgeler);
                    bf.Serialize(f, Senelik.Firmalar);
                    bf.Serialize(f, Senelik.Hesaplar);
                    bf.Serialize(f, Senelik.Katipler);

                    // Paralar is the only list saved with a presence marker: -1 means null and no
                    // object follows, otherwise its length is written and the array follows. An
                    // empty array writes 0 and is still serialized.
                    int Boyut = -1;

                    if (Senelik.Paralar == null) Boyut = -1;
                    else Boyut = Senelik.Paralar.Length;

                    bw.Write(Boyut);

                    if (Senelik.Paralar != null) bf.Serialize(f, Senelik.Paralar);

                    bf.Serialize(f, Senelik.DefterBilgi);
                    bf.Serialize(f, Senelik.IşletmeBilgi);

                    // The entry count is written first and each entry is serialized on its own, so
                    // ProjeyiOku can allocate the array up front and report progress per entry.
                    // Yevmiyeler must not be null here; if it is, the exception is caught below
                    // and the method returns false.
                    bw.Write(Senelik.Yevmiyeler.Length);

                    for (int i = 0; i < Senelik.Yevmiyeler.Length; i++)
                    {
                        bf.Serialize(f, Senelik.Yevmiyeler[i]);

                        // With 200 entries the last value set is 199 * 100 / 200 = 99.
                        Ilerleme = (i * 100) / Senelik.Yevmiyeler.Length;
                    }
                }
                catch (Exception hata)
                {
                    // Any exception inside the try is shown to the user and marks the save as
                    // failed; the stream is still closed before the cleanup below.
                    MessageBox.Show(hata.Message);
                    Hatali = true;
                }

                bw.Close();
            }
        }

        // Yarım kalan dosya paketlenmez: önceki kayıt (.Yp_) olduğu gibi kalır
        if (Hatali) { Genel.DosyaSil(Dosya); return false; }

        // ProjeyiOku looks for this ".Yp_" name before any other.
        Zip.Zipla(Dosya + ".Yp_", Dosya);
        Genel.DosyaSil(Dosya);

        // Success is judged only by the packed file being present after packing.
        return (Genel.DosyaVar(Dosya + ".Yp_"));
    }

    /// <summary>
    /// Unpacks Dosya + ".Yp_", or Dosya + ".Ypz" when the first is absent, into Dosya, loads the
    /// plain file in the order ProjeyiKaydet wrote it and then deletes it. When neither packed file
    /// exists but Dosya itself does, that plain file is read and deleted as well. Returns true only
    /// when the version tag matched and every record was read; exceptions from deserialization are
    /// not caught in this method.
    /// </summary>
    public static bool ProjeyiOku(string Dosya)
    {
        bool Okundu = false;
        string ZipDosya = Dosya + ".Yp_";

        if (Genel.DosyaVar(ZipDosya))
        {
            Zip.ZipiAç(ZipDosya, Dosya);
        }
        else
        {
            ZipDosya = Dosya + ".Ypz";

            if (Genel.DosyaVar(ZipDosya)) Zip.ZipiAç(ZipDosya, Dosya);
        }

        if (Genel.DosyaVar(Dosya))
        {
            using (FileStream f = new FileStream(Dosya, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader br = new BinaryReader(f))
                {
                    // Reads the length-prefixed tag written by bw.Write("1.01").
                    string Dzn = br.ReadString();

                    // With any other tag nothing in Senelik or Ana.Bilgi changes and false is
                    // returned, but the unpacked file is still deleted below.
                    if (Dzn == "1.01")
                    {
                        IFormatter bf = new BinaryFormatter();
                        bf.Binder = TypeOnlyBinder.Default;

                        // Each cast must name the same type that was saved at this position;
                        // Katipler and Paralar are plain string arrays.
                        Ana.Bilgi = (Ana._Bilgi)bf.Deserialize(f);
                        Senelik.MükellefBilgi = (MükellefBilgi[])bf.Deserialize(f);
                        Senelik.OrgBilgi = (OrgBilgi_[])bf.Deserialize(f);
                        Senelik.Adres = (Adres_[])bf.Deserialize(f);
                        Senelik.SMMM = (SMMM_[])bf.Deserialize(f);
                        Senelik.Belgeler = (Belge_[])bf.Deserialize(f);
                        Senelik.Firmalar = (Firma_[])bf.Deserialize(f);
                        Senelik.Hesaplar = (Hesaplar_[])bf.Deserialize(f);
                        Senelik.Katipler = (string[])bf.Deserialize(f);

                        // Presence marker for Paralar: -1 means it was null when saved.
                        int Boyut = br.ReadInt32();

                        // When the marker is -1, Paralar keeps whatever value Senelik already held
                        // before the load, since nothing assigns it.
                        if (Boyut > -1) Senelik.Paralar = (string[])bf.Deserialize(f);

                        Senelik.DefterBilgi = (DefterBilgi_[])bf.Deserialize(f);
                        Senelik.IşletmeBilgi = (IsletmeBilgi[])bf.Deserialize(f);

                        int Adet = br.ReadInt32();

                        // Adet is the count ProjeyiKaydet wrote just before the entries.
                        Senelik.Yevmiyeler = new YevKaydi[Adet];

                        for (int i = 0; i < Senelik.Yevmiyeler.Length; i++)
                        {
                            // Progress is set before entry i is read, so with 50 entries it
                            // reaches 98 at the last one.
                            Ilerleme = (i * 100) / Senelik.Yevmiyeler.Length;
                            Senelik.Yevmiyeler[i] = (YevKaydi)bf.Deserialize(f);
                        }
                        Okundu = true;
                    }
                }
            }

            // The unpacked plain file is removed whether or not its version tag matched.
            Genel.DosyaSil(Dosya);
        }

        return (Okundu);
    }

    /// <summary>
    /// Loads one e-ledger XML file and appends it to Senelik: one cover record and one business
    /// record are added to DefterBilgi and IşletmeBilgi, and the parsed entries go after any
    /// existing ones, so calling it for several files builds up one ledger. The lookup arrays are
    /// already grown while the three parsers run, before these appends. A missing file changes
    /// nothing.
    /// </summary>
    public static void EDefter_Oku(string Dosya)
    {
        if (Genel.DosyaVar(Dosya))
        {
            StreamReader sr = new StreamReader(Dosya);

            // The whole file is read into one string and parsed with LoadXml, so memory use grows
            // with file size.
            string Oku = sr.ReadToEnd();

            sr.Close();

            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(Oku);

            // GetElementsByTagName compares against the qualified name including the "gl-cor:"
            // prefix, so these lookups only match files that use these exact prefixes; only the
            // first documentInfo and the first entityInformation are used.
            DefterBilgi_ Defter = KapakBilgileriÖğren(xDoc.GetElementsByTagName("gl-cor:documentInfo").Item(0));
            IsletmeBilgi Isletme = IşletmeBilgisiÖğren(xDoc.GetElementsByTagName("gl-cor:entityInformation").Item(0));

            YevKaydi[] Kayitlar = YevmiyeKayitlariÖğren(xDoc.GetElementsByTagName("gl-cor:entryHeader"));

            // DefterBilgi and IşletmeBilgi are grown together, so position k in both belongs to
            // the same loaded file; only DefterBilgi is tested for null because the two are always
            // created and resized as a pair here.
            if (Senelik.DefterBilgi == null)
            {
                Senelik.DefterBilgi = new DefterBilgi_[1];
                Senelik.IşletmeBilgi = new IsletmeBilgi[1];

            }
            else
            {
                Array.Resize(ref Senelik.DefterBilgi, Senelik.DefterBilgi.Length + 1);
                Array.Resize(ref Senelik.IşletmeBilgi, Senelik.IşletmeBilgi.Length + 1);
            }

            Senelik.DefterBilgi[Senelik.DefterBilgi.Length - 1] = Defter;
            Senelik.IşletmeBilgi[Senelik.IşletmeBilgi.Length - 1] = Isletme;

            // New entries are appended without renumbering: with 120 existing and 30 new entries
            // the array grows to 150 and the new ones fill positions 120 to 149.
            if (Senelik.Yevmiyeler == null)
            {
                Senelik.Yevmiyeler = Kayitlar;
            }
            else
            {
                int Adet = Kayitlar.Length;
                int Boyut = Senelik.Yevmiyeler.Length;

                Array.Resize(ref Senelik.Yevmiyeler, Boyut + Adet);

                for (int i = 0; i < Adet; i++) Senelik.Yevmiyeler[Boyut + i] = Kayitlar[i];
            }
        }
    }

    /// <summary>
    /// Replaces Senelik with a default Defter_ whose arrays are all null, dropping every loaded
    /// file and every lookup list; Ilerleme is left as it was.
    /// </summary>
    public static void EDefter_Resetle()
    {
        Senelik.Yevmiyeler = null;
        Senelik.Hesaplar = null;

        Senelik = new Defter_();
    }

    /// <summary>
    /// Linear search returning the first entry whose YevNo matches; when none matches it returns a
    /// default YevKaydi, with YevNo 0 and Detay null.
    /// </summary>
    public static YevKaydi YevmiyeMaddesi(int YevNo)
    {
        for (int i = 0; i < Senelik.Yevmiyeler.Length; i++)
        {
            if (Senelik.Yevmiyeler[i].YevNo == YevNo) return (Senelik.Yevmiyeler[i]);
        }

        return (new YevKaydi());
    }

    /// <summary>
    /// Builds one YevKaydi per entryHeader node, matching only direct children by trimmed qualified
    /// name and ignoring any other element. Each entryDetail child becomes one YDetay appended to
    /// Detay, so an entry with no detail keeps Detay null. Clerk, branch, account, currency and
    /// "other" document values are turned into indexes through the find-or-append helpers, which
    /// add to Senelik as a side effect.
    /// </summary>
    private static YevKaydi[] YevmiyeKayitlariÖğren(XmlNodeList Gelen)
    {
        YevKaydi[] Kyt = new YevKaydi[Gelen.Count];

        for (int i = 0; i < Gelen.Count; i++)
        {
            XmlNode K = Gelen[i];

            YevKaydi Kayit = new YevKaydi();
            // Branch fields are gathered over all children and resolved to one index after the
            // loop, so batchID and batchDescription may appear in either order.
            Firma_ Firma = new Firma_();

            for (int j = 0; j < K.ChildNodes.Count; j++)
            {
                XmlNode Sub = K.ChildNodes[j];

                string N = Sub.Name.Trim();
                string I = Sub.InnerText.Trim();

                switch (N)
                {
                    case "gl-cor:enteredBy":
                        // The clerk name is stored once in Katipler and the entry keeps its byte
                        // index.
                        Kayit.Katip = KatipNoÖğren(I);
                        break;

                    case "gl-cor:entryNumber":
                        Kayit.FişNo = I;
                        break;

                    case "gl-cor:enteredDate":
                        // Convert.ToDateTime parses with the current culture settings.
                        Kayit.Tarih = Convert.ToDateTime(I);
                        break;

                    case "gl-cor:entryComment":
                        Kayit.Açiklama = I;
                        break;

                    case "gl-bus:batchID":
                        Firma.ŞubeNo = I;
                        break;

                    case "gl-bus:batchDescription":
                        Firma.ŞubeAdi = I;
                        break;

                    case "gl-bus:totalDebit":
                        // The XML decimal point is turned into a comma before Genel.RakamDeğeri
                        // reads the text, so 1250.75 is passed as 1250,75.
                        Kayit.Borç = Genel.RakamDeğeri(I.Replace(".", ","));
                        break;

                    case "gl-bus:totalCredit":
                        Kayit.Alacak = Genel.RakamDeğeri(I.Replace(".", ","));
                        break;

                    case "gl-cor:entryNumberCounter":
                        // This counter, not FişNo, is the YevNo that YevmiyeMaddesi searches and
                        // the exports print.
                        Kayit.YevNo = Genel.SayiDeğeri(I);
                        break;

                    case "gl-cor:entryDetail":

                        // Bel only gathers documentType and documentTypeDescription so
                        // BelgeTipiÖğren can code the kind after all detail children are read; it
                        // is not kept on the detail itself.
                        Belge_ Bel = new Belge_();
                        YDetay Det = new YDetay();

                        for (int k = 0; k < Sub.ChildNodes.Count; k++)
                        {
                            XmlNode Gel = Sub.ChildNodes[k];

                            string N1 = Gel.Name.Trim();
                            string I1 = Gel.InnerText.Trim();

                            switch (N1)
                            {
                                case "gl-cor:lineNumber":
                                    Det.SatirNo = Genel.SayiDeğeri(I1);
                                    break;

                                case "gl-cor:lineNumberCounter":
                                    Det.YevNo = Genel.SayiDeğeri(I1);
                                    break;

                                case "gl-cor:debitCreditCode":
                                    Det.Tip = I1;
                                    break;

                                case "gl-cor:postingDate":
                                    Det.YevTarih = Convert.ToDateTime(I1);
                                    break;

                                case "gl-bus:paymentMethod":
                                    Det.ÖdemeYöntem = I1;
                                    break;

                                case "gl-cor:detailComment":
                                    Det.Açiklama = I1;
                                    break;

                                // The main account goes to H1 and the sub account to H2; both are
                                // resolved in the same Hesaplar list, so main and sub accounts
                                // share one index space. With no accountSub element, H2 keeps null
                                // fields and resolves to one shared empty record. A detail without
                                // an account element keeps Hesap and AltHesap at 0, the first
                                // stored account.
                                case "gl-cor:account":

                                    Hesaplar_ H1 = new Hesaplar_();
                                    Hesaplar_ H2 = new Hesaplar_();

                                    for (int l = 0; l < Gel.ChildNodes.Count; l++)
                                    {
                                        XmlNode Hs = Gel.ChildNodes[l];

                                        string N2 = Hs.Name.Trim();
                                        string I2 = Hs.InnerText.Trim();

                                        switch (N2)
                                        {
                                            case "gl-cor:accountMainID":
                                                H1.HsNo = I2;
                                                break;

                                            case "gl-cor:accountMainDescription":
                                                H1.HsAdi = I2;
                                                break;

                                            case "gl-cor:accountSub":
                                                for (int m = 0; m < Hs.ChildNodes.Count; m++)
                                                {
                                                    XmlNode Alt = Hs.ChildNodes[m];

                                                    string N3 = Alt.Name.Trim();
                                                    string I3 = Alt.InnerText.Trim();

                                                    switch (N3)
                                                    {
                                                        case "gl-cor:accountSubDescription":
                                                            H2.HsAdi = I3;
                                                            break;
                                                        case "gl-cor:accountSubID":
                                                            H2.HsNo = I3;
                                                            break;
                                                    }
                                                }
                                                break;
                                        }
                                    }

                                    // Hesaplar_ has no Equals of its own, so the struct's default
                                    // value comparison of HsNo and HsAdi decides whether an
                                    // account is already stored.
                                    Det.Hesap = HsNoÖğren(H1);
                                    Det.AltHesap = HsNoÖğren(H2);

                                    break;


                                case "gl-cor:amount":
                                    Det.Tutar = Genel.RakamDeğeri(I1.Replace(".", ","));
                                    break;

                                case "gl-muc:amountOriginalExchangeRateDate":
                                    Det.Döviz.KurTarihi = Convert.ToDateTime(I1);
                                    break;

                                case "gl-muc:amountOriginalAmount":
                                    Det.Döviz.Tutar = Genel.RakamDeğeri(I1);
                                    break;

                                case "gl-muc:amountOriginalCurrency":
                                    // Original and posting currencies share the Paralar list, so
                                    // the same code gets the same byte index in both fields.
                                    Det.Döviz.ParaBirimi = ParaBirimNoÖğren(I1);
                                    break;

                                case "gl-muc:amountOriginalExchangeRate":
                                    Det.Döviz.Kur = Genel.RakamDeğeri(I1);
                                    break;

                                case "gl-muc:amountOriginalExchangeRateSource":
                                    Det.Döviz.Kaynak = I1;
                                    break;

                                case "gl-muc:amountOriginalExchangeRateComment":
                                    Det.Döviz.Açiklama = I1;
                                    break;

                                // Quantity data is read from the measurable block's own children;
                                // the code, qualifier and unit texts are turned into fixed byte
                                // codes.
                                case "gl-bus:measurable":
                                    for (int m = 0; m < Gel.ChildNodes.Count; m++)
                                    {
                                        XmlNode Alt = Gel.ChildNodes[m];

                                        string N3 = Alt.Name.Trim();
                                        string I3 = Alt.InnerText.Trim();

                                        switch (N3)
                                        {
                                            case "gl-bus:measurableCode":
                                                Det.Ölçüm.Kod = MiktarKoduÖğren(I3);
                                                break;

                                            case "gl-bus: measurableCodeDescription":
                                                break;

                                            case "gl-bus:measurableQuantity":
                                                Det.Ölçüm.Miktar = Genel.RakamDeğeri(I3);
                                                break;

                                            case "gl-bus:measurableQualifier":
                                                Det.Ölçüm.Niteleyici = MiktarNiteleyiciÖğren(I3);
                                                break;

                                            case "gl-bus:measurableUnitOfMeasure":
                                                Det.Ölçüm.Birim = MiktarBirimiÖğren(I3);
                                                break;

                                            case "gl-bus:measurableCostPerUnit":
                                                Det.Ölçüm.BirimFiyat = Genel.RakamDeğeri(I3);
                                                break;
                                        }
                                    }
                                    break;

                                case "gl-cor:documentNumber":
                                    Det.Belge.No = I1;
                                    break;

                                case "gl-cor:documentReference":
                                    Det.Belge.Referans = I1;
                                    break;

                                case "gl-cor:documentType":
                                    Bel.Tip = I1;
                                    break;

                                case "gl-cor:documentDate":
                                    Det.Belge.Tarih = Convert.ToDateTime(I1);
                                    break;

                                case "gl-muc:amountCurrency":
                                    Det.ParaBirimi = ParaBirimNoÖğren(I1);
                                    break;

                                case "gl-cor:documentTypeDescription":
                                    Bel.Açiklama = I1;
                                    break;
                            }
                        }

                        // The document kind is coded only after every detail child is read,
                        // because the type and its description may appear in either order and an
                        // "other" kind is stored with both.
                        Det.Belge.Tipi = BelgeTipiÖğren(Bel);

                        // Detay grows by one for each detail, so details keep the order they have
                        // in the XML.
                        if (Kayit.Detay == null) Kayit.Detay = new YDetay[1];
                        else Array.Resize(ref Kayit.Detay, Kayit.Detay.Length + 1);

                        Kayit.Detay[Kayit.Detay.Length - 1] = Det;
                        break;
                }
            }

            // Every entry gets a branch index, even when it has no batch tags; those entries share
            // one stored record with null fields.
            Kayit.Firma = FirmaNoÖğren(Firma);

            Kyt[i] = Kayit;
        }

        return (Kyt);
    }

    /// <summary>
    /// Find-or-append lookup for accounts, returning the position in Senelik.Hesaplar. With a
    /// stored list [A, B], asking for B returns 1 and asking for a new C appends it and returns 2;
    /// the first call on a null list creates [Gelen] and returns 0. The ushort result leaves room
    /// for 65,536 distinct accounts.
    /// </summary>
    private static ushort HsNoÖğren(Hesaplar_ Gelen)
    {
        ushort ReturnVal = 0;

        if (Senelik.Hesaplar == null)
        {
            Senelik.Hesaplar = new Hesaplar_[1];
            Senelik.Hesaplar[0] = Gelen;
        }
        else
        {
            // Lookup is a linear scan, so each new account costs one pass over the list.
            for (int i = 0; i < Senelik.Hesaplar.Length; i++)
                if (Senelik.Hesaplar[i].Equals(Gelen)) return ((ushort)i);

            ReturnVal = (ushort)Senelik.Hesaplar.Length;

            Array.Resize(ref Senelik.Hesaplar, ReturnVal + 1);
            Senelik.Hesaplar[ReturnVal] = Gelen;
        }

        return (ReturnVal);
    }

    /// <summary>
    /// Only "Adet" maps to 0; every other unit text, null included, maps to 20.
    /// </summary>
    private static byte MiktarBirimiÖğren(string Gelen)
    {
        byte ReturnVal = 0;

        switch (Gelen)
        {
            case "Adet":
                ReturnVal = 0;
                break;

            default:
                ReturnVal = 20;
                break;
        }

        return (ReturnVal);
    }

    /// <summary>
    /// Only "FON" maps to 0; every other qualifier maps to 20.
    /// </summary>
    private static byte MiktarNiteleyiciÖğren(string Gelen)
    {
        byte ReturnVal = 0;

        switch (Gelen)
        {
            case "FON":
                ReturnVal = 0;
                break;

            default:
                ReturnVal = 20;
                break;
        }

        return (ReturnVal);
    }

    /// <summary>
    /// Listed codes get 0 to 7, "OT" gets 20 and any other text gets 21, so 20 and 21 tell an
    /// explicit other apart from an unknown code.
    /// </summary>
    private static byte MiktarKoduÖğren(string Gelen)
    {
        byte ReturnVal = 0;

        switch (Gelen)
        {
            case "NT":
                ReturnVal = 0;
                break;

            case "BP":
                ReturnVal = 1;
                break;

            case "FA":
                ReturnVal = 2;
                break;

            case "IN":
                ReturnVal = 3;
                break;

            case "KPI":
                ReturnVal = 4;
                break;

            case "SP":
                ReturnVal = 5;
                break;

            case "SV-P":
                ReturnVal = 6;
                break;

            case "SV-M":
                ReturnVal = 7;
                break;

            case "OT":
                ReturnVal = 20;
                break;

            default:
                ReturnVal = 21;
                break;
        }

        return (ReturnVal);
    }

    /// <summary>
    /// Codes the document kind: the seven fixed kinds get 0 to 6, and "other" gets 20 plus its
    /// position in Senelik.Belgeler, appending the Belge_ when its type and description are new.
    /// Any Tip not listed, null included, keeps the starting value 0. With Belgeler [X], a new Y is
    /// appended at 1 and coded 21; the code fits a byte while Belgeler holds at most 236 records.
    /// </summary>
    private static byte BelgeTipiÖğren(Belge_ Gelen)
    {
        byte ReturnVal = 0;

        switch (Gelen.Tip)
        {
            case "check":
                ReturnVal = 0;
                break;

            case "invoice":
                ReturnVal = 1;
                break;

            case "order-customer":
                ReturnVal = 2;
                break;

            case "order-vendor":
                ReturnVal = 3;
                break;

            case "voucher":
                ReturnVal = 4;
                break;

            case "shipment":
                ReturnVal = 5;
                break;

            case "receipt":
                ReturnVal = 6;
                break;
            case "other":

                if (Senelik.Belgeler == null)
                {
                    Senelik.Belgeler = new Belge_[1];
                    Senelik.Belgeler[0] = Gelen;

                    ReturnVal = 20;
                }
                else
                {
                    // A match at position i is coded as i + 20, the same shift used when
                    // appending.
                    for (int i = 0; i < Senelik.Belgeler.Length; i++)
                        if (Senelik.Belgeler[i].Equals(Gelen)) return ((byte)(i + 20));

                    ReturnVal = (byte)Senelik.Belgeler.Length;

                    Array.Resize(ref Senelik.Belgeler, ReturnVal + 1);
                    Senelik.Belgeler[ReturnVal] = Gelen;
                    ReturnVal += 20;
                }
                break;
        }

        return (ReturnVal);
    }

    /// <summary>
    /// Turns a code from BelgeTipiÖğren back into a display name: 0 to 6 give fixed Turkish names,
    /// 20 and above read the description stored at Belgeler[code - 20], and 7 to 19 give "Diğer".
    /// </summary>
    public static string BelgeAdiÖğren(byte BNo)
    {
        switch (BNo)
        {
            case 0:
                return ("Çek");

            case 1:
                return ("Fatura");

            case 2:
                return ("Müşteri Sipariş Belgesi");

            case 3:
                return ("Satıcı Sipariş Belgesi");

            case 4:
                return ("Senet");

            case 5:
                return ("Navlun");

            case 6:
                return ("Makbuz");

            default:
                int Sıra = BNo - 20;
                if (Sıra >= 0) return (Senelik.Belgeler[Sıra].Açiklama);

                return "Diğer";
        }
    }

    /// <summary>
    /// Find-or-append lookup for currency codes in Senelik.Paralar, returning the byte position; it
    /// follows the same pattern as HsNoÖğren, and the index fits a byte while the list holds at
    /// most 256 codes.
    /// </summary>
    private static byte ParaBirimNoÖğren(string Gelen)
    {
        byte ReturnVal = 0;

        if (Senelik.Paralar == null)
        {
            Senelik.Paralar = new string[1];
            Senelik.Paralar[0] = Gelen;
        }
        else
        {
            for (int i = 0; i < Senelik.Paralar.Length; i++)
                if (Senelik.Paralar[i].Equals(Gelen)) return ((byte)i);

            ReturnVal = (byte)Senelik.Paralar.Length;

            Array.Resize(ref Senelik.Paralar, ReturnVal + 1);
            Senelik.Paralar[ReturnVal] = Gelen;
        }

        return (ReturnVal);
    }

    /// <summary>
    /// Find-or-append for branches in Senelik.Firmalar, comparing ŞubeNo and ŞubeAdi by value and
    /// returning the byte position.
    /// </summary>
    private static byte FirmaNoÖğren(Firma_ Gelen)
    {
        byte ReturnVal = 0;

        if (Senelik.Firmalar == null)
        {
            Senelik.Firmalar = new Firma_[1];
            Senelik.Firmalar[0] = Gelen;
        }
        else
        {
            for (int i = 0; i < Senelik.Firmalar.Length; i++)
                if (Senelik.Firmalar[i].Equals(Gelen)) return ((byte)i);

            ReturnVal = (byte)Senelik.Firmalar.Length;

            Array.Resize(ref Senelik.Firmalar, ReturnVal + 1);
            Senelik.Firmalar[ReturnVal] = Gelen;
        }

        return (ReturnVal);
    }

    /// <summary>
    /// Find-or-append for clerk names in Senelik.Katipler; the same name always maps to the same
    /// byte index within one Senelik.
    /// </summary>
    private static byte KatipNoÖğren(string Gelen)
    {
        byte ReturnVal = 0;

        if (Senelik.Katipler == null)
        {
            Senelik.Katipler = new string[1];
            Senelik.Katipler[0] = Gelen;
        }
        else
        {
            for (int i = 0; i < Senelik.Katipler.Length; i++)
                if (Senelik.Katipler[i].Equals(Gelen)) return ((byte)i);

            ReturnVal = (byte)Senelik.Katipler.Length;

            Array.Resize(ref Senelik.Katipler, ReturnVal + 1);
            Senelik.Katipler[ReturnVal] = Gelen;
        }

        return (ReturnVal);
    }

    /// <summary>
    /// Fills a DefterBilgi_ from the documentInfo node's direct children; unknown children are
    /// skipped and fields whose tag is absent keep their defaults.
    /// </summary>
    private static DefterBilgi_ KapakBilgileriÖğren(XmlNode Gelen)
    {
        DefterBilgi_ Bilgi = new DefterBilgi_();

        for (int i = 0; i < Gelen.ChildNodes.Count; i++)
        {
            XmlNode Alt = Gelen.ChildNodes[i];

            string N = Alt.Name.Trim();
            string I = Alt.InnerText.Trim();

            switch (N)
            {
                case "gl-cor:uniqueID":
                    Bilgi.Id = I;
                    break;

                case "gl-cor:language":
                    Bilgi.Dil = I;
                    break;

                case "gl-cor:entriesType":
                    Bilgi.DefterTipi = DefterTipiÖğren(I);
                    break;

                case "gl-cor:creationDate":
                    Bilgi.OluşturmaTarihi = Convert.ToDateTime(I);
                    break;

                case "gl-bus:creator":
                    Bilgi.Oluşturan = I;
                    break;

                case "gl-cor:entriesComment":
                    Bilgi.Açiklama = I;
                    break;

                case "gl-cor:periodCoveredStart":
                    Bilgi.BaşlamaTarihi = Convert.ToDateTime(I);
                    break;

                case "gl-cor:periodCoveredEnd":
                    Bilgi.BitişTarihi = Convert.ToDateTime(I);
                    break;

                case "gl-bus:sourceApplication":
                    // The text is split on '#' with empty parts dropped, so "A##B##C##D" yields
                    // four parts for tax number, title, application and version; fewer than four
                    // parts throws.
                    string[] Kyt = I.Split(new char[] { '#', '#' }, StringSplitOptions.RemoveEmptyEntries);
                    // Yazilim_ is a struct, so a copy is filled and then written back to Bilgi.
                    Yazilim_ Yazilim = Bilgi.Yazilim;

                    Yazilim.VergiNo = Kyt[0];
                    Yazilim.Unvan = Kyt[1];
                    Yazilim.Uygulama = Kyt[2];
                    Yazilim.Versiyon = Kyt[3];

                    Bilgi.Yazilim = Yazilim;
                    break;

                case "gl-muc:defaultCurrency":
                    // The default currency is kept as text, not as an index into Paralar.
                    Bilgi.ParaBirimi = I;
                    break;
            }
        }

        return (Bilgi);
    }

    /// <summary>
    /// Maps entriesType text to 0 to 7; anything else keeps 20.
    /// </summary>
    private static byte DefterTipiÖğren(string Tip)
    {
        byte ReturnVal = 20;

        switch (Tip)
        {
            case "journal":
                ReturnVal = 0;
                break;

            case "ledger":
                ReturnVal = 1;
                break;

            case "account":
                ReturnVal = 2;
                break;

            case "balance":
                ReturnVal = 3;
                break;

            case "entries":
                ReturnVal = 4;
                break;

            case "assets":
                ReturnVal = 5;
                break;

            case "trialBalance":
                ReturnVal = 6;
                break;

            case "taxtables":
                ReturnVal = 7;
                break;
        }

        return (ReturnVal);
    }

    /// <summary>
    /// Builds the business record from entityInformation. Single-value blocks such as phone, fax
    /// and e-mail fill one MükellefBilgi, and a later block of the same kind overwrites an earlier
    /// one. Each organizationIdentifiers block and each accountantInformation block adds one index
    /// to the matching byte array on Bilgi, and the taxpayer record itself is resolved to an index
    /// only after all children are read.
    /// </summary>
    private static IsletmeBilgi IşletmeBilgisiÖğren(XmlNode Gelen)
    {
        IsletmeBilgi Bilgi = new IsletmeBilgi();

        // Both counters start at -1 and are raised before use, so the first block lands at index 0
        // and creates its array.
        int OrgDizi = -1;
        int SmmDizi = -1;

        MükellefBilgi Mükellef = new MükellefBilgi();

        for (int i = 0; i < Gelen.ChildNodes.Count; i++)
        {
            XmlNode Alt = Gelen.ChildNodes[i];

            string N = Alt.Name.Trim();
            string I = Alt.InnerText.Trim();

            switch (N)
            {
                case "gl-bus:organizationAddress":

                    Adres_ Adres = new Adres_();

                    for (int k = 0; k < Alt.ChildNodes.Count; k++)
                    {
                        XmlNode Gel = Alt.ChildNodes[k];

                        string N1 = Gel.Name.Trim();
                        string I1 = Gel.InnerText.Trim();

                        switch (N1)
                        {
                            case "gl-bus:organizationBuildingNumber":
                                Adres.KapiNo = I1;
                                break;

                            case "gl-bus:organizationAddressStreet":
                                Adres.Cadde = I1;
                                break;

                            case "gl-bus:organizationAddressStreet2":
                                Adres.Sokak = I1;
                                break;

                            case "gl-bus:organizationAddressCity":
                                Adres.Şehir = I1;
                                break;

                            case "gl-bus:organizationAddressZipOrPostalCode":
                                Adres.PostaKodu = I1;
                                break;

                            case "gl-bus:organizationAddressCountry":
                                Adres.Ülke = I1;
                                break;
                        }
                    }

                    // The taxpayer address is stored in Senelik.Adres; without an address block
                    // Mükellef.Adres stays 0.
                    Mükellef.Adres = AdresNoÖğren(Adres);

                    break;

                case "gl-bus:businessDescription":
                    Mükellef.Nace = I;
                    break;

                case "gl-bus:entityWebSite":
                    for (int k = 0; k < Alt.ChildNodes.Count; k++)
                    {
                        XmlNode Gel = Alt.ChildNodes[k];

                        string N1 = Gel.Name.Trim();
                        string I1 = Gel.InnerText.Trim();

                        switch (N1)
                        {
                            case "gl-bus:webSiteURL":
                                Mükellef.WebBilgi.Url = I1;
                                break;
                        }
                    }
                    break;

                case "gl-bus:entityPhoneNumber":

                    for (int k = 0; k < Alt.ChildNodes.Count; k++)
                    {
                        XmlNode Gel = Alt.ChildNodes[k];

                        string N1 = Gel.Name.Trim();
                        string I1 = Gel.InnerText.Trim();

                        switch (N1)
                        {
                            case "gl-bus:phoneNumberDescription":
                                Mükellef.Telefon.Tip = TelefonTipiÖğren(I1);
                                break;

                            case "gl-bus:phoneNumber":
                                Mükellef.Telefon.No = I1;
                                break;
                        }
                    }
                    break;

                case "gl-bus:entityFaxNumberStructure":
                    for (int k = 0; k < Alt.ChildNodes.Count; k++)
                    {
                        XmlNode Gel = Alt.ChildNodes[k];

                        string N1 = Gel.Name.Trim();
                        string I1 = Gel.InnerText.Trim();

                        switch (N1)
                        {
                            case "gl-bus:entityFaxNumber":
                                Mükellef.Fax.No = I1;
                                break;
                        }
                    }
                    break;

                case "gl-bus:entityEmailAddressStructure":
                    for (int k = 0; k < Alt.ChildNodes.Count; k++)
                    {
                        XmlNode Gel = Alt.ChildNodes[k];

                        string N1 = Gel.Name.Trim();
                        string I1 = Gel.InnerText.Trim();

                        switch (N1)
                        {
                            case "gl-bus:entityEmailAddress":
                                Mükellef.EMail.Adres = I1;
                                break;
                        }
                    }
                    break;

                case "gl-bus:organizationIdentifiers":
                    OrgBilgi_ Org = new OrgBilgi_();

                    for (int k = 0; k < Alt.ChildNodes.Count; k++)
                    {
                        XmlNode Gel = Alt.ChildNodes[k];

                        string N1 = Gel.Name.Trim();
                        string I1 = Gel.InnerText.Trim();

                        switch (N1)
                        {
                            case "gl-bus:organizationIdentifier":
                                Org.Id = I1;
                                break;

                            case "gl-bus:organizationDescription":
                                Org.Açiklama = I1;
                                break;
                        }
                    }

                    OrgDizi++;

                    // For the third identifiers block OrgDizi is 2, the array grows to three and
                    // the index goes to position 2.
                    if (OrgDizi == 0) Bilgi.OrgBilgi = new byte[1];
                    else Array.Resize(ref Bilgi.OrgBilgi, OrgDizi + 1);

                    Bilgi.OrgBilgi[OrgDizi] = OrgBilgisiNoÖğren(Org);

                    break;

                case "gl-bus:fiscalYearStart":
                    Mükellef.HsDönemiBaşi = Convert.ToDateTime(I);
                    break;

                case "gl-bus:fiscalYearEnd":
                    Mükellef.HsDönemiSonu = Convert.ToDateTime(I);
                    break;

                case "gl-bus:accountantInformation":

                    // SMMM and SMMMAdres grow together, so position k in both belongs to the same
                    // accountant block.
                    SmmDizi++;

                    if (SmmDizi == 0)
                    {
                        Bilgi.SMMM = new byte[1];
                        Bilgi.SMMMAdres = new byte[1];
                    }
                    else
                    {
                        Array.Resize(ref Bilgi.SMMM, SmmDizi + 1);
                        Array.Resize(ref Bilgi.SMMMAdres, SmmDizi + 1);
                    }

                    SMMM_ SMM = new SMMM_();
                    Adres_ SmmAdres = new Adres_();

                    for (int k = 0; k < Alt.ChildNodes.Count; k++)
                    {
                        XmlNode Gel = Alt.ChildNodes[k];

                        string N1 = Gel.Name.Trim();
                        string I1 = Gel.InnerText.Trim();

                        switch (N1)
                        {
                            case "gl-bus:accountantName":
                                SMM.Unvan = I1;
                                break;

                            case "gl-bus:accountantAddress":
                                for (int l = 0; l < Gel.ChildNodes.Count; l++)
                                {
                                    XmlNode Kck = Gel.ChildNodes[l];

                                    string N2 = Kck.Name.Trim();
                                    string I2 = Kck.InnerText.Trim();

                                    switch (N2)
                                    {
                                        case "gl-bus:accountantBuildingNumber":
                                            SmmAdres.KapiNo = I2;
                                            break;

                                        case "gl-bus:accountantStreet":
                                            SmmAdres.Cadde = I2;
                                            break;

                                        case "gl-bus:accountantAddressStreet2":
                                            SmmAdres.Sokak = I2;
                                            break;

                                        case "gl-bus:accountantCity":
                                            SmmAdres.Şehir = I2;
                                            break;

                                        case "gl-bus:accountantCountry":
                                            SmmAdres.Ülke = I2;
                                            break;

                                        case "gl-bus:accountantZipOrPostalCode":
                                            SmmAdres.PostaKodu = I2;
                                            break;
                                    }
                                }

                                break;

                            case "gl-bus:accountantEngagementTypeDescription":
                                SMM.Sözleşme = I1;
                                break;

                            case "gl-bus:accountantContactInformation":

                                for (int l = 0; l < Gel.ChildNodes.Count; l++)
                                {
                                    XmlNode Kck = Gel.ChildNodes[l];

                                    string N2 = Kck.Name.Trim();
                                    string I2 = Kck.InnerText.Trim();

                                    switch (N2)
                                    {
                                        case "gl-bus:accountantContactPhone":

                                            for (int m = 0; m < Kck.ChildNodes.Count; m++)
                                            {
                                                XmlNode Md = Kck.ChildNodes[m];

                                                string N3 = Md.Name.Trim();
                                                string I3 = Md.InnerText.Trim();

                                                switch (N3)
                                                {
                                                    case "gl-bus:accountantContactPhoneNumberDescription":
                                                        // Accountant phone descriptions use the same code
                                                        // table as the taxpayer phone.
                                                        SMM.Irtibat.Telefon.Tip = TelefonTipiÖğren(I3);
                                                        break;

                                                    case "gl-bus:accountantContactPhoneNumber":
                                                        SMM.Irtibat.Telefon.No = I3;
                                                        break;
                                                }
                                            }
                                            break;

                                        case "gl-bus:accountantContactFax":

                                            for (int m = 0; m < Kck.ChildNodes.Count; m++)
                                            {
                                                XmlNode Md = Kck.ChildNodes[m];

                                                string N3 = Md.Name.Trim();
                                                string I3 = Md.InnerText.Trim();

                                                switch (N3)
                                                {
                                                    case "gl-bus:accountantContactFaxNumber":
                                                        SMM.Irtibat.Fax.No = I3;
                                                        break;
                                                }
                                            }
                                            break;

                                        case "gl-bus:accountantContactEmail":

                                            for (int m = 0; m < Kck.ChildNodes.Count; m++)
                                            {
                                                XmlNode Md = Kck.ChildNodes[m];

                                                string N3 = Md.Name.Trim();
                                                string I3 = Md.InnerText.Trim();

                                                switch (N3)
                                                {
                                                    case "gl-bus:accountantContactEmailAddress":
                                                        SMM.Irtibat.EMail.Adres = I3;
                                                        break;
                                                }
                                            }
                                            break;
                                    }
                                }
                                break;
                        }
                    }

                    Bilgi.SMMM[SmmDizi] = SMMMNoÖğren(SMM);
                    // Accountant addresses share Senelik.Adres with the taxpayer address, so
                    // identical addresses get one index.
                    Bilgi.SMMMAdres[SmmDizi] = AdresNoÖğren(SmmAdres);

                    break;
            }
        }

        // The taxpayer record is resolved last because every child block may add to it; equal
        // records from separate files share one index.
        Bilgi.Mükellef = MükellefBilgisiNoÖğren(Mükellef);

        return (Bilgi);
    }

    /// <summary>
    /// Find-or-append for accountants; the default struct comparison also compares the nested
    /// contact structs field by field.
    /// </summary>
    private static byte SMMMNoÖğren(SMMM_ Gelen)
    {
        byte ReturnVal = 0;

        if (Senelik.SMMM == null)
        {
            Senelik.SMMM = new SMMM_[1];
            Senelik.SMMM[0] = Gelen;
        }
        else
        {
            for (int i = 0; i < Senelik.SMMM.Length; i++)
                if (Senelik.SMMM[i].Equals(Gelen)) return ((byte)i);

            ReturnVal = (byte)Senelik.SMMM.Length;

            Array.Resize(ref Senelik.SMMM, ReturnVal + 1);
            Senelik.SMMM[ReturnVal] = Gelen;
        }

        return (ReturnVal);
    }

    /// <summary>
    /// Find-or-append for addresses in Senelik.Adres, comparing all six address fields by value.
    /// </summary>
    private static byte AdresNoÖğren(Adres_ Gelen)
    {
        byte ReturnVal = 0;

        if (Senelik.Adres == null)
        {
            Senelik.Adres = new Adres_[1];
            Senelik.Adres[0] = Gelen;
        }
        else
        {
            for (int i = 0; i < Senelik.Adres.Length; i++)
                if (Senelik.Adres[i].Equals(Gelen)) return ((byte)i);

            ReturnVal = (byte)Senelik.Adres.Length;

            Array.Resize(ref Senelik.Adres, ReturnVal + 1);
            Senelik.Adres[ReturnVal] = Gelen;
        }

        return (ReturnVal);
    }

    /// <summary>
    /// Find-or-append for organization identifiers, comparing Id and Açiklama.
    /// </summary>
    private static byte OrgBilgisiNoÖğren(OrgBilgi_ Gelen)
    {
        byte ReturnVal = 0;

        if (Senelik.OrgBilgi == null)
        {
            Senelik.OrgBilgi = new OrgBilgi_[1];
            Senelik.OrgBilgi[0] = Gelen;
        }
        else
        {
            for (int i = 0; i < Senelik.OrgBilgi.Length; i++)
                if (Senelik.OrgBilgi[i].Equals(Gelen)) return ((byte)i);

            ReturnVal = (byte)Senelik.OrgBilgi.Length;

            Array.Resize(ref Senelik.OrgBilgi, ReturnVal + 1);
            Senelik.OrgBilgi[ReturnVal] = Gelen;
        }

        return (ReturnVal);
    }

    /// <summary>
    /// Maps a phone description to 0 to 7; any other text gives 8.
    /// </summary>
    private static byte TelefonTipiÖğren(string Gelen)
    {
        switch (Gelen)
        {
            case "bookkeeper":
                return (0);

            case "controller":
                return (1);

            case "direct":
                return (2);

            case "fax":
                return (3);

            case "investor-relations":
                return (4);

            case "main":
                return (5);

            case "switchboard":
                return (6);

            case "other":
                return (7);

            default:
                return (8);
        }
    }

    /// <summary>
    /// Find-or-append for taxpayer records; the comparison covers every field, dates and nested
    /// structs included, so one changed field makes a new record.
    /// </summary>
    private static byte MükellefBilgisiNoÖğren(MükellefBilgi Gelen)
    {
        byte ReturnVal = 0;

        if (Senelik.MükellefBilgi == null)
        {
            Senelik.MükellefBilgi = new MükellefBilgi[1];
            Senelik.MükellefBilgi[0] = Gelen;
        }
        else
        {
            for (int i = 0; i < Senelik.MükellefBilgi.Length; i++)
                if (Senelik.MükellefBilgi[i].Equals(Gelen)) return ((byte)i);

            ReturnVal = (byte)Senelik.MükellefBilgi.Length;

            Array.Resize(ref Senelik.MükellefBilgi, ReturnVal + 1);
            Senelik.MükellefBilgi[ReturnVal] = Gelen;
        }

        return (ReturnVal);
    }

    /// <summary>
    /// Flattens the ledger into one row per detail line, in entry order and then detail order.
    /// KayitNo counts rows from 1, while YNo and DetayNo point back into Senelik.Yevmiyeler so the
    /// exports can fetch the detail itself. For two entries with 2 and 3 details there are five
    /// rows, and row 4 has KayitNo 4, YNo 1 and DetayNo 1. Yevmiyeler and every Detay must be
    /// non-null.
    /// </summary>
    public static Yillik_[] YillikKayitlariÖğren()
    {
        // The array is sized by a separate counting pass, so s never runs past its end.
        Yillik_[] Kyt = new Yillik_[ToplamSatirSayisi()];
        int s = -1;

        for (int i = 0; i < Senelik.Yevmiyeler.Length; i++)
        {
            YevKaydi Y = Senelik.Yevmiyeler[i];

            for (int j = 0; j < Y.Detay.Length; j++)
            {
                s++;

                Kyt[s].KayitNo = s + 1;
                Kyt[s].Tarih = Y.Tarih;
                Kyt[s].YevmiyeNo = Y.YevNo;
                Kyt[s].FişNo = Y.FişNo;

                Kyt[s].YNo = i;
                Kyt[s].DetayNo = j;
            }
        }

        return (Kyt);
    }

    /// <summary>
    /// Sums the detail counts of all entries; YillikKayitlariÖğren uses it to size its array, and
    /// it needs every Detay non-null too.
    /// </summary>
    public static int ToplamSatirSayisi()
    {
        int ReturnVal = 0;

        for (int i = 0; i < Senelik.Yevmiyeler.Length; i++) ReturnVal += Senelik.Yevmiyeler[i].Detay.Length;

        return (ReturnVal);
    }

    /// <summary>
    /// Exports rows to Excel, one sheet per block of 1,048,575 rows so each block plus its header
    /// row fits Excel's 1,048,576-row limit; 2,500,000 rows start blocks at 0, 1,048,575 and
    /// 2,097,150 and fill three sheets. With an empty Dosya the workbook is shown; otherwise it is
    /// saved to Dosya and closed. When Kayit is null the rows are built from Senelik.
    /// </summary>
    public static void BuDefteriExceldeIzle(string Dosya = "", Yillik_[] Kayit = null)
    {
        ClsExcel.Aç("");

        if (Kayit == null) Kayit = YillikKayitlariÖğren();

        int Max = 1048575;
        int Sayfa = 0;

        for (int i = 0; i < Kayit.Length; i += Max)
        {
            Sayfa++;

            // The first sheet comes with the opened workbook; later sheets are added and selected
            // before being filled.
            if (Sayfa > 1)
            {
                ClsExcel.SayfaEkle(true);
                ClsExcel.SayfaSeç(Sayfa);
            }

            ClsExcel.SayfaAdiDeğiştir(Sayfa, "Yevmiye_" + Sayfa.ToString());

            // Limit is Max - 1 because ExcelSayfaIzle counts rows from 0 to Limit, giving Max rows
            // per sheet.
            ExcelSayfaIzle(i, Max - 1, Kayit);
        }

        if (string.IsNullOrEmpty(Dosya)) ClsExcel.Göster();
        else
        {
            ClsExcel.Kaydet(Dosya);
            ClsExcel.Kapat();
        }
    }

    /// <summary>
    /// Writes up to Limit + 1 rows starting at Kayit[Konum] into the current sheet. Values are
    /// gathered in 2D arrays, one per column block, and each block is written to its range in one
    /// assignment: A row number, B date, C entry number, D and E slip number and description, F
    /// line number, G to K account, sub account and document number, L and M debit and credit.
    /// </summary>
    private static void ExcelSayfaIzle(int Konum, int Limit, Yillik_[] Kayit = null)
    {
        if (Kayit == null) Kayit = YillikKayitlariÖğren();

        // Arrays are sized for a full block and trimmed to the rows actually filled before
        // writing.
        double[,] Deger = new double[Limit + 1, 2];

        int[,] KayitNolar = new int[Limit + 1, 1];
        int[,] YevNolar = new int[Limit + 1, 1];
        int[,] SatirNolar = new int[Limit + 1, 1];

        string[,] Tarihler = new string[Limit + 1, 1];

        string[,] FişAçiklamalar = new string[Limit + 1, 2];
        string[,] HesapBelge = new string[Limit + 1, 5];

        int s = -1;

        for (int i = Konum; i < Kayit.Length; i++)
        {
            Ilerleme = (i * 100) / Kayit.Length;

            s++;

            KayitNolar[s, 0] = Kayit[i].KayitNo;
            Tarihler[s, 0] = Kayit[i].Tarih.ToString("dd.MM.yyyy");
            YevNolar[s, 0] = Kayit[i].YevmiyeNo;
            FişAçiklamalar[s, 0] = Kayit[i].FişNo;

            // YNo and DetayNo locate the detail line behind this row.
            YevKaydi Y = Senelik.Yevmiyeler[Kayit[i].YNo];
            YDetay D = Y.Detay[Kayit[i].DetayNo];

            FişAçiklamalar[s, 1] = D.Açiklama;
            SatirNolar[s, 0] = D.SatirNo;

            // Hesap and AltHesap are indexes into Senelik.Hesaplar set while parsing.
            Hesaplar_ H1 = Senelik.Hesaplar[D.Hesap];
            HesapBelge[s, 0] = H1.HsNo;
            HesapBelge[s, 1] = H1.HsAdi;

            Hesaplar_ H2 = Senelik.Hesaplar[D.AltHesap];
            HesapBelge[s, 2] = H2.HsNo;
            HesapBelge[s, 3] = H2.HsAdi;

            HesapBelge[s, 4] = D.Belge.No;

            // Tip "D" puts the amount in the debit column; any other code puts it in credit, and
            // the other cell stays 0.
            if (D.Tip == "D") Deger[s, 0] = D.Tutar;
            else Deger[s, 1] = D.Tutar;

            // The check follows the row's fill, so the block holds rows Konum to Konum + Limit.
            if (i - Konum >= Limit) break;
        }

        // s is the last filled index; after three rows it goes from 2 to 3, so the ranges below
        // cover sheet rows 2 to 4 under the header.
        if (s > -1)
        {
            s++;

            // The same 13 headings as the CSV, split on ';' and written into row 1.
            string[] Kyt = YevmiyeBaşlikÖğren().Split(new char[] { ';' });

            ClsExcel.xlSheet.Range["A1"].Resize[1, Kyt.Length].Value = Kyt;

            Genel.YenidenBoyutlandir(ref KayitNolar, s + 1, 1);
            ClsExcel.xlSheet.Range["A2"].Resize[s, 1].Value = KayitNolar;

            Genel.YenidenBoyutlandir(ref Tarihler, s + 1, 1);
            ClsExcel.xlSheet.Range["B2"].Resize[s, 2].Value = Tarihler;

            Genel.YenidenBoyutlandir(ref YevNolar, s + 1, 1);
            ClsExcel.xlSheet.Range["C2"].Resize[s, 1].Value = YevNolar;

            Genel.YenidenBoyutlandir(ref FişAçiklamalar, s + 1, 2);
            ClsExcel.xlSheet.Range["D2"].Resize[s, 2].Value = FişAçiklamalar;

            Genel.YenidenBoyutlandir(ref SatirNolar, s + 1, 1);
            ClsExcel.xlSheet.Range["F2"].Resize[s, 1].Value = SatirNolar;

            Genel.YenidenBoyutlandir(ref HesapBelge, s + 1, 5);
            ClsExcel.xlSheet.Range["G2"].Resize[s, 5].Value = HesapBelge;

            Genel.YenidenBoyutlandir(ref Deger, s + 1, 2);
            ClsExcel.xlSheet.Range["L2"].Resize[s, 2].Value = Deger;

            // Debit and credit columns get the number format "#.##0,00".
            ClsExcel.SayiFormatla("L:M", "#.##0,00");
            ClsExcel.SonDüzenlemeler(false);
        }
    }

    /// <summary>
    /// Heading line with 13 ';'-separated column names, shared by the CSV file and the Excel header
    /// row; its order must match the columns both exports write.
    /// </summary>
    private static string YevmiyeBaşlikÖğren()
    {
        string Ayrac = ";";
        return "Sayı" + Ayrac + "Tarih" + Ayrac + "Yev.No" + Ayrac + "Fiş No" + Ayrac + "Açıklama" + Ayrac + "Satır No" + Ayrac + "Hs.No" + Ayrac + "Hesap Adı" +
            Ayrac + "Alt Hs." + Ayrac + "Alt Hesap Adı" + Ayrac + "Belge No" + Ayrac + "Borç" + Ayrac + "Alacak";
    }

    /// <summary>
    /// Writes the heading and one ';'-separated line per row to Dosya, replacing any existing file,
    /// in Encoding.Default, whose code page depends on the platform. Each line has the 13 fields of
    /// the heading, and field text is written as it is, without quoting. When Kayit is null the
    /// rows are built from Senelik.
    /// </summary>
    public static void BuDefteriCsvKaydet(string Dosya, Yillik_[] Kayit = null)
    {
        using (StreamWriter sw = new StreamWriter(Dosya, false, Encoding.Default))
        {
            sw.WriteLine(YevmiyeBaşlikÖğren());

            if (Kayit == null) Kayit = YillikKayitlariÖğren();

            string Ayrac = ";";

            for (int i = 0; i < Kayit.Length; i++)
            {
                Ilerleme = (i * 100) / Kayit.Length;

                string Satir = Genel.RakamYaz(Kayit[i].KayitNo, false, false);

                Satir += Ayrac + Kayit[i].Tarih.ToString("dd.MM.yyyy");
                Satir += Ayrac + Genel.RakamYaz(Kayit[i].YevmiyeNo, false, false);
                Satir += Ayrac + Kayit[i].FişNo;

                YDetay k = Senelik.Yevmiyeler[Kayit[i].YNo].Detay[Kayit[i].DetayNo];

                Satir += Ayrac + k.Açiklama;
                Satir += Ayrac + Genel.RakamYaz(k.SatirNo, false, false);

                // Hesap Bilgileri

                Hesaplar_ H1 = Senelik.Hesaplar[k.Hesap];
                Satir += Ayrac + H1.HsNo;
                Satir += Ayrac + H1.HsAdi;

                Hesaplar_ H2 = Senelik.Hesaplar[k.AltHesap];
                Satir += Ayrac + H2.HsNo;
                Satir += Ayrac + H2.HsAdi;

                Satir += Ayrac + k.Belge.No;

                // A "D" line leaves the credit field empty and any other line leaves the debit
                // field empty, keeping 13 fields either way.
                if (k.Tip == "D")
                {
                    Satir += Ayrac + Genel.RakamYaz(k.Tutar, true, true);
                    Satir += Ayrac;
                }
                else
                {
                    Satir += Ayrac;
                    Satir += Ayrac + Genel.RakamYaz(k.Tutar, true, true);
                }

                sw.WriteLine(Satir);
            }

            sw.Close();
        }
    }

    /// <summary>
    /// Lists accounts as "number name". An empty Kod returns every three-character main account;
    /// otherwise only Kod's first three characters count, and accounts with longer numbers starting
    /// with them are returned with spaces turned into dots, so Kod "120 01" lists "120 01 005" as
    /// "120.01.005" with its name. Kod must be empty or at least three characters long, and
    /// Senelik.Hesaplar must not be null.
    /// </summary>
    public static List<string> HesapListeleri(string Kod)
    {
        List<string> Kyt = new List<string>();

        if (Kod != "") Kod = Kod.Substring(0, 3);

        foreach (Hesaplar_ H in Senelik.Hesaplar)
        {
            // Stored records with a null number, such as the shared empty sub account, are
            // skipped.
            if (H.HsNo != null)
            {
                if (H.HsNo.Length == 3)
                {
                    if (Kod == "") Kyt.Add(H.HsNo + " " + H.HsAdi);
                }
                else
                {
                    if ((Kod != "") & (H.HsNo.Substring(0, 3) == Kod)) Kyt.Add(H.HsNo.Replace(" ", ".") + " " + H.HsAdi);
                }
            }
        }

        return (Kyt);
    }

    /// <summary>
    /// Fills C from HesapListeleri, adds "-- Tümü --" at the end when a filtered list has more than
    /// one item, and selects the first item when any exist.
    /// </summary>
    public static void KebirHesapListeleri(ComboBox C, string Kod)
    {
        C.Items.Clear();
        C.Items.AddRange(HesapListeleri(Kod).ToArray());

        if ((Kod != "") & C.Items.Count > 1) C.Items.Add("-- Tümü --");
        if (C.Items.Count > 0) C.SelectedIndex = 0;
    }

    /// <summary>
    /// Reads identity fields from the start of an e-ledger file by plain text search, without
    /// parsing XML. At most 100,000 characters are read, and a value is the text between the first
    /// '&gt;' after a tag name and the next '&lt;'. The first xbrli:identifier gives the tax
    /// number; the remaining fields are searched only after the organizationIdentifiers opening
    /// tag.
    /// </summary>
    public static Mükellef_ IşletmeBilgisiniÖğren(string Dosya)
    {
        Mükellef_ Bilgi = new Mükellef_();

        if (Genel.DosyaVar(Dosya))
        {
            // The file's byte length caps the buffer; a UTF-8 file never decodes to more
            // characters than bytes, and unfilled slots stay '\0' in the string.
            int O = (int)new FileInfo(Dosya).Length;

            if (O > 100000) O = 100000;

            using (FileStream fs = File.OpenRead(Dosya))
            {
                using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
                {
                    char[] S = new char[O];
                    sr.ReadBlock(S, 0, O);

                    string Oku = new string(S);

                    int Konum = Oku.IndexOf("xbrli:identifier");
                    Bilgi.VergiNo = BilgiÖğren(Oku, Konum);

                    // After the cut, the first "gl-bus:organizationIdentifier" match is the inner
                    // element, not the organizationIdentifiers wrapper whose name starts with the
                    // same text.
                    Oku = BilgiKisalt(Oku, "gl-bus:organizationIdentifiers");

                    Konum = Oku.IndexOf("gl-bus:organizationIdentifier");
                    Bilgi.AdSoyad = Genel.IlkHarflerBüyük(BilgiÖğren(Oku, Konum), false);

                    Konum = Oku.IndexOf("gl-bus:organizationDescription");

                    // Kurumlar is true only when the organization description reads exactly "Kurum
                    // Unvanı".
                    if (BilgiÖğren(Oku, Konum) == "Kurum Unvanı") Bilgi.Kurumlar = true;

                    // businessDescription is searched in the cut text, so it is found only when it
                    // comes after the organizationIdentifiers opening tag.
                    Konum = Oku.IndexOf("gl-bus:businessDescription");

                    Bilgi.FaaliyetKod = BilgiÖğren(Oku, Konum);
                }
            }
        }

        return (Bilgi);
    }

    /// <summary>
    /// Returns the trimmed text between the first '&gt;' after position Konum and the next '&lt;';
    /// for Konum at the tag name in "&lt;x:a&gt;ABC&lt;/x:a&gt;" that gives "ABC". It returns ""
    /// when Konum is -1 or either bracket is missing.
    /// </summary>
    private static string BilgiÖğren(string Gelen, int Konum)
    {
        if (Konum > -1)
        {
            int Kapat = Gelen.IndexOf(">", Konum + 1);

            if (Kapat > -1)
            {
                Gelen = Gelen.Substring(Kapat + 1);

                Kapat = Gelen.IndexOf("<");

                if (Kapat > -1) return (Gelen.Substring(0, Kapat).Trim());
            }
        }

        return "";
    }

    /// <summary>
    /// Returns the text after the opening tag that contains Bul, or "" when Bul or its closing
    /// '&gt;' is not found, so later searches on the result find nothing.
    /// </summary>
    private static string BilgiKisalt(string Gelen, string Bul)
    {
        int Konum = Gelen.IndexOf(Bul);

        if (Konum > -1)
        {
            Konum = Gelen.IndexOf(">", Konum + 1);
            if (Konum > -1) return (Gelen.Substring(Konum + 1));
        }

        return ("");
    }

    /// <summary>
    /// Result of IşletmeBilgisiniÖğren; it is not saved with the project. ToString returns AdSoyad,
    /// so lists that show the value display the name.
    /// </summary>
    public struct Mükellef_
    {
        public string AdSoyad;
        public string VergiNo;
        public string FaaliyetKod;
        public bool Kurumlar;

        public override string ToString()
        {
            return AdSoyad;
        }
    }

    /// <summary>
    /// Types marked [Serializable] are written by BinaryFormatter in ProjeyiKaydet, which records
    /// fields by name and type; renaming, retyping or removing a field here can stop saved projects
    /// from loading.
    /// </summary>
    [Serializable]
    public struct Adres_
    {
        public string KapiNo;
        public string Cadde;
        public string Sokak;
        public string Şehir;
        public string Ülke;
        public string PostaKodu;
    }

    /// <summary>
    /// Stored only for the "other" document kind, whose code is 20 plus its position in Belgeler.
    /// </summary>
    [Serializable]
    public struct Belge_
    {
        public string Tip;
        public string Açiklama;
    }

    [Serializable]
    public struct DefterBilgi_
    {
        /// <summary>
        /// Code from DefterTipiÖğren: 0 to 7, or 20 for an unknown kind.
        /// </summary>
        public byte DefterTipi;
        public Yazilim_ Yazilim;

        public string Id;
        public string Dil;
        public string Oluşturan;
        public string Açiklama;
        public string ParaBirimi;

        public DateTime OluşturmaTarihi;
        public DateTime BaşlamaTarihi;
        public DateTime BitişTarihi;
    }

    /// <summary>
    /// Entries and business records hold indexes into these arrays, so an array may only grow by
    /// appending; reordering or removing items changes what stored indexes point to.
    /// </summary>
    [Serializable]
    public struct Defter_
    {
        public MükellefBilgi[] MükellefBilgi;
        public OrgBilgi_[] OrgBilgi;
        public Adres_[] Adres;
        public SMMM_[] SMMM;
        public Belge_[] Belgeler;
        public Firma_[] Firmalar;
        public Hesaplar_[] Hesaplar;
        public string[] Katipler;
        public string[] Paralar;
        public DefterBilgi_[] DefterBilgi;
        public IsletmeBilgi[] IşletmeBilgi;
        public YevKaydi[] Yevmiyeler;
    }

    [Serializable]
    public struct EMail_
    {
        public string Adres;
    }

    [Serializable]
    public struct Fax_
    {
        public string No;
    }

    [Serializable]
    public struct Firma_
    {
        public string ŞubeNo;
        public string ŞubeAdi;
    }

    [Serializable]
    public struct Hesaplar_
    {
        public string HsNo;
        public string HsAdi;
    }

    /// <summary>
    /// Mükellef indexes Senelik.MükellefBilgi and OrgBilgi indexes Senelik.OrgBilgi; SMMM and
    /// SMMMAdres are parallel arrays indexing Senelik.SMMM and Senelik.Adres.
    /// </summary>
    [Serializable]
    public struct IsletmeBilgi
    {
        public byte Mükellef;
        public byte[] OrgBilgi;
        public byte[] SMMM;
        public byte[] SMMMAdres;
    }

    [Serializable]
    public struct MükellefBilgi
    {
        public Telefon_ Telefon;
        public Fax_ Fax;
        public EMail_ EMail;

        /// <summary>
        /// Index into Senelik.Adres.
        /// </summary>
        public byte Adres;

        public WebBilgi_ WebBilgi;

        public string Nace;

        public DateTime HsDönemiBaşi;
        public DateTime HsDönemiSonu;
    }

    [Serializable]
    public struct OrgBilgi_
    {
        public string Id;
        public string Açiklama;
    }

    [Serializable]
    public struct SMMM_
    {
        public string Unvan;
        public string Sözleşme;

        public SmmmIrtibat_ Irtibat;
    }

    [Serializable]
    public struct SmmmIrtibat_
    {
        public Telefon_ Telefon;
        public Fax_ Fax;
        public EMail_ EMail;
    }

    [Serializable]
    public struct Telefon_
    {
        /// <summary>
        /// Code from TelefonTipiÖğren, 0 to 8.
        /// </summary>
        public byte Tip;
        public string No;
    }

    [Serializable]
    public struct WebBilgi_
    {
        public string Url;
    }

    [Serializable]
    public struct YDetay
    {
        public int SatirNo;
        public int YevNo;

        public DateTime YevTarih;

        /// <summary>
        /// "D" marks a debit line in both exports; any other value is treated as credit.
        /// </summary>
        public string Tip;
        public string ÖdemeYöntem;
        public string Açiklama;

        /// <summary>
        /// Index into Senelik.Paralar.
        /// </summary>
        public byte ParaBirimi;
        public byte Işaret;

        /// <summary>
        /// Indexes into Senelik.Hesaplar for the main and the sub account.
        /// </summary>
        public ushort Hesap;
        public ushort AltHesap;

        public double Tutar;

        public YDetayDöviz Döviz;
        public YDetayBelge Belge;
        public YDetayÖlçüm Ölçüm;
    }

    [Serializable]
    public struct YDetayBelge
    {
        /// <summary>
        /// Code from BelgeTipiÖğren: 0 to 6 for fixed kinds, 20 and above for stored "other" kinds.
        /// </summary>
        public byte Tipi;
        public string No;
        public string Referans;
        public DateTime Tarih;
    }

    [Serializable]
    public struct YDetayDöviz
    {
        /// <summary>
        /// Index into Senelik.Paralar, shared with the posting currency.
        /// </summary>
        public byte ParaBirimi;
        public DateTime KurTarihi;

        public double Tutar;
        public double Kur;

        public string Kaynak;
        public string Açiklama;
    }

    [Serializable]
    public struct YDetayÖlçüm
    {
        /// <summary>
        /// Codes from MiktarKoduÖğren, MiktarNiteleyiciÖğren and MiktarBirimiÖğren.
        /// </summary>
        public byte Kod;
        public byte Niteleyici;
        public byte Birim;

        public double Miktar;
        public double BirimFiyat;
    }

    [Serializable]
    public struct Yazilim_
    {
        public string VergiNo;
        public string Unvan;
        public string Uygulama;
        public string Versiyon;
    }

    [Serializable]
    public struct YevKaydi
    {
        /// <summary>
        /// Firma indexes Senelik.Firmalar and Katip indexes Senelik.Katipler.
        /// </summary>
        public byte Firma;
        public byte Katip;

        public string FişNo;
        public string Açiklama;

        public DateTime Tarih;

        public int YevNo;

        public double Borç;
        public double Alacak;

        /// <summary>
        /// Null for an entry with no detail lines; YillikKayitlariÖğren and ToplamSatirSayisi need
        /// it non-null.
        /// </summary>
        public YDetay[] Detay;
    }

    /// <summary>
    /// One flattened detail row from YillikKayitlariÖğren; it is not saved with the project.
    /// </summary>
    public struct Yillik_
    {
        public int KayitNo;
        public int YevmiyeNo;
        public int Rezerve_1;

        public DateTime Tarih;

        public string FişNo;
        public string Rezerve;

        /// <summary>
        /// Back-pointers: Senelik.Yevmiyeler[YNo].Detay[DetayNo] is the detail shown in this row.
        /// </summary>
        public int YNo;
        public int DetayNo;
    }
}
