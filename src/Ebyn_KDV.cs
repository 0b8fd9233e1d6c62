/*
 * Reads a tax-declaration PDF into a nested struct. iTextSharp extracts the text, which is split
 * into lines, and a header check decides whether to continue. Each section parser then finds an
 * anchor line with KonumBul and reads values at fixed line offsets, or scans rows until a
 * terminator line and trims an oversized buffer. The parsers share only the line array.
 * TemelBilgiler must run first because it rewrites two name lines in place. Any failed check
 * yields a default struct instead of an exception.
 */
using System;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using System.Text;

/// <summary>
/// Stateless holder for the result structs and the static parsing methods; nothing is cached
/// between calls.
/// </summary>
internal class ebyn_kdv
{
    /// <summary>
    /// Root result. Array fields stay null when their section is missing or has no rows. Matrah,
    /// Indirim, ToplamKDV, IKTBedeli and Sonuç always have a fixed length, with zeros for values
    /// that were not found.
    /// </summary>
    [Serializable]
    public struct _Beyanname
    {
        public _Temel Temel;
        public _Matrah[] Matrah;
        public _KismiTevkifat[] KismiTevkifat;
        public _Diğer[] Diğer;
        /// <summary>
        /// Four values from HesaplananKDVToplamBilgileri, in the order they are read after the
        /// "Matrah Toplamı" line.
        /// </summary>
        public double[] ToplamKDV;
        public _Indirimler[] Indirimler;
        /// <summary>
        /// Five slots filled by IndirimDağilimBilgileri, using the same slot order for the tokens
        /// "1", "8", "10", "18" and "20" that Matrah uses.
        /// </summary>
        public _Matrah[] Indirim;
        /// <summary>
        /// Seven values and twelve values respectively; each index corresponds to one fixed line
        /// offset in its parser.
        /// </summary>
        public double[] IKTBedeli;
        public double[] Sonuç;
        public _KismiTevkifatBildirim[] KismiTevkifatBildirim;
        public _SorumluBildirim[] SorumluBildirim;
    }
    [Serializable]
    public struct _Diğer
    {
        public string Işlem;
        public double Matrah;
        public double Vergi;
    }
    [Serializable]
    public struct _Indirimler
    {
        public string Işlem;
        public double Vergi;
    }
    [Serializable]
    public struct _KismiTevkifat
    {
        public string Işlem;
        public string TevOran;
        public double Matrah;
        public double KDVOran;
        public double Vergi;
    }
    [Serializable]
    public struct _KismiTevkifatBildirim
    {
        public string VKN;
        public string Unvan;
        public string Seri;
        public string Cinsi;
        public string TevOran;
        public DateTime Tarih;
        public double Matrah;
        public double KDVOran;
        public double Vergi;
        public double TevTutar;
    }
    [Serializable]
    public struct _Kişi
    {
        public string VKN;
        public string ePosta;
        public string TSN;
        public string Tel;
        public string Unvan;
    }
    [Serializable]
    public struct _Matrah
    {
        public double Matrah;
        public double Vergi;
    }
    [Serializable]
    public struct _SorumluBildirim
    {
        public string Ödeme;
        public string Dönemi;
        public string MahsupVergiTürü;
        public string MahsupDönem;
        public string MahsupDosyaNo;
        public DateTime Tarih;
        public double Tutar;
    }
    [Serializable]
    public struct _Temel
    {
        public string Tür;
        public string VD;
        public string Ay;
        public string Dönem;
        public _Kişi Mükellef;
        /// <summary>
        /// Set to true only as the last step of TemelBilgiler, after every header field was read,
        /// so callers can test it to tell a parsed declaration from the default struct.
        /// </summary>
        public bool Geçerli;
        public int Yil;
    }

    /// <summary>
    /// Returns default (Geçerli false, arrays null) when the file is absent, the text is null or
    /// empty, there are 10 or fewer lines, the header is rejected, or the type is not the monthly
    /// one. A "KDV Vergi Sorumluları" header therefore still returns default.
    /// </summary>
    public static _Beyanname BeyanBilgileriniOku(string Dosya)
    {
        if (Genel.DosyaVar(Dosya))
        {
            string Text = ExtractTextFromPdf(Dosya);
            if (!string.IsNullOrEmpty(Text))
            {
                // Splitting only on '\n' matches how ExtractTextFromPdf joins pages, so a page
                // break is just another line boundary.
                string[] Lines = Text.Split('\n');
                if (Lines.Length > 10)
                {
                    // Runs before the section parsers because it overwrites two lines of Lines in
                    // place, and those parsers see the altered text.
                    _Beyanname Bey = TemelBilgiler(Lines);
                    if (Bey.Temel.Geçerli)
                    {
                        if (Bey.Temel.Tür == "Katma Değer Vergisi (Gerçek Usul-Aylık)")
                        {
                            Bey.Matrah = MatrahBilgileri(Lines);
                            Bey.KismiTevkifat = KismiTevkifatBilgileri(Lines);
                            Bey.Diğer = DiğerBilgiler(Lines);
                            Bey.ToplamKDV = HesaplananKDVToplamBilgileri(Lines);
                            Bey.Indirimler = IndirimlerBilgisi(Lines);
                            Bey.Indirim = IndirimDağilimBilgileri(Lines);
                            Bey.IKTBedeli = IKTBedeliÖğren(Lines);
                            Bey.Sonuç = SonuçBilgileriÖğren(Lines);
                            Bey.KismiTevkifatBildirim = KismiTevkifatBildirimBilgileri(Lines);
                            Bey.SorumluBildirim = SorumluBildirimBilgileri(Lines);
                            return Bey;
                        }
                    }
                }
            }
        }
        return default;
    }

    /// <summary>
    /// Values sit either on the line just before a label (i - 1) or at fixed offsets after it.
    /// Slots whose label is missing stay 0. Slots 1 to 7 are only attempted when "İade Edilebilir
    /// KDV" is found.
    /// </summary>
    private static double[] SonuçBilgileriÖğren(string[] Metin)
    {
        double[] Cevap = new double[12];
        int i = KonumBul("İstisna Kapsamına Giren İşlemlere Ait Toplam Teslim ve Hizmet Tutarı", Metin);
        if (i > 1)
            Cevap[0] = Genel.RakamDeğeri(Metin[i - 1]);
        i = KonumBul("İade Edilebilir KDV", Metin);
        if (i > 1)
        {
            Cevap[1] = Genel.RakamDeğeri(Metin[i - 1]);
            Cevap[2] = Genel.RakamDeğeri(Metin[i + 1]);
            Cevap[3] = Genel.RakamDeğeri(Metin[i + 3]);
            // A contains-search over the whole array from index 0, not from the previous anchor;
            // slots 4 and 5 stay 0 when it fails.
            i = KonumBul("7440 Sayılı Kanunun (6/2-a) Maddesi Kapsamındaki İşlemler", Metin, false);
            if (i > -1)
            {
                Cevap[4] = Genel.RakamDeğeri(Metin[i + 1]);
                Cevap[5] = Genel.RakamDeğeri(Metin[i + 3]);
            }
            i = KonumBul("İade Edilmesi Gereken Katma Değer Vergisi", Metin, false);
            // Here i > 0 is enough because only i - 1, not i - 2, is read.
            if (i > 0)
            {
                Cevap[6] = Genel.RakamDeğeri(Metin[i - 1]);
                Cevap[7] = Genel.RakamDeğeri(Metin[i + 1]);
            }
        }
        i = KonumBul("Özel Matrah Şekline Tabi İşlemlerde Matraha Dahil Olmayan Bedel", Metin);
        if (i > 1)
        {
            Cevap[8] = Genel.RakamDeğeri(Metin[i - 1]);
            var Satır = Metin[i + 1];
            var Öğe = Satır.Split(' ');
            // Only a line that splits into exactly nine space-separated tokens supplies its last
            // token; any other layout leaves slot 9 (and slot 10 below) at 0.
            if (Öğe.Length == 9)
                Cevap[9] = Genel.RakamDeğeri(Öğe[Öğe.Length - 1]);
            Satır = Metin[i + 2];
            Öğe = Satır.Split(' ');
            if (Öğe.Length == 9)
                Cevap[10] = Genel.RakamDeğeri(Öğe[Öğe.Length - 1]);
            Cevap[11] = Genel.RakamDeğeri(Metin[i + 11]);
        }
        return Cevap;
    }

    /// <summary>
    /// Rows are taken from 12 lines after the heading. A row is any line whose first token is
    /// "Ödendi", read as period, date (Convert.ToDateTime with the current culture) and amount. The
    /// scan ends at a line exactly equal to "Toplam".
    /// </summary>
    private static _SorumluBildirim[] SorumluBildirimBilgileri(string[] Metin)
    {
        int BKonum = KonumBul("109- Sorumlu Sıfatıyla Ödenen KDV'ye İlişkin Bildirim", Metin);
        if (BKonum > -1)
        {
            // Up to 1001 rows are buffered and then trimmed to Say + 1.
            _SorumluBildirim[] Cevap = new _SorumluBildirim[1001];
            int Say = -1;
            for (int i = BKonum + 12; i < Metin.Length; i++)
            {
                if (Metin[i] == "Toplam")
                {
                    if (Say > -1)
                        Array.Resize(ref Cevap, Say + 1);
                    else
                        Cevap = default;
                    // Zero rows give null. If no "Toplam" line follows, the loop runs off the end
                    // and also returns null, even when rows were read.
                    return Cevap;
                }
                var Satır = Metin[i];
                var Öğe = Satır.Split(' ');
                if (Öğe[0] == "Ödendi")
                {
                    Say++;
                    Cevap[Say].Ödeme = Öğe[0];
                    Cevap[Say].Dönemi = Öğe[1];
                    Cevap[Say].Tarih = Convert.ToDateTime(Öğe[2]);
                    Cevap[Say].Tutar = Genel.RakamDeğeri(Öğe[3]);
                }
            }
        }
        return default;
    }

    private static double[] IKTBedeliÖğren(string[] Metin)
    {
        double[] Cevap = new double[7];
        int i = KonumBul("İhraç Kaydıyla Teslim Bedeli Toplamı", Metin);
        if (i > 1)
        {
            Cevap[0] = Genel.RakamDeğeri(Metin[i - 1]);
            Cevap[1] = Genel.RakamDeğeri(Metin[i + 1]);
            Cevap[2] = Genel.RakamDeğeri(Metin[i + 4]);
            Cevap[3] = Genel.RakamDeğeri(Metin[i + 7]);
            Cevap[4] = Genel.RakamDeğeri(Metin[i + 9]);
            Cevap[5] = Genel.RakamDeğeri(Metin[i + 11]);
            Cevap[6] = Genel.RakamDeğeri(Metin[i + 13]);
        }
        return Cevap;
    }

    /// <summary>
    /// Scans at most the eight lines starting two below the heading and stops early at a line
    /// exactly "Toplam".
    /// </summary>
    private static _Matrah[] IndirimDağilimBilgileri(string[] Metin)
    {
        _Matrah[] Cevap = new _Matrah[5];
        int K = KonumBul("BU DÖNEME AİT İNDİRİLECEK KDV TUTARININ ORANLARA GÖRE DAĞILIMI", Metin);
        if (K > -1)
        {
            for (int i = K + 2; i < K + 10; i++)
            {
                string Satır = Metin[i];
                string[] Öğe = Satır.Split(' ');
                // Unlike MatrahBilgileri, the rate is the first token. For example, "18 1.000,00
                // 180,00" fills slot 3 with Matrah from "1.000,00" and Vergi from "180,00". A
                // repeated rate overwrites its slot, and an unlisted rate is skipped.
                if (Öğe.Length == 3)
                {
                    if (Genel.isNumeric(Öğe[0]))
                    {
                        int Say = -1;
                        switch (Öğe[0])
                        {
                            case "1":
                                { Say = 0; break; }
                            case "8":
                                { Say = 1; break; }
                            case "10":
                                { Say = 2; break; }
                            case "18":
                                { Say = 3; break; }
                            case "20":
                                { Say = 4; break; }
                        }
                        if (Say > -1)
                        {
                            Cevap[Say].Matrah = Genel.RakamDeğeri(Öğe[1]);
                            Cevap[Say].Vergi = Genel.RakamDeğeri(Öğe[2]);
                        }
                    }
                }
                else if (Öğe.Length == 1 && Metin[i] == "Toplam")
                    break;
            }
        }
        return Cevap;
    }

    /// <summary>
    /// Anchors on the first line containing the carried-over label, or else on the
    /// domestic-purchases label.
    /// </summary>
    private static _Indirimler[] IndirimlerBilgisi(string[] Metin)
    {
        int S = -1;
        int i = KonumBul("Önceki Dönemden Devreden İndirilecek KDV", Metin, false);
        if (i == -1)
        {
            // Starting S at 0 in the fallback branch leaves Cevap[0] as an empty entry, so the
            // first row lands in slot 1 and the result here is never null once the terminator is
            // reached.
            S = 0;
            i = KonumBul("Yurtiçi Alımlara İlişkin KDV", Metin, false);
        }
        if (i > -1)
        {
            _Indirimler[] Cevap = new _Indirimler[20];
            for (int c = i; c < Metin.Length; c++)
            {
                // The scan stops on the line after the one that starts with "İndirimler Toplamı",
                // so the total line is itself processed. It also stops after 21 lines from the
                // anchor. Reaching the array end first returns null.
                if (c > i + 20 || Metin[c - 1].StartsWith("İndirimler Toplamı"))
                {
                    if (S > -1)
                        Array.Resize(ref Cevap, S + 1);
                    else
                        Cevap = default;
                    return Cevap;
                }
                var Satır = Metin[c];
                var Öğe = Satır.Split(' ');
                var Eleman = Öğe.Length;
                // A row whose last token is numeric becomes one entry: that token is Vergi, and
                // the earlier tokens are joined into Işlem with a trailing space after each.
                if (Eleman > 1 && Genel.isNumeric(Öğe[Eleman - 1]))
                {
                    S++;
                    Cevap[S].Vergi = Genel.RakamDeğeri(Öğe[Eleman - 1]);
                    for (int a = 0; a < Eleman - 1; a++)
                        Cevap[S].Işlem += Öğe[a] + " ";
                }
                else if (Eleman == 1 && Metin[c + 1] == "İndirimler Toplamı")
                {
                    // Handles the layout where the total amount stands alone on the line just
                    // before an exact "İndirimler Toplamı" line.
                    S++;
                    Cevap[S].Vergi = Genel.RakamDeğeri(Metin[c]);
                    Cevap[S].Işlem += "İndirimler Toplamı";
                }
            }
        }
        return default;
    }

    /// <summary>
    /// Uses the first line containing "Matrah Toplamı". The last token of that line and of the next
    /// line are read, then the whole lines two and four below. All four values stay 0 if the label
    /// is not found.
    /// </summary>
    private static double[] HesaplananKDVToplamBilgileri(string[] Metin)
    {
        double[] Cevap = new double[4];
        int H = KonumBul("Matrah Toplamı", Metin, false);
        if (H > -1)
        {
            string Satır = Metin[H];
            string[] Öğe = Satır.Split(' ');
            Cevap[0] = Genel.RakamDeğeri(Öğe[Öğe.Length - 1]);
            Satır = Metin[H + 1];
            Öğe = Satır.Split(' ');
            Cevap[1] = Genel.RakamDeğeri(Öğe[Öğe.Length - 1]);
            Cevap[2] = Genel.RakamDeğeri(Metin[H + 2]);
            Cevap[3] = Genel.RakamDeğeri(Metin[H + 4]);
        }
        return Cevap;
    }

    /// <summary>
    /// Rows are read from two lines below the exact heading. The scan stops at the first line
    /// starting with "Matrah Toplamı" or once more than eight rows past the start are checked.
    /// </summary>
    private static _Diğer[] DiğerBilgiler(string[] Metin)
    {
        int D = KonumBul("DİĞER İŞLEMLER", Metin);
        if (D > -1)
        {
            _Diğer[] Cevap = new _Diğer[10];
            int S = -1;
            for (int i = D + 2; i < Metin.Length; i++)
            {
                if (i > D + 10 || Metin[i].StartsWith("Matrah Toplamı"))
                {
                    if (S > -1)
                        Array.Resize(ref Cevap, S + 1);
                    else
                        Cevap = default;
                    return Cevap;
                }
                var Satır = Metin[i];
                var Öğe = Satır.Split(' ');
                var Eleman = Öğe.Length;
                // At least three tokens are needed: the second-to-last is Matrah, the last is
                // Vergi, and the rest form the label.
                if (Eleman > 2 && Genel.isNumeric(Öğe[Eleman - 1]))
                {
                    S++;
                    Cevap[S].Matrah = Genel.RakamDeğeri(Öğe[Eleman - 2]);
                    Cevap[S].Vergi = Genel.RakamDeğeri(Öğe[Eleman - 1]);
                    for (int a = 0; a < Eleman - 2; a++)
                        Cevap[S].Işlem += Öğe[a] + " ";
                }
            }
        }
        // Reached when the heading is missing, or when the array ends before the stop condition.
        return default;
    }

    /// <summary>
    /// Returns the first matching index, or -1. With Tüm true the whole line must be equal;
    /// otherwise the line only has to contain Ara, and the IndexOf test already covers the
    /// StartsWith case.
    /// </summary>
    private static int KonumBul(string Ara, string[] Metin, bool Tüm = true)
    {
        int say;
        // The last two lines are never tested, so any match has at least two lines after it that
        // callers can read.
        for (say = 0; say < Metin.Length - 2; say++)
            if ((Tüm && Metin[say] == Ara) || (Tüm == false && (Metin[say].StartsWith(Ara) || Metin[say].IndexOf(Ara) > -1)))
                return say;
        return -1;
    }

    /// <summary>
    /// Parses the partial-withholding notification table from eight lines below its heading. It
    /// stops at the array's last line or at the exact 109 heading, returning the trimmed rows or
    /// null.
    /// </summary>
    private static _KismiTevkifatBildirim[] KismiTevkifatBildirimBilgileri(string[] Metin)
    {
        var K = KonumBul("KISMİ TEVKİFAT UYGULAMASI KAPSAMINDAKİ İŞLEMLERE AİT BİLDİRİM", Metin);
        if (K > -1)
        {
            _KismiTevkifatBildirim[] Cevap = new _KismiTevkifatBildirim[1001];
            int Say = -1;
            // M, V and T keep the raw text of the current row's Matrah, Vergi and TevTutar so that
            // continuation lines can extend a wrapped amount.
            string M = "";
            string V = "";
            string T = "";
            for (int i = K + 8; i < Metin.Length; i++)
            {
                var Satır = Metin[i];
                if (i == Metin.Length - 1 || Satır == "109- Sorumlu Sıfatıyla Ödenen KDV'ye İlişkin Bildirim")
                {
                    if (Say > -1)
                        Array.Resize(ref Cevap, Say + 1);
                    else
                        Cevap = default;
                    return Cevap;
                }
                string[] Öğe = Satır.Split(' ');
                int Eleman = Öğe.Length;
                // A new row starts with a token longer than 10 characters whose first 10
                // characters are numeric, meaning the identifier is joined to the start of the
                // name.
                if (Eleman > 8 && Öğe[0].Length > 10 && Genel.isNumeric(Öğe[0].Substring(0, 10)))
                {
                    Say++;
                    // An 11th numeric character makes the identifier 11 long; otherwise it is 10.
                    // The rest of the token starts Unvan.
                    int VKNBoyu = (Genel.isNumeric(Öğe[0].Substring(10, 1))) ? 11 : 10;
                    Cevap[Say].VKN = Öğe[0].Substring(0, VKNBoyu);
                    // If the token eight from the end is a valid date, the row has eight trailing
                    // fields including Cinsi; otherwise it has seven and no Cinsi. With eight
                    // fields: date at -8, Seri at -7 after B--, Cinsi at -6, then Matrah, KDV
                    // rate, Vergi, TevOran and TevTutar at -5 to -1.
                    int B = (Genel.TarihGeçerli(Öğe[Öğe.Length - 8])) ? 8 : 7;
                    Cevap[Say].Unvan = Öğe[0].Substring(VKNBoyu);
                    for (int a = 1; a < Öğe.Length - B; a++)
                        Cevap[Say].Unvan += " " + Öğe[a];
                    Cevap[Say].Tarih = Convert.ToDateTime(Öğe[Öğe.Length - B]);
                    B--;
                    Cevap[Say].Seri = Öğe[Öğe.Length - B];
                    if (B > 6)
                        Cevap[Say].Cinsi = Öğe[Öğe.Length - 6];
                    M = Öğe[Öğe.Length - 5];
                    Cevap[Say].Matrah = Genel.RakamDeğeri(M);
                    Cevap[Say].KDVOran = Genel.RakamDeğeri(Öğe[Öğe.Length - 4]);
                    V = Öğe[Öğe.Length - 3];
                    Cevap[Say].Vergi = Genel.RakamDeğeri(V);
                    Cevap[Say].TevOran = Öğe[Öğe.Length - 2];
                    T = Öğe[Öğe.Length - 1];
                    Cevap[Say].TevTutar = Genel.RakamDeğeri(T);
                }
                else if (Eleman > 1 && Say > -1)
                {
                    // On a continuation line, tokens before the first numeric one extend Unvan,
                    // and that numeric token is appended to Seri. Each later token is appended to
                    // every amount that Eklenecek still marks as cut, and that amount is reparsed.
                    for (int j = 0; j < Öğe.Length; j++)
                        if (Genel.isNumeric(Öğe[j]))
                        {
                            for (var k = 0; k < j; k++)
                                Cevap[Say].Unvan += " " + Öğe[k];
                            Cevap[Say].Seri += Öğe[j];
                            for (var k = j + 1; k < Öğe.Length; k++)
                            {
                                if (Eklenecek(M))
                                {
                                    M += Öğe[k];
                                    Cevap[Say].Matrah = Genel.RakamDeğeri(M);
                                }
                                if (Eklenecek(V))
                                {
                                    V += Öğe[k];
                                    Cevap[Say].Vergi = Genel.RakamDeğeri(V);
                                }
                                if (Eklenecek(T))
                                {
                                    T += Öğe[k];
                                    Cevap[Say].TevTutar = Genel.RakamDeğeri(T);
                                }
                            }
                            break;
                        }
                }
                else if (Eleman == 1 && Say > -1)
                    Cevap[Say].Unvan += " " + Satır;
            }
        }
        return default;
    }

    /// <summary>
    /// True when a comma is the last or second-to-last character. For example, "1.234," or
    /// "1.234,5" gets the next token appended.
    /// </summary>
    private static bool Eklenecek(string Gelen)
    {
        return Gelen.Substring(Gelen.Length - 2, 1) == "," || Gelen.Substring(Gelen.Length - 1, 1) == ",";
    }

    private static _KismiTevkifat[] KismiTevkifatBilgileri(string[] Metin)
    {
        for (int i = 18; i < 24; i++)
        {
            _KismiTevkifat[] Cevap = new _KismiTevkifat[1001];
            if (Metin[i] == "KISMİ TEVKİFAT UYGULANAN İŞLEMLER")
            {
                int S = -1;
                // Reads from two lines below the heading until an exact "İNDİRİMLER" line. It
                // returns the trimmed rows, or null when there are none. If that line is absent
                // within the bound, it breaks out and returns null.
                for (int C = i + 2; C < i + 1000; C++)
                {
                    if (Metin[C] == "İNDİRİMLER")
                    {
                        if (S > -1)
                            Array.Resize(ref Cevap, S + 1);
                        else
                            Cevap = default;
                        return Cevap;
                    }
                    var Satır = Metin[C];
                    var Öğe = Satır.Split(' ');
                    var Eleman = Öğe.Length;
                    // A row needs more than four tokens with a numeric last one: Matrah, KDV rate,
                    // TevOran text and Vergi are the last four, and the rest form Işlem.
                    if (Eleman > 4 && Genel.isNumeric(Öğe[Eleman - 1]))
                    {
                        S++;
                        Cevap[S].Matrah = Genel.RakamDeğeri(Öğe[Eleman - 4]);
                        Cevap[S].KDVOran = Genel.RakamDeğeri(Öğe[Eleman - 3]);
                        Cevap[S].TevOran = Öğe[Eleman - 2];
                        Cevap[S].Vergi = Genel.RakamDeğeri(Öğe[Eleman - 1]);
                        for (int a = 0; a < Eleman - 4; a++)
                            Cevap[S].Işlem += Öğe[a] + " ";
                    }
                    else if (S > -1)
                        Cevap[S].Işlem += Metin[C] + " ";
                }
                break;
            }
        }
        return default;
    }

    private static _Matrah[] MatrahBilgileri(string[] Metin)
    {
        _Matrah[] Cevap = new _Matrah[5];
        if (Metin[17] == "Matrah KDV Oranı Vergi")
        {
            for (int i = 18; i < 23; i++)
            {
                string Satır = Metin[i];
                var Öğe = Satır.Split(' ');
                if (Öğe.Length == 3)
                {
                    if (Genel.isNumeric(Öğe[0]))
                    {
                        int Say = -1;
                        // The rate is the second token here. For example, "1.000,00 20 200,00"
                        // fills slot 4.
                        switch (Öğe[1])
                        {
                            case "1":
                                { Say = 0; break; }
                            case "8":
                                { Say = 1; break; }
                            case "10":
                                { Say = 2; break; }
                            case "18":
                                { Say = 3; break; }
                            case "20":
                                { Say = 4; break; }
                        }
                        if (Say > -1)
                        {
                            Cevap[Say].Matrah = Genel.RakamDeğeri(Öğe[0]);
                            Cevap[Say].Vergi = Genel.RakamDeğeri(Öğe[2]);
                        }
                    }
                }
            }
        }
        return Cevap;
    }

    private static _Beyanname TemelBilgiler(string[] Metin)
    {
        _Beyanname Cevap = new _Beyanname();
        if (Metin[1] == "1015 A" || Metin[1] == "1015 B")
        {
            int i = 6;
            if (Metin[1] == "1015 A")
            {
                Cevap.Temel.Tür = "Katma Değer Vergisi (Gerçek Usul-Aylık)";
                i = 6;
            }
            else if (Metin[1] == "1015 B")
            {
                Cevap.Temel.Tür = "KDV Vergi Sorumluları";
                i = 5;
            }
            string Satır = Metin[i];
            int Konum = Satır.IndexOf("Yıl");
            if (Konum > -1)
            {
                // The character before "Yıl" is dropped from the tax office name; Konum + 4 skips
                // "Yıl" and one following character before the year is parsed.
                Cevap.Temel.VD = Satır.Substring(0, Konum - 1);
                Cevap.Temel.Yil = Genel.SayiDeğeri(Satır.Substring(Konum + 4));
                i += 2;
                Satır = Metin[i];
                string[] Öğe = Satır.Split(' ');
                Cevap.Temel.Ay = Öğe[Öğe.Length - 1];
                int sira = KonumBul("Vergi Kimlik Numarası", Metin, false);
                // The identifier line must come after the month line; otherwise Geçerli stays
                // false and the caller gets the default struct.
                if (sira > i)
                {
                    i = sira;
                    Satır = Metin[i];
                    Öğe = Satır.Split(' ');
                    Cevap.Temel.Mükellef.VKN = Öğe[Öğe.Length - 1];
                    i++;
                    Satır = Metin[i];
                    Öğe = Satır.Split(' ');
                    Cevap.Temel.Mükellef.ePosta = Öğe[Öğe.Length - 1];
                    // The last token counts as an e-mail only if it contains '@'; otherwise the
                    // field is blank.
                    if (Cevap.Temel.Mükellef.ePosta.IndexOf("@") == -1)
                        Cevap.Temel.Mükellef.ePosta = "";
                    i++;
                    Satır = Metin[i];
                    Öğe = Satır.Split(' ');
                    Cevap.Temel.Mükellef.TSN = Öğe[4];
                    Cevap.Temel.Mükellef.Tel = Öğe[Öğe.Length - 2] + " " + Öğe[Öğe.Length - 1];
                    i++;
                    // The next two lines are cut to the text two characters past their first ")",
                    // and the array itself is modified. The second line becomes empty when nothing
                    // follows.
                    Konum = Metin[i].IndexOf(")");
                    if (Konum > -1)
                        Metin[i] = Metin[i].Substring(Konum + 2);
                    i++;
                    Konum = Metin[i].IndexOf(")");
                    if (Konum > -1)
                    {
                        if (Metin[i].Length > Konum + 2)
                            Metin[i] = Metin[i].Substring(Konum + 2);
                        else
                            Metin[i] = "";
                    }
                    // A 10-character identifier joins the two lines with no space. Any other
                    // length puts the title-cased later line first, followed by the earlier line
                    // in upper case.
                    if (Cevap.Temel.Mükellef.VKN.Length == 10)
                        Cevap.Temel.Mükellef.Unvan = Genel.IlkHarflerBüyük(Metin[i - 1] + Metin[i], false);
                    else
                        Cevap.Temel.Mükellef.Unvan = Genel.IlkHarflerBüyük(Metin[i], false) + " " + Metin[i - 1].ToUpper();
                    Cevap.Temel.Dönem = Cevap.Temel.Yil.ToString() + "/" + Genel.AyNo(Cevap.Temel.Ay);
                    Cevap.Temel.Geçerli = true;
                }
            }
        }
        return Cevap;
    }

    /// <summary>
    /// Pages are numbered from 1 and joined with '\n'. Any exception, such as an unreadable file,
    /// returns null, which BeyanBilgileriniOku treats as no text.
    /// </summary>
    private static string ExtractTextFromPdf(string path)
    {
        try
        {
            using (PdfReader pdfReader = new PdfReader(path))
            {
                StringBuilder text = new StringBuilder();
                for (int i = 1; i <= pdfReader.NumberOfPages; i++)
                {
                    if (i > 1) text.Append('\n');
                    text.Append(PdfTextExtractor.GetTextFromPage(pdfReader, i));
                }
                return text.ToString();
            }
        }
        catch (Exception)
        {
            return null;
        }
    }
}
