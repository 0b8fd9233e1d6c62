/*
 * Tests for the non-visual parts: reading e-invoice XML and VAT return PDFs, storing YMM and
 * contract records in a SQLite file through MSSQL, and the Genel, Secret and EPosta helpers. Files
 * other than invoices or returns must read with Geçerli false rather than throw. Each test uses
 * its own folder from Örnekler.Klasör.
 */
using System;
using System.IO;
using System.Linq;
using AktarV1;
using Xunit;

public class MotorTestleri
{
    [Fact]
    public void EFaturaOkunur()
    {
        string K = Örnekler.Klasör();
        // Two goods lines are given as (name, quantity, amount, VAT, withholding), and the USD
        // rate is 30.5.
        string D = Örnekler.Fatura(K, "ABC2026000000001", "1234567890", "Satıcı Gıda Ltd.", "9876543210", new DateTime(2026, 3, 15), "USD", 30.5,
            ("Un", 10, 1000, 200, 0), ("Şeker", 5, 500, 100, 50));
        eFatura._Fatura F = eFatura.FaturaOku(D);
        Assert.True(F.Geçerli);
        Assert.Equal("ABC2026000000001", F.Nosu);
        Assert.Equal(new DateTime(2026, 3, 15), F.Tarih);
        Assert.Equal("1234567890", F.Satici.VKN);
        Assert.Equal("Satıcı Gıda Ltd.", F.Satici.Unvan);
        Assert.Equal("9876543210", F.Alici.VKN);
        Assert.Equal("İstanbul", F.Satici.Adres.Şehir);
        Assert.Equal("0216 5550000", F.Satici.Iletişim.TelNo);
        Assert.Equal("USD", F.ParaBirimi);
        Assert.Equal(30.5, F.DövizKuru);
        Assert.Equal(2, F.Mal.Length);
        Assert.Equal("Şeker", F.Mal[1].Cins);
        // Quantity is read as text, and the unit is Adet.
        Assert.Equal("5", F.Mal[1].Miktar);
        Assert.Equal("Adet", F.Mal[1].Ölçü);
        Assert.Equal(500, F.Mal[1].Tutar);
        Assert.Equal(100, F.Mal[1].KDV);
        Assert.Equal(50, F.Mal[1].Tevkifat);
        // The sample's waybill number is "IRS" followed by the invoice number.
        Assert.Equal("IRSABC2026000000001", F.Irsaliye[0].Nosu);

        string Başka = Path.Combine(K, "not.xml");
        // XML that is not an invoice is read as not valid.
        File.WriteAllText(Başka, "<Order><ID>1</ID></Order>");
        Assert.False(eFatura.FaturaOku(Başka).Geçerli);
    }

    [Fact]
    public void BeyannameOkunur()
    {
        string K = Örnekler.Klasör();
        // Carried-in deduction 3.000, then 0, then a payable of 4.000.
        var B = ebyn_kdv.BeyanBilgileriniOku(Örnekler.Beyan(K, "1234567890", 2026, "Şubat", 3000, 0, 4000));
        Assert.True(B.Temel.Geçerli);
        Assert.Equal("Kadıköy", B.Temel.VD);
        Assert.Equal(2026, B.Temel.Yil);
        Assert.Equal("Şubat", B.Temel.Ay);
        // Dönem joins the year and the two-digit month with "//".
        Assert.Equal("2026//02", B.Temel.Dönem);
        Assert.Equal("1234567890", B.Temel.Mükellef.VKN);
        Assert.Equal("Örnek Tekstil Sanayi A.Ş.", B.Temel.Mükellef.Unvan);
        Assert.Equal(100000, B.Matrah[4].Matrah);
        Assert.Equal(20000, B.Matrah[4].Vergi);
        Assert.Equal(20000, B.ToplamKDV[3]);
        // The deductions are carried-in 3.000, this period 18.000 and their total 21.000.
        Assert.Equal(new double[] { 3000, 18000, 21000 }, B.Indirimler.Select(i => i.Vergi));
        Assert.Equal(18000, B.Indirim[4].Vergi);
        Assert.Equal(4000, B.Sonuç[2]);

        string Pdf = Path.Combine(K, "baska.pdf");
        var Belge = new UglyToad.PdfPig.Writer.PdfDocumentBuilder();
        // A PDF with fifteen plain text lines is built with a system TrueType font and must read
        // as not a return.
        var Yazı = Belge.AddTrueTypeFont(File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf"));
        var Sayfa = Belge.AddPage(UglyToad.PdfPig.Content.PageSize.A4);
        for (int i = 0; i < 15; i++) Sayfa.AddText("Satır " + i, 8, new UglyToad.PdfPig.Core.PdfPoint(30, 800 - i * 15), Yazı);
        File.WriteAllBytes(Pdf, Belge.Build());
        Assert.False(ebyn_kdv.BeyanBilgileriniOku(Pdf).Temel.Geçerli);
    }

    [Fact]
    public void EksikBölümler_OkumayiDurdurmaz()
    {
        string K = Örnekler.Klasör();
        string D = Örnekler.Fatura(K, "ALT1", "1234567890", "Satıcı Ltd.", "9876543210", new DateTime(2026, 3, 15), "TRY", 1, ("Un", 10, 1000, 200, 0));
        // Removing every TaxSubtotal block still leaves the line's VAT of 200 readable.
        File.WriteAllText(D, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(D), "<cac:TaxSubtotal>.*?</cac:TaxSubtotal>", ""));
        eFatura._Fatura F = eFatura.FaturaOku(D);
        Assert.True(F.Geçerli);
        Assert.Equal(200, F.Mal.Single().KDV);

        var B = ebyn_kdv.BeyanBilgileriniOku(Örnekler.Beyan(K, "1234567890", 2026, "Mart", 0, 0, 4000,
            Düzenle: s => s.Where(x => x != "İade Edilmesi Gereken Katma Değer Vergisi").ToArray()));
        Assert.Equal(4000, B.Sonuç[2]);

        B = ebyn_kdv.BeyanBilgileriniOku(Örnekler.Beyan(K, "1234567890", 2026, "Nisan", 0, 0, 4000, Düzenle: s =>
        {
            var L = s.ToList();
            // Text rows 20 and 22 become the partial withholding heading and column titles, and a
            // data row is inserted after them.
            L[20] = "KISMİ TEVKİFAT UYGULANAN İŞLEMLER";
            L[22] = "İşlem Türü Matrah Oran Tevkifat Vergi";
            L.Insert(23, "Yapım İşleri 10.000,00 20 4/10 1.200,00");
            return L.ToArray();
        }));
        // The row gives base 10.000, rate 4/10 and tax 1.200, and the operation name keeps its
        // trailing space.
        Assert.Equal((10000, "4/10", 1200, "Yapım İşleri "), (B.KismiTevkifat.Single().Matrah, B.KismiTevkifat[0].TevOran, B.KismiTevkifat[0].Vergi, B.KismiTevkifat[0].Işlem));
    }

    [Fact]
    public void SözleşmeKayitlariTutulur_LisansReddedilir()
    {
        // The Server part is present, yet the data still goes to the SQLite file named after
        // Database.
        MSSQL.VtBağlantiCümlesi = "Server=localhost; Database=" + Path.Combine(Örnekler.Klasör(), "vt.sqlite");
        Assert.True(MSSQL.Ymm_Ekle(7, 0, "Ali Veli", 123, 456, "İstanbul", "Kadıköy", "1111111111", "Adres", "0216", "0217"));
        int Id = int.Parse(MSSQL.Ymm_Listesi(7).Single().Split('|')[0]);
        Assert.Equal("Ali Veli|123|456|İstanbul|Kadıköy|1111111111|Adres|0216|0217", MSSQL.Ymm_Bilgileri(Id));
        // Adding with id 0 and the same details a second time keeps one record with the same id
        // and the new name.
        Assert.True(MSSQL.Ymm_Ekle(7, 0, "Ali Veli Yeni", 123, 456, "İstanbul", "Kadıköy", "1111111111", "Adres", "0216", "0217"));
        Assert.Equal(Id + "|Ali Veli Yeni", MSSQL.Ymm_Listesi(7).Single());
        // An owner with no records gives null rather than an empty list.
        Assert.Null(MSSQL.Ymm_Listesi(8));

        Assert.True(MSSQL.Sözleşme_Ekle(0, Id, "Firma A.Ş.", "Kadıköy", "2222222222", "Adres", "0216", "0217", "KDV İadesi", new DateTime(2026, 1, 2), "S-1", "2026 / 10.000"));
        string[] S = MSSQL.Sözleşme_Listesi(Id).Single().Split('|');
        Assert.Equal(new[] { "Firma A.Ş.", "2222222222" }, S.Skip(1));
        string[] Bilgi = MSSQL.Sözleşme_Bilgileri(int.Parse(S[0])).Split('|');
        Assert.Equal(new DateTime(2026, 1, 2), Convert.ToDateTime(Bilgi[7]));
        // Passing the contract id updates that record in place.
        Assert.True(MSSQL.Sözleşme_Ekle(int.Parse(S[0]), Id, "Firma Yeni A.Ş.", "Kadıköy", "2222222222", "Adres", "0216", "0217", "KDV İadesi", new DateTime(2026, 1, 2), "S-1", ""));
        Assert.StartsWith("Firma Yeni A.Ş.|", MSSQL.Sözleşme_Bilgileri(int.Parse(S[0])));
        MSSQL.Sözleşme_Sil(int.Parse(S[0]));
        Assert.Null(MSSQL.Sözleşme_Listesi(Id));
        MSSQL.Ymm_Sil(Id);
        Assert.Null(MSSQL.Ymm_Listesi(7));

        // Logging in with the licence server unreachable throws, and changing the password returns
        // false.
        Assert.ThrowsAny<Exception>(() => MSSQL.Giriş("firma", "kisi", "sifre", "KDVIade"));
        Assert.False(MSSQL.ŞifreDeğiştir(1, "yeni"));
    }

    [Fact]
    public void TürkçeRakamlar_DiziBoyutu_Şifre_EPosta_TCKimlik()
    {
        // Turkish number text uses dots for thousands and a comma for decimals, and a trailing
        // "TL" is ignored.
        Assert.Equal(1234567.89, Genel.RakamDeğeri("1.234.567,89"));
        Assert.Equal(-12.5, Genel.RakamDeğeri("-12,5 TL"));
        Assert.Equal(0, Genel.RakamDeğeri(""));
        // e_RakamDeğeri reads a dot as the decimal point.
        Assert.Equal(1234.5, Genel.e_RakamDeğeri("1234.50"));
        Assert.Equal("1.234.567,89", Genel.RakamYaz(1234567.89, true));
        // Zero is written as an empty string when the third flag is set.
        Assert.Equal("", Genel.RakamYaz(0, false, true));
        Assert.Equal("-500,00", Genel.RakamYaz(-500, true));

        string Kodlu = Secret.BasitŞifrele("Deneme 123 Abz");
        Assert.NotEqual("Deneme 123 Abz", Kodlu);
        // Encoding with "-" reverses the default encoding.
        Assert.Equal("Deneme 123 Abz", Secret.BasitŞifrele(Kodlu, "-"));

        Assert.True(EPosta.EPostaAdresiGeçerli("ali@ornek.com"));
        Assert.False(EPosta.EPostaAdresiGeçerli("ali@ornek"));
        Assert.False(EPosta.EPostaAdresiGeçerli("ali veli@ornek.com"));
        Assert.False(EPosta.EPostaAdresiGeçerli("a@b@ornek.com"));

        int[,] Dizi = { { 1, 2, 3 }, { 4, 5, 6 } };
        // Shrinking to 2×2 keeps the top-left values.
        Genel.YenidenBoyutlandir(ref Dizi, 2, 2);
        Assert.Equal(new[,] { { 1, 2 }, { 4, 5 } }, Dizi);

        Assert.True(Genel.TCKimlikGeçerli("10000000146"));
        Assert.False(Genel.TCKimlikGeçerli("10000000147"));
        // An empty ID number is not valid.
        Assert.False(Genel.TCKimlikGeçerli("", false));
    }
}
