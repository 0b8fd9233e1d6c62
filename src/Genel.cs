/*
 * Static helpers for a Windows Forms program: they validate and format Turkish identity, tax and
 * phone numbers, parse and print amounts in the current culture, spell amounts out in Turkish,
 * find holidays and working days, open file dialogs, hash data and files, and close other
 * processes. The class holds no fields, so no state is shared and the methods may be called in any
 * order. Many methods build on each other. Amount text goes through RakamDeğeri before RakamYaz
 * formats it, and working-day walks call Tatil, which calls Bayram. The update check joins a local
 * file hash from HashHesapla with a server answer from UzakMd5Öğren.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.IO.Compression;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Globalization;
class Genel
{
    /// <summary>
    /// True for NaN and for positive or negative infinity, the results a division by zero can give.
    /// </summary>
    public static bool RakamYokveyaSonsuz(double Rakam) { return double.IsNaN(Rakam) || double.IsInfinity(Rakam); }
    public static void TümTextKutulariniTemizle(Control Control)
    {
        // Only direct TextBox children are cleared; text boxes inside nested panels or group boxes
        // are left as they are. ToList takes a snapshot so ForEach can run over it.
        Control.Controls.OfType<TextBox>().ToList().ForEach(t => t.Clear());
    }
    /// <summary>
    /// With BoşOlabilir true, an empty entry counts as valid, so optional fields pass. Otherwise
    /// the number must be 11 digits, must not start with 0, must end in an even digit and must pass
    /// both check digits.
    /// </summary>
    public static bool TCKimlikGeçerli(string KNo, bool BoşOlabilir = true)
    {
        // Spaces are removed first so that a number formatted by TCKimlikNoFormatli (groups of
        // 2-3-3-3) still validates.
        KNo = KNo.Replace(" ", "");
        // In the else-if below, & binds tighter than &&, so the length and last-digit tests are
        // grouped together. isNumeric runs first and short-circuits, which keeps SağdanAl from
        // running on non-numeric text.
        if (string.IsNullOrEmpty(KNo) & BoşOlabilir)
            return true;
        else if (isNumeric(KNo) && KNo.Length == 11 & "02468".IndexOf(SağdanAl(KNo, 1)) > -1 && !KNo.StartsWith("0"))
        {
            // Index 0 collects the digits in positions 1, 3, 5, 7 and 9, and index 1 collects
            // positions 2, 4, 6 and 8. Positions count from 1.
            int[] BulunanToplam = new int[2];
            for (int C = 1; C <= 9; C++)
            {
                int Rakam = Convert.ToInt32(KNo.Substring(C - 1, 1));
                switch (C)
                {
                    case 1:
                    case 3:
                    case 5:
                    case 7:
                    case 9:
                        BulunanToplam[0] = BulunanToplam[0] + Rakam;
                        break;
                    default:
                        BulunanToplam[1] = BulunanToplam[1] + Rakam;
                        break;
                }
            }
            // Adding 9 times the even sum has the same last digit as subtracting it once, so no
            // negative value can occur. For example, odd sum 25 and even sum 12 give 25*7 + 12*9 =
            // 283, so the tenth digit must be 3.
            string Onuncu = SağdanAl(Convert.ToString(BulunanToplam[0] * 7 + BulunanToplam[1] * 9), 1);
            // The eleventh digit is the last digit of the sum of the first ten digits. Continuing
            // the example, 25 + 12 + 3 = 40, so it must be 0.
            string OnBirinci = SağdanAl(Convert.ToString(BulunanToplam[0] + BulunanToplam[1] + Convert.ToInt32(Onuncu)), 1);
            if (Onuncu == KNo.Substring(9, 1) & OnBirinci == KNo.Substring(10, 1)) return true; else return false;
        }
        else return false;
    }
    /// <summary>
    /// Returns 0 for empty text, for text holding a dot or comma (so "1.000" or "2,5" is never read
    /// as an integer) and for anything int.TryParse rejects, including values outside the int
    /// range.
    /// </summary>
    public static int SayiDeğeri(string Gelen) { if (!string.IsNullOrEmpty(Gelen) && Gelen.IndexOf(".") == -1 && Gelen.IndexOf(",") == -1 && int.TryParse(Gelen, out int Sayi)) return Sayi; else return 0; }
    //----------------------------------------------------------------- ANA İŞLETİM KOMUTLARI ------ BAŞLANGIÇ ----
    public static string ParametreyiAl()
    {
        // The arguments are joined with spaces and then the executable path is cut out, so only
        // what the user passed remains. For example, the arguments [exe path, "-a", "x"] become
        // "-a x".
        string Veri = ""; string[] GelenArgümanlar = Environment.GetCommandLineArgs();
        for (int Ndx = 0; Ndx < GelenArgümanlar.Length; ++Ndx) Veri = Veri + " " + GelenArgümanlar[Ndx];
        Veri = Veri.Replace(Application.ExecutablePath, "").Trim(); return Veri;
    }
    /// <summary>
    /// Spells an amount out as Turkish lira and kuruş. Negative values get an "eksi" prefix through
    /// recursion, so only non-negative values reach RakamToYazi.
    /// </summary>
    public static string YaziylaYaz(double Rakam)
    {
        //-- 345.24 => üçyüz kırk beş lira yirmi dört kuruş ------------------------------------
        if (Rakam < 0) return "eksi " + YaziylaYaz(-Rakam);
        // Rounding to two places first keeps floating-point noise from producing an extra kuruş
        // part.
        Rakam = Math.Round(Rakam, 2);
        if (Math.Truncate(Rakam) == Rakam) { return RakamToYazi(Rakam.ToString()) + " lira"; }
        else
        {
            double Sol = Math.Truncate(Rakam);
            // The fraction is scaled to a whole number of kuruş. For 345.24, Sol is 345 and Sağ is
            // round(0.24 * 100) = 24.
            double Sağ = Math.Round((Rakam - Sol) * 100, 0);
            return RakamToYazi(Sol.ToString()) + " lira " + RakamToYazi(Sağ.ToString()) + " kuruş";
        }
    }
    /// <summary>
    /// Expects a string of decimal digits only, at most 30 long. It is read as ten groups of three
    /// digits, from the largest scale name in bas down to the units group at index 9.
    /// </summary>
    static string RakamToYazi(string sayi)
    {
        string[] tek = { "", "bir", "iki", "üç", "dört", "beş", "altı", "yedi", "sekiz", "dokuz" };
        string[] on = { "", "on", "yirmi", "otuz", "kırk", "elli", "altmış", "yetmiş", "seksen", "doksan" };
        string[] bas = { "oktilyon", "septilyon", "seksilyon", "kentilyon", "katrilyon", "trilyon", "milyar", "milyon", "bin", "" };
        int[] Uc = new int[3];
        int boy = 30;
        // Padding to 30 characters puts the units group at a = 9. For example, "345" becomes 27
        // zeros followed by "345".
        sayi = sayi.PadLeft(boy, '0');
        string Deger = "";
        for (int a = 0; a < boy / 3; a++)
        {
            string imza = "";
            // Subtracting 48 (the code of '0') turns each digit character into its numeric value.
            Uc[0] = sayi[a * 3] - 48;
            Uc[1] = sayi[a * 3 + 1] - 48;
            Uc[2] = sayi[a * 3 + 2] - 48;
            // In Turkish a hundred is "yüz", not "bir yüz", so a leading 1 gives "yüz" and other
            // digits get their name first: 3 gives "üçyüz".
            if (Uc[0] == 0) imza = "";
            else if (Uc[0] == 1) imza = "yüz"; else imza = tek[Uc[0]] + "yüz";
            imza = imza + on[Uc[1]] + tek[Uc[2]];
            // A scale word is added only when the group is not all zeros, so 1000000 reads
            // "birmilyon" and not "birmilyon bin".
            if (imza.Length != 0) imza += bas[a];
            // Turkish says "bin" for one thousand. The group "001" at the thousands position would
            // otherwise read "birbin", so 1000 prints "bin" and 1345 prints "bin üçyüzkırkbeş".
            if (a > 1 && imza.Equals("birbin")) imza = "bin";
            if (imza != "") Deger = Deger + imza + " ";
        }
        // An all-zero input leaves nothing collected, so it is spelled out as "sıfır".
        if (Deger.Trim().Length == 0) Deger = "sıfır";
        return Deger.Trim();
    }
    /// <summary>
    /// Returns a fixed price text chosen by the application's product name. Names not listed fall
    /// back to the default text.
    /// </summary>
    public static string KDVDahilFiyat() { switch (Application.ProductName) { case "Atc_Tools": return "3.600.-TL"; case "EnfJust": return "30.000.-TL"; case "Analiz": return "24.000.-TL"; case "Denetim": return "60.000.-TL"; default: return "1.356.-TL"; } }
    /// <summary>
    /// When no caption is given, the caption comes from the executable name through the switch
    /// below. Names not listed keep the executable name itself as the caption.
    /// </summary>
    public static void Uyar(string Mesaj, string Tip = "Dikkat", string Logo = "")
    {
        if (string.IsNullOrEmpty(Logo))
        {
            Logo = ExeAdi();
            switch (Logo)
            {
                case "Atc_Tools":
                    Logo = "Atc Tools";
                    break;
                case "EnfJust":
                case "Enflasyon":
                    Logo = "Enflasyon Düzeltmesi";
                    break;
                case "Analiz":
                    Logo = "Mali Tablo Analizleri";
                    break;
                case "Denetim":
                    Logo = "e-Denetim";
                    break;
                case "MiCorTa":
                    Logo = "Asgari Kurumlar Vergisi";
                    break;
                case "KDVIade":
                    Logo = "KDV İadesi Otomasyonu";
                    break;
                case "Gecici":
                    Logo = "Geçici Vergi";
                    break;
                case "ReCorTa":
                    Logo = "İndirimli Kurumlar Vergisi";
                    break;
                case "Degerleme":
                    Logo = "Yeniden Değerleme";
                    break;
            }
        }
        // Only the exact strings "Hata", "Bilgi", "Soru" and "Dur" change the icon; any other Tip
        // shows a warning icon.
        MessageBoxIcon Uyarı = MessageBoxIcon.Warning;
        if (Tip == "Hata") Uyarı = MessageBoxIcon.Error;
        else if (Tip == "Bilgi") Uyarı = MessageBoxIcon.Information;
        else if (Tip == "Soru") Uyarı = MessageBoxIcon.Question;
        else if (Tip == "Dur") Uyarı = MessageBoxIcon.Stop;
        MessageBox.Show(Mesaj, Logo, MessageBoxButtons.OK, Uyarı);
    }
    /// <summary>
    /// Turns dots into commas so that a dot-decimal string such as "12.5" reaches RakamDeğeri as
    /// "12,5", which keeps the fraction instead of losing the dot.
    /// </summary>
    public static double e_RakamDeğeri(string Gelen) { return RakamDeğeri(Gelen.Replace(".", ",")); }
    public static double RakamDeğeri(string Gelen)
    {
        if (string.IsNullOrEmpty(Gelen)) return 0;
        // Text in scientific notation, with "E-" after the fifth character, is parsed directly,
        // because the filtering below would drop the E and merge the exponent into the digits.
        if (Gelen.IndexOf("E-") > 4 && isNumeric(Gelen)) return Convert.ToDouble(Gelen);
        string eksi = ""; if (Gelen.StartsWith("-")) eksi = "-";
        // A minus is kept only when the text starts with one; minus signs elsewhere are removed.
        // For example, "-12-3" becomes "-123".
        Gelen = eksi + Gelen.Replace("-", "");
        string biriken = "";
        for (int Sayac = 0; Sayac < Gelen.Length; ++Sayac)
        {
            char GelenHarf = Convert.ToChar(Gelen.Substring(Sayac, 1));
            if ("-1234567890".IndexOf(GelenHarf) > -1) biriken += GelenHarf.ToString();
            if (GelenHarf == ',' & biriken.IndexOf(',') == -1) biriken += GelenHarf.ToString();
        }
        if (biriken == "" | biriken == "-" | biriken == ",") return 0; else return Convert.ToDouble(biriken);
    }
    //---------------------------------------------------------------- YARDIMCI KOMUTLAR -- BAŞLANGIÇ ----
    public static string SağdanAl(string Gelen, int Adet) { if (Adet > Gelen.Length) Adet = Gelen.Length; return Gelen.Substring(Gelen.Length - Adet, Adet); }
    /// <summary>
    /// Title-cases the text in the current culture and can uppercase the last word. The
    /// replacements then put short Turkish linking words back in lower case. They need a leading
    /// space, so the first word is never changed.
    /// </summary>
    public static string IlkHarflerBüyük(string Gelen, bool SoyAdiBüyült = false)
    {
        if (string.IsNullOrEmpty(Gelen)) return Gelen;
        Gelen = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(Gelen.ToLower());
        // Only the last word is uppercased, and only when there are at least two words, so a
        // single word stays in title case.
        if (SoyAdiBüyült)
        {
            string[] Kelimeler = Gelen.Split(' '); int Sayı = Kelimeler.Length;
            if (Sayı > 1)
            {
                Kelimeler[Sayı - 1] = Kelimeler[Sayı - 1].ToUpper();
                Gelen = string.Join(" ", Kelimeler);
            }
        }
        Gelen = Gelen.Replace(" Vd", " VD").Replace(" Veya ", " veya ").Replace(" Ve ", " ve ").Replace(" Vb.", " vb.").Replace(" İle ", " ile ");
        return Gelen;
    }
    /// <summary>
    /// Groups digits from the right: two, then two, then three, and whatever is left goes inside
    /// parentheses. For example, "01112223344" gives "(0111) 222 33 44", and the last Replace turns
    /// it into "0 (111) 222 33 44".
    /// </summary>
    public static string TelefonNoFormatli(string Metin)
    {
        string Deger = "";
        for (int NDX = Metin.Length; NDX > 0; NDX -= 1)
        {
            Deger = Metin.Substring(NDX - 1, 1) + Deger;
            // The lengths are checked after each character is prepended, and each inserted
            // separator adds to the length. The checks at 2, 5 and 9 therefore match the places
            // where a space or ") " belongs.
            if (Deger.Length == 2 | Deger.Length == 5) Deger = " " + Deger;
            else if (Deger.Length == 9) Deger = ") " + Deger;
        }
        Deger = "(" + Deger;
        // With seven digits or fewer nothing is left for the parentheses. "1234567" builds "() 123
        // 45 67", and removing "() " leaves "123 45 67".
        return Deger.Replace("(0", "0 (").Replace("() ", "");
    }
    public static string VergiNoFormatli(string Gelen)
    {
        if (!string.IsNullOrEmpty(Gelen))
        {
            string cevap = Gelen.Replace(" ", "");
            // Only lengths 7 to 10 are formatted. For example, "1234567" is padded to "0001234567"
            // and printed as "000 123 4567". Other lengths are returned with only their spaces
            // removed.
            if (cevap.Length < 11 & cevap.Length > 6)
            {
                cevap = cevap.PadLeft(10, '0');
                cevap = cevap.Substring(0, 3) + " " + cevap.Substring(3, 3) + " " + cevap.Substring(6, 4);
            }
            return cevap;
        }
        else return "";
    }
    public static string TCKimlikNoFormatli(string Gelen)
    {
        if (!string.IsNullOrEmpty(Gelen))
        {
            string cevap = Gelen.Replace(" ", "");
            // Only an 11-character value is grouped 2-3-3-3; text that was only spaces becomes ""
            // and is returned as is.
            if (!string.IsNullOrEmpty(cevap) && cevap.Length == 11) cevap = cevap.Substring(0, 2) + " " + cevap.Substring(2, 3) + " " + cevap.Substring(5, 3) + " " + cevap.Substring(8, 3);
            return cevap;
        }
        else return "";
    }
    /// <summary>
    /// Formats an amount with thousands grouping, and with two decimals when Kuruşlu is set. A
    /// value that RakamDeğeri reads as zero returns "", "0,00" or "0" depending on the flags.
    /// </summary>
    public static string RakamYaz(object Gelen, bool Kuruşlu = false, bool BoşBirak = false)
    {
        if (Gelen == null) Gelen = ""; if (RakamDeğeri(Gelen.ToString()) == 0)
        {
            if (BoşBirak) return ""; else if (Kuruşlu) return "0,00"; else return "0";
        }
        else
        {
            // The "0,0" pattern forces at least two integer digits, so 5 gives "05" and 0.5 gives
            // "00,50". Separators follow the current culture; where dot groups and comma is the
            // decimal mark, 1234.5 with Kuruşlu gives "1.234,50".
            string Biçim = "{0:0,0}"; if (Kuruşlu) Biçim = "{0:0,0.00}"; string cevap = string.Format(Biçim, Gelen);
            if (cevap.StartsWith("0")) cevap = cevap.Substring(1);
            if (cevap.StartsWith("-0")) cevap = "-" + cevap.Substring(2);
            return cevap;
        }
    }
    /// <summary>
    /// Reformats a text box as the user types while keeping the caret in place. A zero result
    /// clears the box, unless the text starts with "-" or "," so the user can go on typing a sign
    /// or a fraction.
    /// </summary>
    public static void MetinRakamsal(TextBox T)
    {
        double RD = RakamDeğeri(T.Text);
        if (RD != 0)
        {
            int ss = T.SelectionStart; int MTL = T.TextLength;
            T.Text = RakamYaz(RD, true);
            // A growth of one or two characters means separators were added to the left of the
            // caret, so the caret moves one place right and stays after the same digit.
            int TlAra = T.TextLength - MTL; if (TlAra == 1 | TlAra == 2) ss += 1;
            T.SelectionStart = ss;
        }
        else { if (!T.Text.StartsWith("-") && !T.Text.StartsWith(",")) T.Text = ""; }
    }
    /// <summary>
    /// Resizes a two-dimensional array and keeps the overlapping top-left block of values; the
    /// cells that were added keep the default value of T. The caller's reference is replaced
    /// through ref.
    /// </summary>
    public static void YenidenBoyutlandir<T>(ref T[,] dizi, int Satir, int Kolon)
    {
        T[,] yenidizi = new T[Satir, Kolon];
        int UcDegeri = dizi.GetUpperBound(0) + 1;
        int GecerliSatir = UcDegeri > Satir ? Satir : (UcDegeri); int DizRank = dizi.GetLength(1);
        // Array.Copy treats a two-dimensional array as one row-major run of cells. Row j therefore
        // starts at j times the old column count in the source and at j times the new count in the
        // target, and each row copies as many columns as both arrays have.
        for (int j = 0; j < GecerliSatir; j++) Array.Copy(dizi, j * DizRank, yenidizi, j * Kolon, Math.Min(DizRank, Kolon));
        dizi = yenidizi;
    }
    /// <summary>
    /// Asks the server for a file's MD5 and returns the answer decoded with Encoding.Default. Any
    /// download error is swallowed and gives "", which GüncelDeğil reads as "unknown".
    /// </summary>
    public static string UzakMd5Öğren(string UzakDosya)
    {
        string Deger = "";
        using (WebClient wb = new WebClient())
        try
        {
            // The base address is removed so only the relative file path goes into the query
            // string.
            string Dosya = UzakDosya.Replace(Web_Adres.Url, "");
            byte[] Sonuç = wb.DownloadData(Web_Adres.Url + "bilgi.aspx?t=Md5&u=" + Dosya);
            if (Sonuç != null) Deger = ByteMetneÇevir(Sonuç);
        }
        catch { }
        return Deger;
    }
    public static bool GüncelDeğil(string YerelDosya, string UzakDosya)
    {
        //---------------------------------------------------- Çalışan dosyanın MD5'i ile web sitesindeki Güncel MD5 Değerini karşılaştır
        string YerelMd5 = HashHesapla(YerelDosya, "Md5", "Hex");
        string UzakMd5 = UzakMd5Öğren(UzakDosya);
        // Reports "out of date" only when the server gave a hash and it differs from the local
        // one; when the server gives none, it reports up to date. The local hash is lowercase hex
        // and the comparison is case-sensitive. A missing local file hashes to null, which never
        // equals a non-empty answer, so it counts as out of date.
        return UzakMd5 != "" && YerelMd5 != UzakMd5;
    }
    //------------------------------------------------ TARİH ÇEVRİMLERİ BAŞLANGIÇ --------------------------
    public static DateTime YilinSonGünü(DateTime Tarih) { return new DateTime(Tarih.Year, 12, 31); }
    /// <summary>
    /// Convert.ToDateTime uses the current culture, so the input must be in a format that culture
    /// accepts; anything TarihGeçerli rejects gives "".
    /// </summary>
    public static string KisaTarih(string Gelen, string Format = "dd.MM.yyyy") { if (TarihGeçerli(Gelen)) return Convert.ToDateTime(Gelen).ToString(Format); else return ""; }
    /// <summary>
    /// Walks back a day at a time until the date is not a weekend or holiday. The next two methods
    /// walk forward the same way, so they give the same result.
    /// </summary>
    public static DateTime ÖncekiIşGünü(DateTime Gün) { while (Tatil(Gün)) { Gün = Gün.AddDays(-1); } return Gün; }
    public static DateTime SonrakiIşGünü(DateTime Gün) { while (Tatil(Gün)) { Gün = Gün.AddDays(1); } return Gün; }
    public static DateTime TakipEdenIşGünü(DateTime Gün) { while (Tatil(Gün)) { Gün = Gün.AddDays(1); } return Gün; }
    public static bool Tatil(DateTime Gün)
    {
        // Eves are not passed to Bayram here, so the day before a religious holiday counts as a
        // working day.
        if (Gün.DayOfWeek == DayOfWeek.Sunday | Gün.DayOfWeek == DayOfWeek.Saturday) return true;
        else return Bayram(Gün, false) != "";
    }
    /// <summary>
    /// Names the public holiday on a date, or returns "" for an ordinary day. Fixed-date holidays
    /// are checked first, then the religious holidays from the two tables of start days below.
    /// </summary>
    public static string Bayram(DateTime Gün, bool ArifeDöndür = false)
    {
        // Each entry is the first day of the holiday. The strings are parsed with
        // Convert.ToDateTime in the current culture, so they depend on a culture that reads
        // day.month.year. Dates outside the years listed are not found.
        string[] Ramazan = { "04.02.2030", "14.02.2029", "26.03.2028", "09.03.2027", "20.03.2026", "30.03.2025", "10.04.2024", "21.04.2023", "02.05.2022", "13.05.2021", "24.05.2020", "05.06.2019", "15.06.2018", "25.06.2017", "05.07.2016", "17.07.2015", "28.07.2014", "08.08.2013", "19.08.2012", "30.08.2011", "09.09.2010", "20.09.2009", "30.09.2008", "12.10.2007", "23.10.2006", "03.11.2005", "14.11.2004" };
        string[] Kurban = { "13.04.2030", "24.04.2029", "05.05.2028", "16.05.2027", "27.05.2026", "06.06.2025", "16.06.2024", "28.06.2023", "09.07.2022", "20.07.2021", "31.07.2020", "11.08.2019", "21.08.2018", "01.09.2017", "12.09.2016", "24.09.2015", "04.10.2014", "15.10.2013", "25.10.2012", "06.11.2011", "16.11.2010", "27.11.2009", "08.12.2008", "20.12.2007", "31.12.2006", "10.01.2006", "20.01.2005", "01.02.2004" };
        // DayOfYear 1 is always 1 January, including leap years.
        if (Gün.DayOfYear == 1) return "Yılbaşı Tatili";
        else if (Gün.Day == 23 & Gün.Month == 4) return "Ulusal Egemenlik ve Çocuk Bayramı";
        else if (Gün.Day == 1 & Gün.Month == 5) return "Emek ve Dayanışma Günü";
        else if (Gün.Day == 19 & Gün.Month == 5) return "Gençlik ve Spor Bayramı";
        else if (Gün.Day == 15 & Gün.Month == 7 & Gün.Year > 2016) return "Demokrasi ve Milli Birlik Günü";
        else if (Gün.Day == 30 & Gün.Month == 8) return "Zafer Bayramı";
        else if (Gün.Day == 29 & Gün.Month == 10) return "Cumhuriyet Bayramı";
        else
        {
            for (int Ndx = 0; Ndx < Ramazan.Length; Ndx++)
            {
                DateTime Başlangıç = Convert.ToDateTime(Ramazan[Ndx]);
                // With ArifeDöndür set, the day before a start day is reported as the eve. This is
                // checked before the holiday days for the same table entry.
                if (ArifeDöndür & Başlangıç.AddDays(-1) == Gün) return "Arife (Ramazan Bayramı)";
                // This holiday covers three days, from the start day (day 1) to two days after it
                // (day 3).
                for (int Sira = 0; Sira < 3; Sira++) if (Başlangıç.AddDays(Sira) == Gün) return "Ramazan Bayramı " + (Sira + 1) + ". Gün";
            }
            for (int Ndx = 0; Ndx < Kurban.Length; Ndx++)
            {
                DateTime Başlangıç = Convert.ToDateTime(Kurban[Ndx]);
                if (ArifeDöndür & Başlangıç.AddDays(-1) == Gün) return "Arife (Kurban Bayramı)";
                // This holiday covers four days, so Sira runs from 0 to 3.
                for (int Sira = 0; Sira < 4; Sira++) { if (Başlangıç.AddDays(Sira) == Gün) return "Kurban Bayramı " + (Sira + 1) + ". Gün"; }
            }

            return "";
        }
    }
    /// <summary>
    /// For example, 3725 seconds gives "62:05" in short form, where minutes are not wrapped into
    /// hours, and "01:02:05" in long form.
    /// </summary>
    public static string SüreYaz(int Saniye, bool Kisa = true)
    {
        int Dakika = Saniye / 60;
        Saniye = Saniye % 60;
        if (Kisa) return Dakika.ToString("00") + ":" + SağdanAl("0" + Saniye.ToString(), 2);
        else
        {
            int Saat = Dakika / 60;
            Dakika = Dakika % 60;
            return SağdanAl("0" + Saat.ToString(), 2) + ":" + SağdanAl("0" + Dakika.ToString(), 2) + ":" + SağdanAl("0" + Saniye.ToString(), 2);
        }
    }
    /// <summary>
    /// TotalSeconds is cast to int, so any fractional second is cut off.
    /// </summary>
    public static int SaniyeSayisi(DateTime IlkZaman, DateTime SonZaman) { return (int)(SonZaman - IlkZaman).TotalSeconds; }
    /// <summary>
    /// TimeSpan.Days counts whole days only, so a difference of 1 day and 23 hours gives 1.
    /// </summary>
    public static int GünSayisi(DateTime IlkTarih, DateTime SonTarih) { return (SonTarih - IlkTarih).Days; }
    /// <summary>
    /// Counts calendar month boundaries and ignores the day of the month, so the last day of one
    /// month to the first day of the next gives 1.
    /// </summary>
    public static int AySayisi(DateTime IlkTarih, DateTime SonTarih) { return ((SonTarih.Year - IlkTarih.Year) * 12 + SonTarih.Month - IlkTarih.Month); }
    public static string AyNo(string Ay)
    {
        string[] Aylar = { "Ocak", "Şubat", "Mart", "Nisan", "Mayıs", "Haziran", "Temmuz", "Ağustos", "Eylül", "Ekim", "Kasım", "Aralık" };
        // The month number is returned as a two-digit suffix with a slash: "Mart" gives "/03" and
        // "Aralık" gives "/12". An unknown name gives index -1 and so "/00".
        int Ndx = Array.IndexOf(Aylar, Ay) + 1; return Ndx > 9 ? "/" + Ndx : "/0" + Ndx;
    }
    /// <summary>
    /// Month 0 is treated as January. The year only serves to build a valid date; the name comes
    /// from the current culture.
    /// </summary>
    public static string AyAdi(int Ay, bool Kisa = false) { if (Ay == 0) Ay = 1; return Kisa ? new DateTime(2020, Ay, 1).ToString("MMM") : new DateTime(2020, Ay, 1).ToString("MMMM"); }
    /// <summary>
    /// Ay is zero-based here: 0 means January. The value -1 wraps to month 11 of the year before,
    /// so it prints December of Yil - 1.
    /// </summary>
    public static string AyAdiveYil(int Ay, int Yil) { if (Ay == -1) { Ay = 11; Yil -= 1; } return AyAdi(Ay + 1, false) + " " + Yil; }
    public static bool TarihGeçerli(string Gelen) { return DateTime.TryParse(Gelen, out _); }
    //------------------------------------------------ TARİH ÇEVRİMLERİ BİTİŞ --------------------------
    public static DateTime AyinSonGünü(DateTime Tarih)
    {
        // DaysInMonth takes leap years into account, so February gives 29 in a leap year.
        return new DateTime(Tarih.Year, Tarih.Month, DateTime.DaysInMonth(Tarih.Year, Tarih.Month));
    }
    //--------------------------------------- DOSYALAR VE KLASÖRLER Başlangıç ---
    public static string AçilacakDosyaAdiÖğren(string Tip, string Title = "", string BelliKlasör = "", string DosyaAd = "")
    {
        string Filtre = "";
        // The caller's title is saved before the switch overwrites Title, so a non-empty Title
        // argument always wins over the default title chosen by Tip.
        string Başlik = Title;
        switch (Tip)
        {
            case "MiCorTa":
                Title = "Kurumlar Vergisi";
                Filtre = "Hesaplama Verileri|*.akvx";
                break;
            case "EnfJust":
                Title = "Enflasyon Düzeltmesi Projesi Seçiniz";
                Filtre = "Düzeltilmiş Bilançolar|*.enzx";
                break;
            case "Enflasyon":
                Title = "Enflasyon Düzeltmesi Projesi Seçiniz";
                Filtre = "Düzeltilmiş Bilançolar|*.Enz";
                break;
            case "Teşvik Belgeli Yatırım":
                Title = "Teşvik Belgeli Yatırım";
                Filtre = "Teşvik Belgeli Yatırım Bilgileri|*.ikvx";
                break;
            case "Teşvik Belgeli Yatırım-e":
                Title = "Teşvik Belgeli Yatırım";
                Filtre = "Teşvik Belgeli Yatırım Bilgileri|*.ikv";
                break;
            case "Yeniden Değerleme #3":
                Title = "Yeniden Değerleme Bilgileri";
                Filtre = "Yeniden Değerleme Bilgileri|*.Ydg3";
                break;
            case "Yeniden Değerleme":
                Title = "Yeniden Değerleme Bilgileri";
                Filtre = "Yeniden Değerleme Bilgileri|*.Ydg";
                break;
            case "TL Mevduat #2":
                Title = "Kur Korumalı Mevduat Verileri";
                Filtre = "Kur Korumalı Mevduat Verileri|*.Tld2";
                break;
            case "Şifre":
                Title = "Şifreler Kayıt Dosyası";
                Filtre = "Şifre Kayıtları|*.Sfr";
                break;
            case "Dbs":
                Title = "Defter Beyan Sistemi";
                Filtre = "DBS Kayıtları|*.Dbs";
                break;
            case "Denetim":
                Title = "e-Denetim Projesi Seçiniz";
                Filtre = "Tüm Denetim Dosyaları|*.Dnt;*.Ypz|E-Denetim Projeleri|*.Dnt|e-Yevmiye Dosyaları|*.Ypz";
                break;
            case "Sahte Belge Kullanma":
                Title = "SBK Denetim Projeleri";
                Filtre = "SBK Projeleri|*.Sbk";
                break;
            case "Geçici Vergi":
                Title = "Geçici Vergi Bilgileri";
                Filtre = "Geçici Vergi Bilgileri|*.Gec";
                break;
            case "Kv":
                Title = "İndirimli Kurumlar Vergisi";
                Filtre = "İndirimli Kurumlar Vergisi|*.ikv";
                break;
            case "VUK2TFRS":
                Title = "Finansal Raporlama Standardı Dosyaları";
                Filtre = "Dönüştürülmüş Tablolar|*.Frz";
                break;
            case "Analiz":
                Title = "Mali Tablo Analiz Dosyaları";
                Filtre = "Analiz Dosyaları|*.Mtz";
                break;
            case "Zip":
                Title = "Sıkıştırılmış Dosyalar";
                Filtre = "Paketlenmiş Dosyalar|*.zip";
                break;
            case "Word":
                Title = "Word Dosyası";
                Filtre = "Word Belgeleri (*.docx)|*.docx;*.doc;*.rtf;*.dot;*.dotx";
                break;
            case "Excel":
                Title = "Excel Dosyası";
                Filtre = "Excel Belgeleri (*.xlsx)|*.xlsx;*.xls;*.xlsb;*.xltx;*.xlt;*.xlsm";
                break;
            case "eDefter":
                Title = "e-Defter/e-Belge Seçiniz";
                Filtre = "Xml Dosyaları|*.xml";
                break;
            case "Xml":
                Title = "Dosya Seçiniz";
                Filtre = "Xml ve Zip Dosyaları|*.xml;*.zip|Xml Dosyaları|*.xml|Sıkıştırılmış Dosyalar|*.zip";
                break;
            case "_Xml":
                Title = "Dosya Seçiniz";
                Filtre = "Xml Dosyaları|*.xml";
                break;
            case "Pdf":
                Title = "Pdf Dosya";
                Filtre = "Pdf Uzantılı Dosyalar (*.pdf)|*.pdf";
                break;
            case "Resim":
                Title = "Resmi Seçiniz";
                Filtre = "Resim Dosyaları|*.png;*.gif;*.bmp;*.jpeg;*.jpg|Png Formatında (*.png)|*.png|Bitmap Formatında (*.bmp)|*.bmp|Gif Formatında (*.gif)|*.gif|Jpeg Formatında (*.jpeg)|*.jpeg;*.jpg|Tüm dosyalar|*.*";
                break;
            default:
                Title = "Dosya seçiniz";
                Filtre = "Tüm Dosyalar (*.*)|*.*";
                break;
        }
        OpenFileDialog GelenAdres = new OpenFileDialog() { Title = Başlik != "" ? Başlik : Title, RestoreDirectory = true, Filter = Filtre };
        if (BelliKlasör != "") GelenAdres.InitialDirectory = BelliKlasör;
        if (DosyaAd != "") GelenAdres.FileName = DosyaAd;
        // Returns "" when the dialog is cancelled or closed, and the chosen full path otherwise.
        return GelenAdres.ShowDialog() != DialogResult.OK ? "" : GelenAdres.FileName;
    }
    /// <summary>
    /// Works like AçilacakDosyaAdiÖğren, but with a save dialog that requires the folder path to
    /// exist. Its Tip list and filters differ in places. Tips with no title of their own keep the
    /// caller's Title, which may be empty.
    /// </summary>
    public static string KaydedilecekDosyaAdiÖğren(string Tip, string Title = "", string BelliKlasör = "", string DosyaAd = "")
    {
        string Filtre = "";
        string Başlik = Title;
        switch (Tip)
        {
            case "MiCorTa":
                Title = "Kurumlar Vergisi";
                Filtre = "Hesaplama Verileri|*.akvx";
                break;
            case "EnfJust":
                Title = "Enflasyon Düzeltmesi Projesi Kaydetme";
                Filtre = "Düzeltilmiş Bilançoları|*.enzx";
                break;
            case "Enflasyon":
                Title = "Enflasyon Düzeltmesi Projesi Kaydetme";
                Filtre = "Düzeltilmiş Bilançoları|*.Enz";
                break;
            case "Teşvik Belgeli Yatırım":
                Title = "Teşvik Belgeli Yatırım";
                Filtre = "Teşvik Belgeli Yatırım Bilgileri|*.ikvx";
                break;
            case "Teşvik Belgeli Yatırım-e":
                Title = "Teşvik Belgeli Yatırım";
                Filtre = "Teşvik Belgeli Yatırım Bilgileri|*.ikv";
                break;
            case "Yeniden Değerleme #3":
                Title = "Yeniden Değerleme Bilgileri";
                Filtre = "Yeniden Değerleme Bilgileri|*.Ydg3";
                break;
            case "Yeniden Değerleme":
                Title = "Yeniden Değerleme Bilgileri";
                Filtre = "Yeniden Değerleme Bilgileri|*.Ydg";
                break;
            case "TL Mevduat #2":
                Title = "TL Dönüşüm Bilgileri";
                Filtre = "TL Dönüşüm Bilgileri|*.tld2";
                break;
            case "TL Mevduat":
                Title = "TL Dönüşüm Bilgileri";
                Filtre = "TL Dönüşüm Bilgileri|*.tld";
                break;
            case "Şifre":
                Title = "Şifreler Kayıt Dosyası";
                Filtre = "Şifre Kayıtları|*.Sfr";
                break;
            case "Dbs":
                Title = "Defter Beyan Sistemi";
                Filtre = "DBS Kayıtları|*.Dbs";
                break;
            case "Denetim":
                Title = "e-Denetim Projeleri";
                Filtre = "e-Denetim Proje Dosyaları|*.Dnt";
                break;
            case "Geçici Vergi":
                Title = "Geçici Vergi Bilgileri";
                Filtre = "Geçici Vergi Bilgileri|*.Gec";
                break;
            case "Kv":
                Title = "İndirimli Kurumlar Vergisi";
                Filtre = "İndirimli Kurumlar Vergisi|*.ikv";
                break;
            case "VUK2TFRS":
                Title = "Finansal Raporlama Standardı Dosyaları";
                Filtre = "Dönüştürülmüş Tablolar|*.Frz";
                break;
            case "Analiz":
                Title = "Mali Tablo Analiz Dosyaları";
                Filtre = "Analiz Dosyaları|*.Mtz";
                break;
            case "Excel":
                Title = "Excel Dosyası";
                Filtre = "Excel Belgeleri (*.xlsx)|*.xlsx;*.xls;*.xlsb;*.xltx;*.xlt";
                break;
            case "Pdf":
                Filtre = "Pdf Uzantılı Dosyalar (*.pdf)|*.pdf";
                break;
            case "Txt":
                Filtre = "Metin Dosyaları (*.txt)|*.txt";
                break;
            case "Csv":
                Title = "CSV Dosyası";
                Filtre = "CSV (Virgülle ayrılmış) (*.csv)|*.csv";
                break;
            case "Zip":
                Filtre = "Sıkıştırılmış Dosyalar (*.zip)|*.zip";
                break;
            case "Resim":
                Filtre = "Resim Dosyaları|*.png;*.gif;*.bmp;*.jpeg;*.jpg|Png Formatında (*.png)|*.png|Bitmap Formatında (*.bmp)|*.bmp|Gif Formatında (*.gif)|*.gif|Jpeg Formatında (*.jpeg)|*.jpeg;*.jpg|Ikon Formatında (*.ico)|*.ico";
                break;
            case "KKM Çıktısı":
            case "Gecikme Çıktısı":
            case "Bordro Çıktısı":
                Filtre = "Desteklenen Çıktılar|*.png;*.docx;*.pdf|Word Belgeleri (*.docx)|*.docx|Pdf Uzantılı Dosyalar (*.pdf)|*.pdf|Resim Dosyaları (*.png)|*.png";
                break;
            default:
                Title = "Dosya seçiniz";
                Filtre = "Tüm Dosyalar (*.*)|*.*";
                break;
        }
        SaveFileDialog GelenAdres = new SaveFileDialog() { Title = Başlik != "" ? Başlik : Title, Filter = Filtre, RestoreDirectory = true, CheckPathExists = true };
        if (BelliKlasör != "") GelenAdres.InitialDirectory = BelliKlasör;
        if (DosyaAd != "") GelenAdres.FileName = DosyaAd;
        return GelenAdres.ShowDialog() != DialogResult.OK ? "" : GelenAdres.FileName;
    }
    public static bool KlasörOluştur(string Klasör)
    {
        // CreateDirectory also succeeds when the folder already exists, so true means the folder
        // is there afterwards.
        try { Directory.CreateDirectory(Klasör); return true; }
        catch
        {
            Uyar("Bir engel nedeniyle, aşağıdaki çalışma klasörü oluşturulamadı! \n" + Klasör + "\n\n Yönetici olarak çalıştırmayı deneyiniz.");
            return false;
        }
    }
    public static bool KlasörüSil(string Klasör)
    {
        // Deletes the folder with everything inside it. An empty path or any failure returns false
        // and shows no message.
        if (!string.IsNullOrEmpty(Klasör)) { try { Directory.Delete(Klasör, true); return true; } catch { } }
        return false;
    }
    public static bool DosyaVar(string Dosya) { return File.Exists(Dosya); }
    public static void DosyaSil(string Dosya)
    {
        if (DosyaVar(Dosya))
        {
            try
            {
                // The attributes are reset first because File.Delete fails on read-only files.
                // Errors are shown in a message box and not rethrown.
                File.SetAttributes(Dosya, FileAttributes.Normal);
                File.Delete(Dosya);
            }
            catch (Exception hata) { MessageBox.Show(hata.Message); }
        }
    }
    public static string ExeYolu() { return Path.GetDirectoryName(Application.ExecutablePath); }
    public static string ExeAdi() { return Path.GetFileNameWithoutExtension(Application.ExecutablePath); }
    /// <summary>
    /// Only builds a random path under the temp folder; nothing is created on disk.
    /// </summary>
    public static string GeçiciKlasörÖğren() { return Path.GetTempPath() + Path.GetRandomFileName(); }
    //------------------------------------------ DOSYALAR VE KLASÖRLER Bitiş ---
    //------------------------------------------ Formlar Başlangıç -------------
    public static void FormuOrtala(Form F)
    {
        // A maximized or minimized form is left alone. Subtracting 50 from the height puts a
        // normal form 25 pixels above the true vertical centre of the primary screen.
        if (F.WindowState == FormWindowState.Normal)
        {
            F.Top = (Screen.PrimaryScreen.Bounds.Height - F.Height - 50) / 2;
            F.Left = (Screen.PrimaryScreen.Bounds.Width - F.Width) / 2;
        }
    }
    //------------------------------------------ Formlar Bitiş -----------------
    public static void Bekle(int Süre) { System.Threading.Thread.Sleep(Süre); }
    /// <summary>
    /// Hashes a byte array with the algorithm named by Yöntem; any unknown name uses SHA-256. "Hex"
    /// gives two lowercase hex digits per byte, and any other format gives Base64. Null data gives
    /// "".
    /// </summary>
    public static string HashHesapla_Veri(byte[] Veri, string Yöntem, string SonuçFormat = "Hex")
    {
        StringBuilder Sonuç = new StringBuilder();
        if (Veri != null)
        {
            byte[] Özet;
            switch (Yöntem)
            {
                case "Md5":
                    Özet = MD5.Create().ComputeHash(Veri);
                    break;
                case "RipemD":
                    Özet = RIPEMD160.Create().ComputeHash(Veri);
                    break;
                case "Sha1":
                    Özet = SHA1.Create().ComputeHash(Veri);
                    break;
                case "Sha384":
                    Özet = SHA384.Create().ComputeHash(Veri);
                    break;
                case "Sha512":
                    Özet = SHA512.Create().ComputeHash(Veri);
                    break;
                default:
                    Özet = SHA256.Create().ComputeHash(Veri);
                    break;
            }
            if (SonuçFormat == "Hex") { for (int Ndx = 0; Ndx < Özet.Length; Ndx++) Sonuç.Append(Özet[Ndx].ToString("x2")); }
            else return Convert.ToBase64String(Özet);
        }
        return Sonuç.ToString();
    }
    public static string HashHesapla(string Dosya, string Yöntem, string SonuçFormat = "Hex")
    {
        if (DosyaVar(Dosya))
        {
            // A missing file returns null, which callers can tell apart from the "" of null data.
            byte[] Veri = File.ReadAllBytes(Dosya);
            return HashHesapla_Veri(Veri, Yöntem, SonuçFormat);
        }
        else return null;
    }
    /// <summary>
    /// Encoding.Default depends on the runtime and system settings, so text and bytes match only
    /// when both sides use the same encoding.
    /// </summary>
    public static string ByteMetneÇevir(byte[] Gelen) { return Encoding.Default.GetString(Gelen); }
    public static byte[] MetniByteÇevir(string Gelen) { return Encoding.Default.GetBytes(Gelen); }
    //----------------------------------------------------------------------------- BAŞKA BİR UYGULAMAYI KAPATMA İŞLEMLERİ ---
    public static bool ÇalişiyorsaKapat(string Dosya)
    {
        bool Durum = false;
        // Processes are found by file name without the extension. Each one is killed only when its
        // main module path equals Dosya exactly, compared case-sensitively, so a program with the
        // same name in another folder is left running.
        foreach (Process prog in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Dosya)))
        {
            if (prog.MainModule.FileName == Dosya)
            {
                Durum = true;
                prog.Kill();
                // Waiting for the process to exit means that when this method returns true, the
                // executable is no longer held by that process.
                prog.WaitForExit();
            }
            prog.Dispose();
        }
        // True when at least one matching process was ended; each process object is disposed
        // whether or not it matched.
        return Durum;
    }
    //------------------------------------------------------------------------------- BAŞKA BİR UYGULAMAYI KAPATMA İŞLEMLERİ SONU ---
    //-------------------------------------------------- SAYI HESAPLAMA BAŞLANGIÇ -------
    public static bool isNumeric(string Değer) { return Double.TryParse(Değer, out _); }
}
