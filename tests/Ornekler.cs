/*
 * Writes throwaway test inputs to disk: a fresh temporary folder, UBL-TR invoice XML files and
 * one-page KDV-1 declaration PDFs. Fatura builds the invoice XML by string interpolation, with one
 * InvoiceLine per tuple, and saves it in the given folder. Beyan draws a fixed list of text lines
 * down an A4 page with PdfPig and saves the PDF. Both return the full path of the file they wrote.
 * Amounts are formatted by Sayı in the XML and by Genel.RakamYaz in the PDF.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Test inputs the tests make themselves: UBL-TR e-invoices and KDV-1 declaration PDFs.
static class Örnekler
{
    /// <summary>
    /// Each call makes a new directory under the system temp path, named with a dash-free GUID, so
    /// tests do not share a folder. Nothing here deletes it.
    /// </summary>
    public static string Klasör() { string K = Path.Combine(Path.GetTempPath(), "kdviade_test_" + Guid.NewGuid().ToString("N")); Directory.CreateDirectory(K); return K; }

    /// <summary>
    /// The invariant culture keeps a dot decimal separator on any machine, with no grouping. For
    /// example, 1234.5 becomes "1234.50".
    /// </summary>
    static string Sayı(double D) => D.ToString("0.00", CultureInfo.InvariantCulture);

    // Satırlar: (cins, miktar, tutar, kdv, tevkifat)
    public static string Fatura(string Klasör, string No, string SatıcıVKN, string Satıcı, string AlıcıVKN, DateTime Tarih,
        string Para = "TRY", double Kur = 1, params (string Cins, double Miktar, double Tutar, double KDV, double Tevkifat)[] Satırlar)
    {
        // Both parties get the same fixed address, tax office and contact details; only the VKN
        // and the name change.
        string Kişi(string Vkn, string Unvan) => $@"<cac:Party><cac:PartyIdentification><cbc:ID schemeID=""VKN"">{Vkn}</cbc:ID></cac:PartyIdentification>
<cac:PartyName><cbc:Name>{Unvan}</cbc:Name></cac:PartyName>
<cac:PostalAddress><cbc:StreetName>Atatürk Cad.</cbc:StreetName><cbc:BuildingNumber>5</cbc:BuildingNumber><cbc:CitySubdivisionName>Kadıköy</cbc:CitySubdivisionName><cbc:CityName>İstanbul</cbc:CityName><cac:Country><cbc:Name>Türkiye</cbc:Name></cac:Country></cac:PostalAddress>
<cac:PartyTaxScheme><cac:TaxScheme><cbc:Name>Kadıköy VD</cbc:Name></cac:TaxScheme></cac:PartyTaxScheme>
<cac:Contact><cbc:Telephone>0216 5550000</cbc:Telephone><cbc:Telefax>0216 5550001</cbc:Telefax><cbc:ElectronicMail>bilgi@ornek.com</cbc:ElectronicMail></cac:Contact></cac:Party>";
        // Line IDs are the 1-based tuple index. The withholding element appears only when Tevkifat
        // is above zero. Percent is always 20, whatever KDV is passed. PriceAmount is Tutar
        // divided by Miktar, so Tutar 1000 and Miktar 4 give 250.00.
        string Kalemler = string.Concat(Satırlar.Select((s, i) => $@"<cac:InvoiceLine><cbc:ID>{i + 1}</cbc:ID><cbc:InvoicedQuantity unitCode=""C62"">{Sayı(s.Miktar)}</cbc:InvoicedQuantity>
<cbc:LineExtensionAmount currencyID=""{Para}"">{Sayı(s.Tutar)}</cbc:LineExtensionAmount>
<cac:TaxTotal><cbc:TaxAmount currencyID=""{Para}"">{Sayı(s.KDV)}</cbc:TaxAmount><cac:TaxSubtotal><cbc:TaxableAmount>{Sayı(s.Tutar)}</cbc:TaxableAmount><cbc:TaxAmount>{Sayı(s.KDV)}</cbc:TaxAmount><cbc:Percent>20</cbc:Percent><cac:TaxCategory><cac:TaxScheme><cbc:Name>KDV</cbc:Name><cbc:TaxTypeCode>0015</cbc:TaxTypeCode></cac:TaxScheme></cac:TaxCategory></cac:TaxSubtotal></cac:TaxTotal>
" + (s.Tevkifat > 0 ? $@"<cac:WithholdingTaxTotal><cbc:TaxAmount currencyID=""{Para}"">{Sayı(s.Tevkifat)}</cbc:TaxAmount></cac:WithholdingTaxTotal>" : "") +
            $@"<cac:Item><cbc:Name>{s.Cins}</cbc:Name></cac:Item><cac:Price><cbc:PriceAmount>{Sayı(s.Tutar / s.Miktar)}</cbc:PriceAmount></cac:Price></cac:InvoiceLine>
"));
        // The PricingExchangeRate block is added only when Para is not "TRY", so Kur has no effect
        // on TRY invoices. The buyer name is fixed and only its VKN varies.
        string Xml = $@"<?xml version=""1.0"" encoding=""UTF-8""?>
<Invoice xmlns=""urn:oasis:names:specification:ubl:schema:xsd:Invoice-2"" xmlns:cac=""urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"" xmlns:cbc=""urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2"">
<cbc:UBLVersionID>2.1</cbc:UBLVersionID><cbc:CustomizationID>TR1.2</cbc:CustomizationID><cbc:ProfileID>TICARIFATURA</cbc:ProfileID>
<cbc:ID>{No}</cbc:ID><cbc:IssueDate>{Tarih:yyyy-MM-dd}</cbc:IssueDate><cbc:InvoiceTypeCode>SATIS</cbc:InvoiceTypeCode><cbc:DocumentCurrencyCode>{Para}</cbc:DocumentCurrencyCode>
<cac:DespatchDocumentReference><cbc:ID>IRS{No}</cbc:ID><cbc:IssueDate>{Tarih:yyyy-MM-dd}</cbc:IssueDate></cac:DespatchDocumentReference>
<cac:AccountingSupplierParty>{Kişi(SatıcıVKN, Satıcı)}</cac:AccountingSupplierParty>
<cac:AccountingCustomerParty>{Kişi(AlıcıVKN, "Alıcı Ticaret A.Ş.")}</cac:AccountingCustomerParty>
" + (Para != "TRY" ? $"<cac:PricingExchangeRate><cbc:SourceCurrencyCode>{Para}</cbc:SourceCurrencyCode><cbc:TargetCurrencyCode>TRY</cbc:TargetCurrencyCode><cbc:CalculationRate>{Sayı(Kur)}</cbc:CalculationRate></cac:PricingExchangeRate>\n" : "") +
            Kalemler + "</Invoice>";
        // The file name is the invoice number, so two calls with the same No in one folder
        // overwrite each other.
        string Dosya = Path.Combine(Klasör, No + ".xml");
        File.WriteAllText(Dosya, Xml);
        return Dosya;
    }

    // A KDV-1 (1015 A) declaration whose lines sit where ebyn_kdv reads them.
    public static string Beyan(string Klasör, string VKN, int Yıl, string Ay, double Devreden, double SonrakiDevreden, double Ödenecek,
        double Matrah20 = 100000, double Vergi20 = 20000, double BuDönemIndirim = 18000, Func<string[], string[]> Düzenle = null)
    {
        string R(double D) => Genel.RakamYaz(D, true);
        // Hesaplanan is just Vergi20. Toplam is the deduction total: a Devreden of 5000 plus the
        // default 18000 gives 23000.
        double Hesaplanan = Vergi20, Toplam = Devreden + BuDönemIndirim;
        // Array order is the page order, because each entry's height comes from its index. The
        // rate breakdown row uses five times BuDönemIndirim as the base, so 18000 gives a base of
        // 90000.
        string[] Satırlar =
        {
            "KATMA DEĞER VERGİSİ BEYANNAMESİ", "1015 A", "Aylık Beyanname", "Düzeltme Beyannamesi Değil", "VERGİ DAİRESİ", "Vergi Dairesi Bilgileri",
            "Kadıköy Yıl " + Yıl, "Vergilendirme Dönemi", "Dönem Tipi Aylık Ay " + Ay, "Vergi Kimlik Numarası " + VKN, "E-Posta Adresi mukellef@ornek.com",
            "Ticaret Sicil Numarası : 12345 Telefon Numarası 0216 5551234", "Soyadı (Unvanı) Örnek Tekstil Sanayi A.Ş.", "Adı (Unvanın Devamı)",
            "MATRAH", "KDV Hesaplama", "TAM TEVKİFAT UYGULANMAYAN İŞLEMLER", "Matrah KDV Oranı Vergi",
            R(Matrah20) + " 20 " + R(Vergi20), "Toplam", "Bilgi", "Bilgi", "Bilgi", "İNDİRİMLER",
            "Matrah Toplamı " + R(Matrah20), "Hesaplanan Katma Değer Vergisi " + R(Hesaplanan), "0,00", "İlave Edilecek KDV", R(Hesaplanan),
            "Önceki Dönemden Devreden İndirilecek KDV " + R(Devreden), "Yurtiçi Alımlara İlişkin KDV " + R(BuDönemIndirim), R(Toplam), "İndirimler Toplamı",
            "BU DÖNEME AİT İNDİRİLECEK KDV TUTARININ ORANLARA GÖRE DAĞILIMI", "Oran Bedel Vergi", "20 " + R(BuDönemIndirim * 5) + " " + R(BuDönemIndirim), "Toplam",
            "SONUÇ HESAPLARI", "0,00", "İade Edilebilir KDV", R(Ödenecek), "Ödenmesi Gereken KDV", "0,00", "Bilgi", "0,00",
            "0,00", "İade Edilmesi Gereken Katma Değer Vergisi", R(SonrakiDevreden), "Son"
        };
        // Düzenle receives the whole array, and whatever it returns is drawn in its place. This
        // lets a test drop, change or reorder lines.
        if (Düzenle != null) Satırlar = Düzenle(Satırlar);
        var Belge = new PdfDocumentBuilder();
        // The font is read from a fixed Linux path, so File.ReadAllBytes throws where DejaVuSans
        // is not installed.
        var Yazı = Belge.AddTrueTypeFont(File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf"));
        var Sayfa = Belge.AddPage(PageSize.A4);
        // Each line is 8-point text at x 30, 15 points below the one before. With the 50 default
        // lines, the last sits at y 85.
        for (int i = 0; i < Satırlar.Length; i++) Sayfa.AddText(Satırlar[i], 8, new PdfPoint(30, 820 - i * 15), Yazı);
        // The name is built from the VKN, year and month, so repeating that trio in one folder
        // overwrites the earlier PDF.
        string Dosya = Path.Combine(Klasör, $"KDV_{VKN}_{Yıl}_{Ay}.pdf");
        File.WriteAllBytes(Dosya, Belge.Build());
        return Dosya;
    }
}
