/*
 * Builds fixed column layouts on an Ex_Grid for invoice, waybill, e-archive, ledger and VAT
 * tables. Nearly every public method follows the same sequence: clear ReadOnly, call
 * VarsayilanÖnDeğerler(42), append unnamed text columns with a header, width and Tag category
 * string, call SonAyarlar(false), then adjust the row headers and restore ReadOnly.
 * Liste_Ortak_Mal and Liste_Ortak_Irsaliye append shared column groups, so the list builders can
 * combine them. SiralamaBoyutlandirmaIptal locks sorting and sizing, and it only affects columns
 * that already exist when it runs.
 */
using System.Windows.Forms;

internal class GridTasarla
{
    /// <summary>
    /// Appends five columns in order: goods or service type, quantity, and three money columns. The
    /// same five columns with the same widths and tags are also built by Liste_Ortak_Mal, so an
    /// edit here does not carry over there.
    /// </summary>
    public static void Mal_Hizmet_Liste(Ex_Grid G)
    {
        // ReadOnly is turned off while the layout is built and set back on as the last step, so
        // the finished grid is read-only again.
        G.ReadOnly = false;
        // Runs before any column is added, so whatever it sets on the grid comes before the
        // columns.
        G.VarsayilanÖnDeğerler(42);
        // The column name is empty, so columns can only be reached by position; cc is taken as the
        // last column to get the one just added.
        G.Columns.Add("", "Mal veya Hizmet Cinsi");
        var cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 160;
        // Tag holds a category string. Across this class the values are Metin, Para, Tarih, Rakam
        // and Oran, and the shown code only stores them.
        cc.Tag = "Metin";
        G.Columns.Add("", "Miktar");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 82;
        // Quantity is the only Metin column here that gets explicit right alignment; the Para
        // columns get none in this code.
        cc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        cc.Tag = "Metin";
        G.Columns.Add("", "Toplam Tutar");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 110;
        cc.Tag = "Para";
        G.Columns.Add("", "Toplam KDV");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "KDV Tevkifat");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        // Called after all columns exist, so whatever it does covers the complete set.
        G.SonAyarlar(false);
        G.RowHeadersWidth = 30;
        G.ReadOnly = true;
    }

    /// <summary>
    /// Six columns: invoice date, number, three money columns and currency. The currency column
    /// here is 64 wide, while Liste_Fatura and EArşiv use 32.
    /// </summary>
    public static void Fatura_Liste(Ex_Grid G)
    {
        G.ReadOnly = false;
        G.VarsayilanÖnDeğerler(42);
        G.Columns.Add("", "Fat. Tarihi");
        var cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 64;
        cc.Tag = "Tarih";
        G.Columns.Add("", "Fatura No");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 114;
        cc.Tag = "Metin";
        G.Columns.Add("", "Toplam Tutar");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 110;
        cc.Tag = "Para";
        G.Columns.Add("", "Toplam KDV");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "KDV Tevkifat");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Para Cinsi");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 64;
        cc.Tag = "Metin";
        G.SonAyarlar(false);
        G.RowHeadersWidth = 30;
        G.ReadOnly = true;
    }

    /// <summary>
    /// A five-column summary per seller. The count column is tagged Rakam rather than Metin or
    /// Para.
    /// </summary>
    public static void Fatura_Icmal(Ex_Grid G)
    {
        G.ReadOnly = false;
        G.VarsayilanÖnDeğerler(42);
        G.Columns.Add("", "Satıcının Adı Soyadı/Unvanı");
        var cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 203;
        cc.Tag = "Metin";
        G.Columns.Add("", "Adet");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 40;
        cc.Tag = "Rakam";
        G.Columns.Add("", "Toplam Tutar");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 110;
        cc.Tag = "Para";
        G.Columns.Add("", "Toplam KDV");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "KDV Tevkifat");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.SonAyarlar(false);
        G.RowHeadersWidth = 30;
        G.ReadOnly = true;
    }

    /// <summary>
    /// Ten columns: seller, tax or identity number, invoice number and date, three money columns,
    /// currency, goods type and quantity.
    /// </summary>
    public static void EArşiv(Ex_Grid G)
    {
        G.ReadOnly = false;
        G.VarsayilanÖnDeğerler(42);
        G.Columns.Add("", "Satıcının Adı Soyadı/Unvanı");
        var cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 203;
        cc.Tag = "Metin";
        G.Columns.Add("", "Vergi/TCKN");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 75;
        cc.Tag = "Metin";
        G.Columns.Add("", "Fatura No");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 114;
        cc.Tag = "Metin";
        G.Columns.Add("", "Fat. Tarihi");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 64;
        cc.Tag = "Tarih";
        G.Columns.Add("", "Toplam Tutar");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 110;
        cc.Tag = "Para";
        G.Columns.Add("", "Ödenecek Tutar");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Vergiler Toplamı");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Para Cinsi");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 32;
        cc.Tag = "Metin";
        G.Columns.Add("", "Mal veya Hizmet Cinsi");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 160;
        cc.Tag = "Metin";
        G.Columns.Add("", "Miktar");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 82;
        cc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        cc.Tag = "Metin";
        G.SonAyarlar(false);
        // This method ends here, so ReadOnly stays false after the call and the grid remains
        // editable.
        G.RowHeadersWidth = 50;
    }

    /// <summary>
    /// Only the two shared waybill columns are added, followed by ten rows.
    /// </summary>
    public static void Liste_Irsaliye(Ex_Grid G)
    {
        G.ReadOnly = false;
        G.VarsayilanÖnDeğerler(42);
        Liste_Ortak_Irsaliye(G);
        // The rows are added after the columns and before SonAyarlar. Hs191 adds its rows after
        // SonAyarlar instead.
        G.RowCount = 10;
        G.SonAyarlar(false);
        G.RowHeadersWidth = 20;
        G.ReadOnly = true;
    }
    /// <summary>
    /// Adds the five shared goods columns from Liste_Ortak_Mal, then ten rows.
    /// </summary>
    public static void Liste_Mal(Ex_Grid G)
    {
        G.ReadOnly = false;
        G.VarsayilanÖnDeğerler(42);
        Liste_Ortak_Mal(G);
        G.RowCount = 10;
        G.SonAyarlar(false);
        G.RowHeadersWidth = 30;
        G.ReadOnly = true;
    }
    /// <summary>
    /// Builds a 12-column layout by chaining fixed columns and both shared groups. Date, number,
    /// seller and tax ID take positions 0 to 3. Liste_Ortak_Mal adds positions 4 to 8. Currency is
    /// at 9. Liste_Ortak_Irsaliye adds positions 10 and 11. Changing either helper shifts every
    /// later position.
    /// </summary>
    public static void Liste_Fatura(Ex_Grid G)
    {
        G.ReadOnly = false;
        G.VarsayilanÖnDeğerler(42);
        G.Columns.Add("", "Fat. Tarihi");
        var cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 64;
        cc.Tag = "Tarih";
        G.Columns.Add("", "Fatura No");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 114;
        cc.Tag = "Metin";
        G.Columns.Add("", "Satıcının Adı Soyadı/Unvanı");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 203;
        cc.Tag = "Metin";
        G.Columns.Add("", "Vergi/TCKN");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 75;
        cc.Tag = "Metin";
        // Appends at positions 4 to 8 because four columns already exist.
        Liste_Ortak_Mal(G);
        G.Columns.Add("", "Para Cinsi");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 32;
        cc.Tag = "Metin";
        // The waybill pair lands at positions 10 and 11, after the currency column.
        Liste_Ortak_Irsaliye(G);
        G.SonAyarlar(false);
        G.RowHeadersWidth = 50;
        G.ReadOnly = true;
        // Called last, after ReadOnly is restored. It still reaches all 12 columns because they
        // already exist.
        SiralamaBoyutlandirmaIptal(G);
    }
    /// <summary>
    /// Only appends columns. It does not reset ReadOnly, defaults or final settings, so the caller
    /// must surround it with those steps.
    /// </summary>
    static void Liste_Ortak_Irsaliye(Ex_Grid G)
    {
        G.Columns.Add("", "İrs.Tarihi");
        var cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 64;
        cc.Tag = "Tarih";
        G.Columns.Add("", "İrsaliyenin Numarası");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 114;
        cc.Tag = "Metin";
    }
    /// <summary>
    /// Appends five columns the same way, with no setup or final step of its own. It matches the
    /// first five columns of Mal_Hizmet_Liste.
    /// </summary>
    static void Liste_Ortak_Mal(Ex_Grid G)
    {
        G.Columns.Add("", "Mal veya Hizmet Cinsi");
        var cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 160;
        cc.Tag = "Metin";
        G.Columns.Add("", "Miktar");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 82;
        cc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        cc.Tag = "Metin";
        G.Columns.Add("", "Toplam Tutar");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 110;
        cc.Tag = "Para";
        G.Columns.Add("", "Toplam KDV");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "KDV Tevkifat");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
    }
    /// <summary>
    /// Seven columns in two groups. The first four describe the VAT paid in the responsible-party
    /// role. The last three describe the offset refund request.
    /// </summary>
    public static void Kdv_D6(Ex_Grid G)
    {
        G.ReadOnly = false;
        G.VarsayilanÖnDeğerler(42);
        G.Columns.Add("", "Ödeme Türü");
        var cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 90;
        cc.Tag = "Metin";
        G.Columns.Add("", "Dönemi");
        cc = G.Columns[G.Columns.Count - 1];
        // Tooltips use "\n" for a line break, so the hover text shows on two or more lines.
        cc.ToolTipText = "Sorumlu Sıfatıyla Ödenen\nKDV'nin Vergilendirme Dönemi";
        cc.Width = 90;
        cc.Tag = "Metin";
        G.Columns.Add("", "Tarih");
        cc = G.Columns[G.Columns.Count - 1];
        cc.ToolTipText = "Sorumlu Sıfatıyla Ödenen\n KDV'nin Ödeme Tarihi / Mahsup Dilekçesinin Tarihi / Belge Tamamlama Tarihi";
        cc.Width = 75;
        cc.Tag = "Tarih";
        G.Columns.Add("", "Tutar");
        cc = G.Columns[G.Columns.Count - 1];
        cc.ToolTipText = "Sorumlu Sıfatıyla Ödenen\n KDV'nin Tutarı";
        cc.Width = 102;
        cc.Tag = "Para";
        // This repeats the header of the first column. Since the names are empty, only position
        // and tooltip tell the two apart.
        G.Columns.Add("", "Ödeme Türü");
        cc = G.Columns[G.Columns.Count - 1];
        cc.ToolTipText = "Mahsuben Ödeme İse\nİade Talep Edilen Ödeme Türü";
        cc.Width = 90;
        cc.Tag = "Metin";
        G.Columns.Add("", "Dönemi");
        cc = G.Columns[G.Columns.Count - 1];
        cc.ToolTipText = "Mahsuben Ödeme İse\nİade Talep Edilen Vergilendirme Dönemi";
        cc.Width = 90;
        cc.Tag = "Metin";
        G.Columns.Add("", "Dosya No");
        cc = G.Columns[G.Columns.Count - 1];
        cc.ToolTipText = "Mahsuben Ödeme İse\nİade Talep Edilen Dosya No";
        cc.Width = 90;
        cc.Tag = "Metin";
        G.SonAyarlar(false);
        // The VAT tables hide row headers entirely instead of setting a width.
        G.RowHeadersVisible = false;
        // A header height setting only takes effect when ColumnHeadersHeightSizeMode is not
        // AutoSize.
        G.ColumnHeadersHeight = 18;
        // Locking runs after all seven columns exist and before ReadOnly is restored. The order
        // between these two steps does not change which columns are affected.
        SiralamaBoyutlandirmaIptal(G);
        G.ReadOnly = true;
    }

    /// <summary>
    /// Ten columns per document line. The type column is tagged Oran, like the two rate columns.
    /// </summary>
    public static void Kdv_D5(Ex_Grid G)
    {
        G.ReadOnly = false;
        G.VarsayilanÖnDeğerler(42);
        G.Columns.Add("", "TC Kimlik/VKN");
        var cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 80;
        cc.Tag = "Metin";
        G.Columns.Add("", "Ad Soyad (Unvan)");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 222;
        cc.Tag = "Metin";
        G.Columns.Add("", "Evrak Tarihi");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 75;
        cc.Tag = "Tarih";
        G.Columns.Add("", "Evrak Seri-Sıra No");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 110;
        cc.Tag = "Metin";
        G.Columns.Add("", "Cinsi");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 50;
        cc.Tag = "Oran";
        G.Columns.Add("", "Tutar");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Oran");
        cc = G.Columns[G.Columns.Count - 1];
        cc.ToolTipText = "KDV Oranı";
        cc.Width = 40;
        cc.Tag = "Oran";
        G.Columns.Add("", "Hesaplanan\0KDV");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Tev.\0Oran");
        cc = G.Columns[G.Columns.Count - 1];
        cc.ToolTipText = "Tevkifat Oranı";
        cc.Width = 60;
        cc.Tag = "Metin";
        G.Columns.Add("", "Tevkifat Tutarı");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.SonAyarlar(false);
        G.RowHeadersVisible = false;
        G.ColumnHeadersHeight = 18;
        SiralamaBoyutlandirmaIptal(G);
        G.ReadOnly = true;
    }

    /// <summary>
    /// Three columns: rate, base and tax.
    /// </summary>
    public static void Kdv_D4(Ex_Grid G)
    {
        G.ReadOnly = false;
        G.VarsayilanÖnDeğerler(42);
        G.Columns.Add("", "Oran");
        var cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 40;
        cc.Tag = "Oran";
        G.Columns.Add("", "Matrah");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Vergi");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.SonAyarlar(false);
        G.RowHeadersVisible = false;
        G.ColumnHeadersHeight = 18;
        SiralamaBoyutlandirmaIptal(G);
        G.ReadOnly = true;
    }

    /// <summary>
    /// Three columns: transaction type, base and tax.
    /// </summary>
    public static void Kdv_D3(Ex_Grid G)
    {
        G.ReadOnly = false;
        G.VarsayilanÖnDeğerler(42);
        G.Columns.Add("", "İşlem Türü");
        var cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 210;
        cc.Tag = "Metin";
        G.Columns.Add("", "Matrah");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Vergi");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.SonAyarlar(false);
        G.RowHeadersVisible = false;
        G.ColumnHeadersHeight = 18;
        SiralamaBoyutlandirmaIptal(G);
        G.ReadOnly = true;
    }

    /// <summary>
    /// Five columns: transaction type, base, rate, withholding and tax. Both rate-like columns are
    /// tagged Oran.
    /// </summary>
    public static void Kdv_D2(Ex_Grid G)
    {
        G.ReadOnly = false;
        G.VarsayilanÖnDeğerler(42);
        G.Columns.Add("", "İşlem Türü");
        var cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 210;
        cc.Tag = "Metin";
        G.Columns.Add("", "Matrah");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Oran");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 40;
        cc.Tag = "Oran";
        G.Columns.Add("", "Tevkifat");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 50;
        cc.Tag = "Oran";
        G.Columns.Add("", "Vergi");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.SonAyarlar(false);
        G.RowHeadersVisible = false;
        G.ColumnHeadersHeight = 18;
        SiralamaBoyutlandirmaIptal(G);
        G.ReadOnly = true;
    }

    /// <summary>
    /// Three columns: base, rate and tax.
    /// </summary>
    public static void Kdv_D1(Ex_Grid G)
    {
        G.ReadOnly = false;
        G.VarsayilanÖnDeğerler(42);
        G.Columns.Add("", "Matrah");
        var cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Oran");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 40;
        cc.Tag = "Oran";
        G.Columns.Add("", "Vergi");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.SonAyarlar(false);
        G.RowHeadersVisible = false;
        G.ColumnHeadersHeight = 18;
        SiralamaBoyutlandirmaIptal(G);
        G.ReadOnly = true;
    }

    /// <summary>
    /// Twelve columns per period. Unlike the other builders, ReadOnly is set to true at the start
    /// and never switched off, and the method does not set it again at the end.
    /// </summary>
    public static void Kdv_1(Ex_Grid G)
    {
        G.ReadOnly = true;
        G.VarsayilanÖnDeğerler(42);
        G.Columns.Add("", "Dönemi");
        var cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 80;
        cc.Tag = "Metin";
        G.Columns.Add("", "Matrah Toplamı");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Hesaplanan Katma Değer Ver.");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Eklenen Katma Değer Vergisi");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Toplam Katma Değer Vergisi");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Önceki Dönemden Devreden\0KDV");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Bu Dönem KDV İndirimleri");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "İndirecek KDV Toplamı");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Tecil Edilecek KDV");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Ödenmesi Gereken KDV");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "İade Edilmesi Gereken KDV");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Sonraki Döneme Devreden\0KDV");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.SonAyarlar(false);
        G.RowHeadersVisible = false;
        // The header here is twice the 18 used by the other VAT tables, leaving room for longer
        // captions.
        G.ColumnHeadersHeight = 36;
        // Sorting and resizing are locked after SonAyarlar, covering all twelve columns.
        SiralamaBoyutlandirmaIptal(G);
    }
    /// <summary>
    /// Nine columns in journal style: dates, numbers, seller, then debit, credit and balance. The
    /// grid gets 100 rows, and ReadOnly is left false when the method returns.
    /// </summary>
    public static void Hs191(Ex_Grid G)
    {
        G.ReadOnly = false;
        G.VarsayilanÖnDeğerler(42);
        G.Columns.Add("", "Yev.Tarihi");
        var cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 65;
        cc.ToolTipText = "Yevmiye Tarihi";
        cc.Tag = "Tarih";
        G.Columns.Add("", "Yev.No");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 60;
        cc.ToolTipText = "Yevmiye No";
        cc.Tag = "Rakam";
        G.Columns.Add("", "Evr.Tarihi");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 65;
        cc.ToolTipText = "Belge Tarihi";
        cc.Tag = "Tarih";
        G.Columns.Add("", "Evrak No");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 110;
        cc.Tag = "Metin";
        G.Columns.Add("", "VKN/TCKN");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 75;
        cc.ToolTipText = "Satıcının\nVergi Kimlik No / TC Kimlik No";
        cc.Tag = "Metin";
        G.Columns.Add("", "Açıklama (Satıcı)");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 200;
        cc.Tag = "Metin";
        G.Columns.Add("", "Borç");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Alacak");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.Columns.Add("", "Bakiye");
        cc = G.Columns[G.Columns.Count - 1];
        cc.Width = 102;
        cc.Tag = "Para";
        G.SonAyarlar(false);
        G.RowHeadersWidth = 51;
        // The rows are created after SonAyarlar, unlike Liste_Irsaliye and Liste_Mal, which set
        // RowCount before it.
        G.RowCount = 100;
    }

    /// <summary>
    /// Stops users from sorting by header click and from resizing columns or rows. Columns added
    /// after this call keep their own sort and resize settings.
    /// </summary>
    static void SiralamaBoyutlandirmaIptal(Ex_Grid G)
    {
        // Iterates over the current ColumnCount; with zero columns only the row setting below
        // applies.
        for (int i = 0; i < G.ColumnCount; i++)
        {
            // NotSortable means a header click neither sorts the column nor shows a sort glyph.
            G.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            G.Columns[i].Resizable = DataGridViewTriState.False;
        }
        // Row resizing is turned off for the whole grid, separately from the per-column settings
        // above.
        G.AllowUserToResizeRows = false;
    }
}
