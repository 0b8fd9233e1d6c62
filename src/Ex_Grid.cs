/*
 * A DataGridView subclass that loads, reads, formats, sorts and exports its cells according to
 * each column's Tag string. Grid text is exchanged as rows ended by '\r' with every cell followed
 * by '\t', or as a [row, column] string array. Every value written by loading, pasting or cell
 * editing passes through DeğerFormatla, so a column's Tag decides how the value is stored.
 * Handlers are attached in OnHandleCreated. VarsayilanÖnDeğerler clears the columns, so it must
 * run before columns are added. SonAyarlar then builds the context menu, which right-click and the
 * Delete, Insert and Ctrl+V/C keys drive through PerformClick; until it runs, those menu items
 * have no Click handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;

public class Ex_Grid : DataGridView
{
    /// <summary>
    /// Backing field for PopUpAktif; while false, a right-click only moves the current cell and no
    /// menu is shown.
    /// </summary>
    private bool _PopUpAktif;
    /// <summary>
    /// When true, the last row is treated as a totals row, and _RowPostPaint draws no row number
    /// for it.
    /// </summary>
    public bool ToplamVar { get; set; }
    /// <summary>
    /// Read only by _CellEnter, and only has an effect on a ReadOnly grid in CellSelect mode.
    /// </summary>
    public bool SatirinTamaminiSeç { get; set; }
    public bool BaşlikKalin { get; set; }
    /// <summary>
    /// These header colours are applied to the column headers in SonTasarimDokunuşlari and to the
    /// totals row in SonSatirToplamaHazirla.
    /// </summary>
    public Color BaşlikArkaRenk { get; set; }
    public Color BaşlikÖnRenk { get; set; }

    /// <summary>
    /// Değişti is raised after a cell edit, a paste, a row insert, a delete or a clear. TümüDeğişti
    /// is raised only for the bulk changes: paste, delete, clear and Temizle.
    /// </summary>
    public event EventHandler Değişti;
    public event EventHandler TümüDeğişti;

    /// <summary>
    /// The handle can be created more than once, so each handler is removed before it is added.
    /// Removing a handler that is not attached does nothing, so the first creation is unaffected,
    /// and a later creation does not attach the same handler twice.
    /// </summary>
    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        RowPostPaint -= _RowPostPaint;
        RowPostPaint += new DataGridViewRowPostPaintEventHandler(_RowPostPaint);
        CellEndEdit -= _CellEndEdit;
        CellEndEdit += new DataGridViewCellEventHandler(_CellEndEdit);
        CellMouseDown -= _CellMouseDown;
        CellMouseDown += new DataGridViewCellMouseEventHandler(_CellMouseDown);
        CellEnter -= _CellEnter;
        CellEnter += new DataGridViewCellEventHandler(_CellEnter);
        SortCompare -= _SortCompare;
        SortCompare += new DataGridViewSortCompareEventHandler(_SortCompare);
        KeyDown -= _KeyDown;
        KeyDown += new KeyEventHandler(_KeyDown);

    }

    // Salt okunur gridde yeni kayıt satırı olmaz (.NET böyle gösterir; mono'da elle kapatılır)
    protected override void OnReadOnlyChanged(EventArgs e)
    {
        base.OnReadOnlyChanged(e);
        AllowUserToAddRows = !ReadOnly;
    }

    public void VerileriGöster(string[,] Veri)
    {
        // Veri is indexed [row, column], while DeğerFormatla takes (column, row), so the indices
        // are swapped in the call. The grid must already have at least GetLength(1) columns.
        int Sayi = Veri.GetLength(0);
        // On a ReadOnly grid the last source row is not shown. For example, a 5×3 array fills 4
        // rows.
        if (ReadOnly) Sayi -= 1;
        int Adet = Veri.GetLength(1);
        Rows.Clear();
        if (Sayi > 0)
        {
            RowCount=Sayi;
            for (int x = 0; x < Sayi; x++)
            {
                for (int y = 0; y < Adet; y++)
                {
                    DeğerFormatla(y, x, Veri[x, y]);
                }
            }
        }
    }

    /// <summary>
    /// Parses the text produced by VerileriÖğren, and replaces the column count and all rows.
    /// </summary>
    public void VerileriYerleştir(string Veri)
    {
        Rows.Clear();
        if (!string.IsNullOrEmpty(Veri))
        {
            string[] Satirlar = Veri.Split('\r');
            // Each row ends with '\t', so splitting gives one trailing empty element, hence the
            // -1. For example, "a\tb\t\rc\td\t\r" splits into ["a\tb\t", "c\td\t", ""], which
            // gives Sütun = 2.
            int Sütun = Satirlar[0].Split('\t').Length - 1;
            ColumnCount=Sütun;
            RowCount=Satirlar.Length;
            if (ReadOnly) RowCount -= 1;
            // The text ends with '\r', so the last split element is empty and is skipped by
            // looping to Length - 1.
            for (int x = 0; x < Satirlar.Length - 1; x++)
            {
                string[] Kolonlar = Satirlar[x].Split('\t');
                for (int y = 0; y < Sütun; y++) DeğerFormatla(y, x, Kolonlar[y]);
            }
        }
    }

    /// <summary>
    /// Returns "" for a null cell. Indices outside the grid throw from the indexer.
    /// </summary>
    public string MetinÖğren(int Sütun, int Satir)
    {
        string Deger = "";
        if (this[Sütun, Satir].Value != null) Deger = this[Sütun, Satir].Value.ToString();
        return Deger;
    }

    /// <summary>
    /// Returns 0 for a null cell; otherwise it returns Genel.RakamDeğeri of the cell text.
    /// </summary>
    public double RakamÖğren(int Sütun, int Satir)
    {
        double Deger = 0;
        if (this[Sütun, Satir].Value != null) Deger = Genel.RakamDeğeri(this[Sütun, Satir].Value.ToString());
        return Deger;
    }

    public DateTime TarihÖğren(int Sütun, int Satir)
    {
        // Falls back to 1 January 1900 when the cell is null or Genel.TarihGeçerli rejects its
        // text. Convert.ToDateTime parses with the current culture.
        DateTime Deger = new DateTime(1900, 1, 1);
        if (this[Sütun, Satir].Value != null)
        {
            if (Genel.TarihGeçerli(this[Sütun, Satir].Value.ToString())) Deger = Convert.ToDateTime(this[Sütun, Satir].Value.ToString());
        }
        return Deger;
    }

    /// <summary>
    /// Rows whose first cell is null or blank are left out, so the new-row placeholder and empty
    /// rows produce no output. Null cells after the first column are overwritten with "" in the
    /// grid itself. Any exception is swallowed, and the text built so far is returned.
    /// </summary>
    public string VerileriÖğren()
    {
        StringBuilder Cevap = new StringBuilder();
        try
        {
            for (int x = 0; x < Rows.Count; x++)
            {
                if (Rows[x].Cells[0].Value != null && (Rows[x].Cells[0].Value.ToString().Trim() != ""))
                {
                    for (int y = 0; y < Rows[x].Cells.Count; y++)
                    {
                        if (y > 0 & Rows[x].Cells[y].Value == null) Rows[x].Cells[y].Value = "";
                        string Gel = Rows[x].Cells[y].Value.ToString();
                        Cevap.Append(Gel + "\t");
                    }
                    Cevap.Append('\r');
                }
            }
        }
        catch
        {
        }
        return Cevap.ToString();
    }

    public void GridiHafizayaKopyala(bool Tümünü = true)
    {
        // Header text is always included. With Tümünü false, only the current selection is copied,
        // which is how SeçimiExceleVer uses it.
        ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
        if (Tümünü) SelectAll();
        DataObject d = GetClipboardContent();
        Clipboard.SetDataObject(d);
    }

    /// <summary>
    /// Replaces the clipboard contents with the selection and its headers, then pastes them into
    /// the sheet that ClsExcel opened and renamed.
    /// </summary>
    public void SeçimiExceleVer(string SayfaAd)
    {
        ClsExcel.Aç("");
        ClsExcel.SayfaAdiDeğiştir(1, SayfaAd);
        GridiHafizayaKopyala(false);
        ClsExcel.xlSheet.Paste(Type.Missing, Type.Missing);
        ClsExcel.SonDüzenlemeler(false);
        ClsExcel.Göster();
    }

    /// <summary>
    /// Writes cell by cell. Headers go in sheet row 1, and grid row y goes in sheet row y + 2, in
    /// the column letter for x + 1. For example, grid cell [0, 0] lands in A2.
    /// </summary>
    public void ExceleVer(string SayfaAd, Ex_Süreç Süreç = null)
    {
        Cursor.Current = Cursors.WaitCursor;
        ClsExcel.Aç("");
        ClsExcel.SayfaAdiDeğiştir(1, SayfaAd);
        int Sütun = Columns.Count;
        int Satir = Rows.Count;
        // An editable grid ends with the new-row placeholder, which is excluded from the export.
        if (!ReadOnly) Satir -= 1;
        string SütunHarfi = ClsExcel.SütunHarfi(Sütun);
        if (Süreç != null)
        {
            Süreç.Visible = true;
            Süreç.Maximum = Satir;
        }
        for (int y = 0; y < Satir; y++)
        {
            if (Süreç != null)
            {
                Süreç.Value = y;
                // Lets the progress control repaint during the row loop.
                Application.DoEvents();
            }
            for (int x = 0; x < Sütun; x++)
            {
                if (this[x, y].Value != null)
                {
                    string metin = this[x, y].Value.ToString();
                    if (!string.IsNullOrEmpty(metin))
                    {
                        // The numeric form is written first, and the switch below overwrites it.
                        // Dönem, Rakam and Para columns keep a number, while Tarih and all other
                        // tags end up as the raw text.
                        ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi(x + 1) + (y + 2)].Value2 = Genel.RakamDeğeri(metin);
                        string Tip = "Metin";
                        if (Columns[x].Tag != null) Tip = Columns[x].Tag.ToString();
                        switch (Tip)
                        {
                            case "Dönem":
                            case "Rakam":
                            case "Para":
                                ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi(x + 1) + (y + 2)].Value2 = Genel.RakamDeğeri(metin);
                                break;
                            case "Tarih":
                                ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi(x + 1) + (y + 2)].Value2 = metin;
                                break;
                            default:
                                ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi(x + 1) + (y + 2)].Value2 = metin;
                                break;
                        }
                    }
                }
            }
        }
        // Fills the header row. Only Para and Rakam columns get an explicit number format.
        for (int x = 0; x < Sütun; x++)
        {
            ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi(x + 1) + "1"].Value2 = (Columns[x].HeaderText);
            string Tip = "Metin";
            if (Columns[x].Tag != null) Tip = Columns[x].Tag.ToString();
            switch (Tip)
            {
                case "Para":
                    ClsExcel.SayiFormatla(ClsExcel.SütunHarfi(x + 1), "#.##0,00");
                    break;
                case "Rakam":
                    ClsExcel.SayiFormatla(ClsExcel.SütunHarfi(x + 1), "#.##");
                    break;
            }
        }
        ClsExcel.HücreOrtala("A1:" + SütunHarfi + "1");
        ClsExcel.EnUygunGenişlik("A:" + SütunHarfi);
        // Borders cover the header plus every data row. For example, with 3 columns and 10 rows,
        // and SütunHarfi(3) giving C, the range is "A1:C11".
        ClsExcel.KenarÇizgileri("A1:" + SütunHarfi + (Satir + 1), false, true);
        ClsExcel.BölmeleriDondur("A2");
        ClsExcel.Renklendir("A1:" + SütunHarfi + "1", ClsExcel.RenkÖğren("Yeşil-1"));
        ClsExcel.Göster();
        ClsExcel.Konumlan("A2");
        if (Süreç != null)
        {
            Süreç.Visible = false;
        }
        Cursor.Current = Cursors.Default;
    }

    public void Sirala(int KolonNo = -1, bool AtoZ = true)
    {
        // -1 means the last column.
        if (KolonNo == -1) KolonNo = Columns.Count - 1;
        System.ComponentModel.ListSortDirection Yön;
        if (AtoZ)
            Yön = System.ComponentModel.ListSortDirection.Ascending;
        else
            Yön = System.ComponentModel.ListSortDirection.Descending;
        // For unbound rows, Sort raises SortCompare, so _SortCompare decides the order by the
        // column's Tag.
        Sort(Columns[KolonNo], Yön);
    }

    private void _CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        if (SatirinTamaminiSeç)
        {
            if (ReadOnly & SelectionMode == DataGridViewSelectionMode.CellSelect)
            {
                if (e.ColumnIndex == 0)
                {
                    // Entering column 0 also selects every other cell of that row, which imitates
                    // whole-row selection without leaving CellSelect mode.
                    for (int x = 1; x < ColumnCount; x++) this[x, e.RowIndex].Selected = true;
                }
            }
        }
    }

    /// <summary>
    /// Ne selects the mode: "Satır" moves to row Konum, and "Kolon" selects column Konum. Any other
    /// value does nothing.
    /// </summary>
    public void Konumlan(string Ne, int Konum)
    {
        if (Ne == "Satır")
        {
            if (SelectionMode == DataGridViewSelectionMode.FullRowSelect)
            {
                MultiSelect = false;
                // Uses column 1, so the grid needs at least two columns.
                CurrentCell = this[1, Konum];
                Rows[Konum].Selected = true;
            }
            else
            if (CurrentCellAddress.X > -1) CurrentCell = this[CurrentCellAddress.X, Konum];
        }
        else
        if (Ne == "Kolon") Columns[Konum].Selected = true;
    }

    public void Temizle()
    {
        Rows.Clear();
        Değişti?.Invoke(this, null);
        TümüDeğişti?.Invoke(this, null);
    }

    private void _CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
        // Right-click makes the clicked cell current, unless a multi-cell selection exists; in
        // that case the selection is kept so the menu acts on it.
        if (e.Button == MouseButtons.Right)
        {
            try
            {
                if (SelectedCells.Count < 2) CurrentCell = this[e.ColumnIndex, e.RowIndex];
            }
            catch
            {
                // Clicking a header gives index -1, so the indexer throws and no menu opens.
                return;
            }
            if (PopUpAktif) PopUp.Show(Cursor.Position);
        }
    }

    private void _SortCompare(object sender, DataGridViewSortCompareEventArgs e)
    {
        // The column's Tag chooses how two cells are compared. A null Tag falls to the string
        // comparison.
        switch (e.Column.Tag?.ToString())
        {
            case "Tarih":
                DateTime T1, T2;
                // TryParse yields DateTime.MinValue for text it cannot parse, so blank or invalid
                // dates sort first in ascending order.
                DateTime.TryParse(e.CellValue1?.ToString(), out T1);
                DateTime.TryParse(e.CellValue2?.ToString(), out T2);
                e.SortResult = T1.CompareTo(T2);
                break;
            case "Para":
            case "Rakam":
            case "Not":
            case "Oran":
                e.SortResult = RakamDeğeri(e.CellValue1).CompareTo(RakamDeğeri(e.CellValue2));

                break;
            default:
                string s2 = "";
                if (e.CellValue2 != null) s2 = e.CellValue2.ToString();
                string s1 = "";
                if (e.CellValue1 != null) s1 = e.CellValue1.ToString();
                // Culture-sensitive string comparison, with null cells treated as "".
                e.SortResult = String.Compare(s1, s2);
                break;

        }
        // Setting Handled makes the grid use SortResult instead of its own comparison.
        e.Handled = true;
    }

    /// <summary>
    /// Keeps only the digits, a '-' seen before any digit, and the first ','. All other characters,
    /// including '.', are dropped. The result is then parsed with the current culture. For example,
    /// "-1.234,50 TL" becomes "-1234,50", and "12-3" becomes "123".
    /// </summary>
    private double RakamDeğeri(object Gelen)
    {
        if (Gelen==null) return 0;
        string Cevap = "";
        for (int x = 0; x < Gelen.ToString().Length; x++)
        {
            char data = Convert.ToChar(Gelen.ToString().Substring(x, 1));
            if ("1234567890".IndexOf(data) > -1 || (data == '-' & Cevap == "")) Cevap += data;
            if (data == ',' & Cevap.IndexOf(',') == -1) Cevap += data;
        }
        // An empty result or a lone "-" gives 0 instead of a parse exception.
        if (string.IsNullOrEmpty(Cevap) || Cevap == "-")
            return 0;
        else
            return Convert.ToDouble(Cevap);
    }

    private void _CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        if (CurrentCell != null)
        {
            // Rewrites the typed value so it takes the column's format before listeners are told
            // of the change.
            DeğerFormatla(e.ColumnIndex, e.RowIndex, CurrentCell.Value);
            Değişti?.Invoke(this, e);
        }
    }

    /// <summary>
    /// Stores Değer in the cell, converted according to the column's Tag. A null Tag, an unknown
    /// Tag or a null value is stored unchanged.
    /// </summary>
    private void DeğerFormatla(int Kolon, int Satir, object Değer)
    {
        object Cevap = null;
        Cevap = Değer;
        if (Columns[Kolon].Tag != null)
        {
            switch (Columns[Kolon].Tag.ToString())
            {
                case "Tarih":
                    if (Değer != null)
                    {
                        // Only text that parses as a date is rewritten as dd.MM.yyyy; anything
                        // else is stored as given.
                        if (TarihGeçerli(Değer))
                            Cevap = Convert.ToDateTime(Değer).ToString("dd.MM.yyyy");
                    }
                    break;
                case "Kur":
                    if (Değer != null) Cevap = Genel.RakamDeğeri(Değer.ToString()).ToString();
                    break;
                case "Para":
                case "Not":
                case "Oran":
                case "Puan":
                    // The two flags match those that SonSatirToplamAl passes as Kuruşlu and
                    // BoşBirak. Rakam below differs only in the first flag.
                    if (Değer != null) Cevap = Genel.RakamYaz(Genel.RakamDeğeri(Değer.ToString()), true, true);
                    break;
                case "Rakam":
                    if (Değer != null) Cevap = Genel.RakamYaz(Genel.RakamDeğeri(Değer.ToString()), false, true);
                    break;
                case "TCNo":
                    if (Değer != null) Cevap = Genel.TCKimlikNoFormatli(Değer.ToString());
                    break;
                case "VNo":
                    if (Değer != null) Cevap = Genel.VergiNoFormatli(Değer.ToString());
                    break;
            }
        }
        this[Kolon, Satir].Value = Cevap;
    }

    /// <summary>
    /// Parses with the current culture. Gelen must not be null, and DeğerFormatla checks this
    /// before calling.
    /// </summary>
    private bool TarihGeçerli(object Gelen)
    {
        return DateTime.TryParse(Gelen.ToString(), out _);
    }

    private void _RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        if (RowHeadersVisible)
        {
            if (ReadOnly)
            {
                // Runs on every row paint. The same padding, equal to the header width, is set on
                // all four sides.
                RowHeadersDefaultCellStyle.Padding = new Padding(RowHeadersWidth);
            }

            // With ToplamVar set, the last row (index RowCount - 1) is drawn without a number.
            if ((e.RowIndex < RowCount - 1) | (!ToplamVar))
            {
                string cevap = (e.RowIndex + 1).ToString();
                var tc = DefaultCellStyle.Font;
                // The 1-based row number is right-aligned 4 pixels from the header's right edge
                // and centred vertically. For example, with a 42-pixel header and text 10 pixels
                // wide, x is the row's left + 28.
                float p1 = e.RowBounds.Location.X + (RowHeadersWidth - e.Graphics.MeasureString(cevap, tc).Width) - 4.0F;
                float p2 = e.RowBounds.Location.Y + (e.RowBounds.Height - e.Graphics.MeasureString(cevap, tc).Height) / 2.0F;
                Color renk = Color.DarkBlue;
                using (SolidBrush Fırça = new SolidBrush(renk)) e.Graphics.DrawString(cevap, tc, Fırça, p1, p2);
            }
        }
    }

    /// <summary>
    /// Styles a totals row, which is the last row unless SonSatir is given. It uses the header
    /// colours, an optional bold font and a label in Kolon. Cells from Kolon to the last column are
    /// right-aligned, and the row is made read-only.
    /// </summary>
    public void SonSatirToplamaHazirla(int Kolon = 0, string Metin = "Toplam...", bool Kalin = false, int SonSatir = -1)
    {
        DataGridViewRow R;
        if (SonSatir == -1) R = Rows[RowCount - 1]; else R = Rows[SonSatir];

        var x = R.DefaultCellStyle;
        x.BackColor = BaşlikArkaRenk;
        x.ForeColor = BaşlikÖnRenk;
        if (Kalin) x.Font = new Font(Font, FontStyle.Bold);
        R.Cells[Kolon].Value = Metin;

        for (int z = Kolon; z < ColumnCount; z++) R.Cells[z].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        R.ReadOnly = true;

    }

    /// <summary>
    /// Sums column Kolon over every row above SonSatir, skipping null cells, and writes the
    /// formatted total into row SonSatir. Cell text is read through Genel.RakamDeğeri.
    /// </summary>
    public void SonSatirToplamAl(int Kolon = 1, bool Kuruşlu = true, bool BoşBirak = false, string TBilgi = "", int SonSatir = -1)
    {
        double Miktar = 0;
        if (SonSatir == -1) SonSatir = RowCount - 1;
        DataGridViewRow R = Rows[SonSatir];
        for (int x = 0; x < SonSatir; x++)
            if (this[Kolon, x].Value != null) Miktar += Genel.RakamDeğeri(this[Kolon, x].Value.ToString());
        R.Cells[Kolon].Value = Genel.RakamYaz(Miktar, Kuruşlu, BoşBirak);
        if (!string.IsNullOrEmpty(TBilgi)) R.Cells[Kolon].ToolTipText = TBilgi;
    }

    /// <summary>
    /// In the last row, sets K3 to the value of K1 minus the value of K2. Both K1 and K2 must be
    /// non-null, or ToString throws.
    /// </summary>
    public void SonSatirBakiye(int K1 = 1, int K2 = 2, int K3 = 3)
    {
        DataGridViewRow R = Rows[RowCount - 1];
        R.Cells[K3].Value = Genel.RakamYaz(Genel.RakamDeğeri(R.Cells[K1].Value.ToString()) - Genel.RakamDeğeri(R.Cells[K2].Value.ToString()), true, false);
    }

    private void SonTasarimDokunuşlari(bool EnSabit = false)
    {
        int GridW = 20;
        if (BorderStyle == BorderStyle.None) GridW = 18;
        if (RowHeadersVisible) GridW += RowHeadersWidth;
        for (int x = 0; x < ColumnCount; x++)
        {
            var k = Columns[x];
            GridW += k.Width;
            // Matches only columns whose runtime type name ends with this text.
            if (k.GetType().ToString().EndsWith("DataGridViewComboBoxColumn"))
            {
                DataGridViewComboBoxColumn y = (DataGridViewComboBoxColumn)k;
                // Editable combo columns show their first item for null cells, so they need at
                // least one item.
                if (!y.ReadOnly) y.DefaultCellStyle.NullValue = y.Items[0];
                y.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                y.DisplayStyleForCurrentCellOnly = true;
            }

            // Every column gets automatic sorting, which routes through _SortCompare.
            k.SortMode = DataGridViewColumnSortMode.Automatic;

            k.HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomCenter;

            if (k.Tag != null)
            {
                switch (k.Tag.ToString())
                {
                    case "Dönem":
                        if (k.HeaderText == "Yılı") k.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    case "Rakam":
                    case "Para":
                    case "Not":
                    case "Kur":
                        k.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "TCNo":
                    case "VNo":
                    case "Tarih":
                    case "Yıl":
                    case "Kod":
                    case "Oran":
                    case "Katsayı":
                        k.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                }
            }
        }

        if (ReadOnly)
        {
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            ForeColor = Color.DarkBlue;
            AllowUserToResizeColumns = false;
            AllowUserToResizeRows = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        }
        else
        {
            AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
        }
        // Without this, the header colours set below would be replaced by the visual style.
        EnableHeadersVisualStyles = false;

        var cx = ColumnHeadersDefaultCellStyle;
        cx.BackColor = BaşlikArkaRenk;
        cx.ForeColor = BaşlikÖnRenk;
        if (BaşlikKalin) cx.Font = new Font(Font, FontStyle.Bold);
    }

    //Varsayılan ön değerler öncelikle verilmelidir.
    public void VarsayilanÖnDeğerler(int IlkEn = 42)
    {
        // Removes every column, so this must run before any columns are added.
        Columns.Clear();
        RowHeadersWidth = IlkEn;
        ColumnHeadersHeight = 18;
        RowTemplate.Height = 18;
        DefaultCellStyle.Font = new Font(Font, FontStyle.Regular);
    }

    /// <summary>
    /// Call this after the columns and ReadOnly are set: both steps read ReadOnly at call time, and
    /// later changes do not update the menu or the styling.
    /// </summary>
    public void SonAyarlar(bool EnSabit = false)
    {
        PopUpMenüOluştur();
        SonTasarimDokunuşlari(EnSabit);
    }

    public bool PopUpAktif
    {
        get => _PopUpAktif;
        set => _PopUpAktif = value;
    }

    private ContextMenuStrip PopUp = new ContextMenuStrip();
    private ToolStripMenuItem MnTümünüSeç = new ToolStripMenuItem();
    private ToolStripSeparator MnBoş1 = new ToolStripSeparator();
    private ToolStripMenuItem MnKopyala = new ToolStripMenuItem();
    private ToolStripMenuItem MnYapiştir = new ToolStripMenuItem();
    private ToolStripSeparator MnBoş2 = new ToolStripSeparator();
    /// <summary>
    /// These three items are public so that users of the grid can change them.
    /// </summary>
    public ToolStripMenuItem MnEkle = new ToolStripMenuItem();
    public ToolStripMenuItem MnTemizle = new ToolStripMenuItem();
    public ToolStripMenuItem MnSil = new ToolStripMenuItem();
    private ToolStripSeparator MnBoş3 = new ToolStripSeparator();
    private ToolStripMenuItem MnExceleVer = new ToolStripMenuItem();

    private void PopUpMenüOluştur()
    {
        // Builds the context menu that _CellMouseDown shows and that _KeyDown triggers through
        // PerformClick.
        PopUp.Items.AddRange(new ToolStripItem[] {
                MnTümünüSeç,
                MnBoş1,
                MnKopyala,
                MnYapiştir,
                MnBoş2,
                MnEkle,
                MnTemizle,
                MnSil,
                MnBoş3,
                MnExceleVer});
        PopUp.Name = "PopUp";
        PopUp.Size = new Size(184, 154);
        //PopUpMenüler
        MnTümünüSeç.Name = "MnTümünüSeç";
        MnTümünüSeç.ShortcutKeys = Keys.A | Keys.Control;
        MnTümünüSeç.Size = new Size(183, 22);
        MnTümünüSeç.Text = "&Tümünü Seç";
        // Removing each handler before adding it keeps a repeated call from attaching the handler
        // twice.
        MnTümünüSeç.Click -= MnTümünüSeç_Click;
        MnTümünüSeç.Click += MnTümünüSeç_Click;

        MnBoş1.Name = "MnBoş1";
        MnBoş1.Size = new Size(180, 6);

        MnKopyala.Name = "MnKopyala";
        MnKopyala.ShortcutKeys = Keys.C | Keys.Control;
        MnKopyala.Size = new Size(183, 22);
        MnKopyala.Text = "K&opyala";
        MnKopyala.Click -= MnKopyala_Click;
        MnKopyala.Click += MnKopyala_Click;

        MnYapiştir.Name = "MnYapiştir";
        MnYapiştir.ShortcutKeys = Keys.V | Keys.Control;
        MnYapiştir.Size = new Size(183, 22);
        MnYapiştir.Text = "&Yapıştır";
        MnYapiştir.Click -= MnYapiştir_Click;
        MnYapiştir.Click += MnYapiştir_Click;

        MnBoş2.Name = "MnBoş2";
        MnBoş2.Size = new Size(180, 6);

        MnEkle.Name = "MnEkle";
        MnEkle.ShortcutKeys = Keys.Insert;
        MnEkle.Size = new Size(183, 22);
        MnEkle.Text = "Satır &Ekle";
        MnEkle.Click -= MnEkle_Click;
        MnEkle.Click += MnEkle_Click;

        MnTemizle.Name = "MnTemizle";
        MnTemizle.ShortcutKeys = Keys.Delete;
        MnTemizle.Size = new Size(183, 22);
        MnTemizle.Text = "Seçimi Temizle";
        MnTemizle.Click -= MnTemizle_Click;
        MnTemizle.Click += MnTemizle_Click;

        MnSil.Name = "MnSil";
        // MnSil and MnTemizle share the Delete shortcut, and _KeyDown decides between them.
        MnSil.ShortcutKeys = Keys.Delete;
        MnSil.Size = new Size(183, 22);
        MnSil.Text = "&Sil";
        MnSil.Click -= MnSil_Click;
        MnSil.Click += MnSil_Click;

        MnBoş3.Name = "MnBoş3";
        MnBoş3.Size = new Size(180, 6);

        MnExceleVer.Name = "MnExceleVer";
        MnExceleVer.Size = new Size(183, 22);
        MnExceleVer.Text = "Excele &Ver";
        MnExceleVer.Click -= MnExceleVer_Click;
        MnExceleVer.Click += MnExceleVer_Click;

        // Editing entries appear only on an editable grid. MnTemizle stays hidden.
        MnEkle.Visible = !ReadOnly;
        MnTemizle.Visible = false;
        MnSil.Visible = !ReadOnly;
        MnYapiştir.Visible = !ReadOnly;
        MnBoş3.Visible = !ReadOnly;

    }

    //Her metodun menü adı MetodAd+"_Click"

    //Gridin ReadOnly=false ise aşağıdaki HotKey’ler kullanılabilir.
    private void _KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            // Handled stops the grid's own Delete handling. Because MnSil is visible only when the
            // grid is editable, the item chosen follows ReadOnly.
            e.Handled = true;
            if (MnSil.Available) MnSil.PerformClick(); else MnTemizle.PerformClick();
        }
        if (e.KeyCode == Keys.Insert) MnEkle.PerformClick();
        //Ctrl+V
        if (e.KeyCode == Keys.V & e.Control) MnYapiştir.PerformClick();
        //Ctrl+C
        if (e.KeyCode == Keys.C & e.Control) MnKopyala.PerformClick();
    }

    public void MnYapiştir_Click(object sender, EventArgs e)
    {
        // Lines are split on '\r' and cells on '\t'. An empty clipboard gives [""], and nothing is
        // pasted.
        string[] Satirlar = Clipboard.GetText().Split('\r');
        if (Satirlar.Length > 1 || Satirlar[0] != "")
        {
            DataGridViewCell H = CurrentCell;
            int StartSatir = H.RowIndex, StartKolon = H.ColumnIndex;
            // Adds rows so that every pasted line fits below the current cell.
            if (RowCount < StartSatir + Satirlar.Length) RowCount = StartSatir + Satirlar.Length;
            for (int x = 0; x < Satirlar.Length; x++)
            {
                string[] Kolonlar = Satirlar[x].Split('\t');
                for (int y = 0; y < Kolonlar.Length; y++)
                {
                    // Cells beyond the last column are dropped.
                    if (y + StartKolon < ColumnCount)
                    {
                        // With "\r\n" line ends, every line after the first starts with '\n',
                        // which is removed here. For example, "1\t2\r\n3\t4" pasted at (1, 0)
                        // fills (1, 0)=1, (2, 0)=2, (1, 1)=3 and (2, 1)=4.
                        if (Kolonlar[y].StartsWith('\n'.ToString())) Kolonlar[y]=Kolonlar[y].Substring(1);
                        DeğerFormatla(y + StartKolon, StartSatir + x, Kolonlar[y]);
                    }
                }
            }
            Değişti?.Invoke(this, e);
            TümüDeğişti?.Invoke(this, null);
        }
    }

    private void MnEkle_Click(object sender, EventArgs e)
    {
        // With more than one row, a blank row is inserted above the current row, which requires a
        // current cell. Otherwise a row is appended.
        if (RowCount > 1)
            Rows.Insert(CurrentCell.RowIndex, 1);
        else
            Rows.Add();
        Değişti?.Invoke(this, e);
    }

    private void MnExceleVer_Click(object sender, EventArgs e)
    {
        SeçimiExceleVer("Atc");
    }

    private void MnKopyala_Click(object sender, EventArgs e)
    {
        // Uses the current ClipboardCopyMode, which includes headers once GridiHafizayaKopyala has
        // run.
        Clipboard.SetDataObject(GetClipboardContent());
    }

    private void MnSil_Click(object sender, EventArgs e)
    {
        // The whole delete is skipped when the application's product name equals the literal.
        if (Application.ProductName != "EnfJust")
        {
            if (SelectedRows.Count > 0)
            {
                // When every row is selected, or only one row exists, all rows are cleared at
                // once.
                if (SelectedRows.Count == RowCount | RowCount==1)
                    Rows.Clear();
                else
                {
                    int x = 0;
                    do
                    {
                        // After a removal, the next row shifts into index x, so x is stepped back
                        // to check it. For example, with rows 1 and 2 selected, both are removed
                        // in turn. The new-row placeholder is never removed.
                        if (Rows[x].Selected) if (!Rows[x].IsNewRow) { Rows.RemoveAt(x); x--; }
                        x++;
                    } while (x < RowCount);
                }
            }
            else
            {
                // Without whole-row selection, only the selected cells' values are cleared.
                foreach (DataGridViewCell X in SelectedCells) X.Value = null;
            }
            Değişti?.Invoke(this, e);
            TümüDeğişti?.Invoke(this, null);

        }
    }

    private void MnTemizle_Click(object sender, EventArgs e)
    {
        // Clears the selected cells without removing any rows.
        foreach (DataGridViewCell X in SelectedCells) X.Value = null;
        Değişti?.Invoke(this, e);
        TümüDeğişti?.Invoke(this, null);
    }

    private void MnTümünüSeç_Click(object sender, EventArgs e)
    {
        SelectAll();
    }
}
