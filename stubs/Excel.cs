// Stand-in for Microsoft Excel's interop (ExcelInt.cs): Excel does not run here. The types, members and enums
// that ClsExcel uses, with what the PIA types as object left dynamic. It keeps a record of what the code writes:
// each value put into a cell or range with its sheet and address, rows inserted or deleted, sheets hidden.
// When the code shows Excel (Visible = true) the record goes to a text file under the temp path, whose path is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSortOrder { xlAscending, xlDescending }
    public enum XlHAlign { xlHAlignCenter, xlHAlignRight }
    public enum XlBorderWeight { xlThin, xlMedium }
    public enum XlLineStyle { xlLineStyleNone }
    public enum XlDeleteShiftDirection { xlShiftUp, xlShiftToLeft }
    public enum XlInsertShiftDirection { xlShiftDown, xlShiftToRight }
    public enum XlInsertFormatOrigin { xlFormatFromLeftOrAbove, xlFormatFromRightOrBelow }
    public enum XlPasteType { xlPasteFormats }
    public enum XlCutCopyMode { xlCopy }
    public enum XlFixedFormatType { xlTypePDF }
    public enum XlFixedFormatQuality { xlQualityStandard }

    // The PIA's Application property comes from its base interface; here from a base class.
    public class _Application
    {
        public Application Application => (Application)this;
    }

    public class Application : _Application
    {
        public readonly List<string> Kayıt = new List<string>();
        public Workbooks Workbooks { get; }
        internal Workbook Kitap;
        public dynamic ActiveWorkbook => Kitap;
        public dynamic ActiveSheet => Kitap.Etkin;
        public dynamic Selection { get; internal set; }
        public Window ActiveWindow { get; }
        public XlCutCopyMode CutCopyMode { get; set; }
        public int Hwnd => 0;
        public Dizin Range => Kitap.Etkin.Range;
        public Dizin Rows => Kitap.Etkin.Rows;
        public Dizin Columns => Kitap.Etkin.Columns;

        public Application() { Workbooks = new Workbooks(this); ActiveWindow = new Window(this); }

        bool görünür;
        public bool Visible
        {
            get => görünür;
            set
            {
                görünür = value;
                if (!value) return;
                string Dosya = Path.Combine(Path.GetTempPath(), "KDVIade_Excel_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".txt");
                File.WriteAllLines(Dosya, Kayıt);
                Console.WriteLine("Excel: " + Dosya);
            }
        }

        /// <summary>
        /// Quit does nothing in this stub, whereas Excel closes the application.
        /// </summary>
        public void Quit() { }
    }

    public class Workbooks
    {
        readonly Application Uyg;
        internal Workbooks(Application Uyg) { this.Uyg = Uyg; }

        public Workbook Add() => Aç(new[] { "Sayfa1" });

        // The sheets of an .xlsx/.xltx are named in xl/workbook.xml.
        public Workbook Open(string Dosya)
        {
            using (ZipArchive Zip = ZipFile.OpenRead(Dosya))
            using (var Okuyucu = new StreamReader(Zip.GetEntry("xl/workbook.xml").Open()))
                return Aç(Regex.Matches(Okuyucu.ReadToEnd(), "<sheet [^>]*name=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray());
        }

        Workbook Aç(string[] Adlar)
        {
            Uyg.Kitap = new Workbook(Uyg, Adlar);
            return Uyg.Kitap;
        }
    }

    public class Workbook
    {
        public Sheets Sheets { get; }
        public Sheets Worksheets => Sheets;
        internal Worksheet Etkin;

        internal Workbook(Application Uyg, string[] Adlar)
        {
            Sheets = new Sheets(Adlar.Select(a => new Worksheet(Uyg, this, a)).ToList());
            Etkin = Sheets.Liste[0];
        }

        public void Close(object Kaydet) { }
        public void ExportAsFixedFormat(XlFixedFormatType Type, string Filename, XlFixedFormatQuality Quality, bool IncludeDocProperties, bool IgnorePrintAreas, bool OpenAfterPublish)
            => throw new NotSupportedException("Excel yok: PDF üretilemez.");
    }

    public class Sheets
    {
        internal readonly List<Worksheet> Liste;
        internal Sheets(List<Worksheet> Liste) { this.Liste = Liste; }
        public int Count => Liste.Count;
        public dynamic this[object Sayfa] => Sayfa is string Ad ? Liste.First(s => s.Name == Ad) : Liste[Convert.ToInt32(Sayfa) - 1];
        /// <summary>
        /// Adding a sheet throws in this stub, whereas Excel adds a new worksheet.
        /// </summary>
        public void Add(object After) => throw new NotSupportedException("Excel yok: sayfa eklenemez.");
    }

    public class Window
    {
        readonly Application Uyg;
        internal Window(Application Uyg) { this.Uyg = Uyg; }
        public bool FreezePanes { get; set; }
        public dynamic SelectedSheets => Uyg.Kitap.Etkin;
    }

    public class PageSetup
    {
        public string PrintTitleRows { get; set; }
    }

    // An indexed property: Range[..], Rows[..], Columns[..], Cells[r, c], Resize[r, c].
    public class Dizin
    {
        readonly Func<object, object, Range> Bul;
        internal Dizin(Func<object, object, Range> Bul) { this.Bul = Bul; }
        public Range this[object Adres] => Bul(Adres, null);
        public Range this[object Satır, object Sütun] => Bul(Satır, Sütun);
    }

    public class Worksheet
    {
        readonly Application Uyg;
        readonly Workbook Kitap;
        public string Name { get; set; }
        public Application Application => Uyg;
        public PageSetup PageSetup { get; } = new PageSetup();
        /// <summary>
        /// Range[a, b] here uses only the first argument, whereas Excel's two-argument Range spans
        /// from the first cell to the second.
        /// </summary>
        public Dizin Range => new Dizin((a, b) => new Range(this, a.ToString()));
        public Dizin Rows => Range;
        public Dizin Columns => Range;
        public dynamic Cells => new Dizin((s, k) => new Range(this, Convert.ToInt32(s), Convert.ToInt32(k), 1, 1));
        /// <summary>
        /// UsedRange throws in this stub, whereas Excel returns the sheet's used area.
        /// </summary>
        public dynamic UsedRange => throw new NotSupportedException("Excel yok.");

        internal Worksheet(Application Uyg, Workbook Kitap, string Name) { this.Uyg = Uyg; this.Kitap = Kitap; this.Name = Name; }

        bool görünür = true;
        public bool Visible
        {
            get => görünür;
            set { görünür = value; if (!value) Kaydet("sayfa gizlendi"); }
        }

        internal void Kaydet(string Satır) => Uyg.Kayıt.Add("[" + Name + "] " + Satır);
        internal void Seçildi(Range Aralık) => Uyg.Selection = Aralık;

        public void Select() => Kitap.Etkin = this;
        /// <summary>
        /// Paste throws in this stub instead of pasting the clipboard as Excel does.
        /// </summary>
        public void Paste(object Hedef = null, object Bağlantı = null) => throw new NotSupportedException("Excel yok: pano aktarılamaz.");
        public void PasteSpecial() => Paste();
        public void SaveAs(string Dosya) => throw new NotSupportedException("Excel yok: kaydedilemez.");
        public void ExportAsFixedFormat(XlFixedFormatType Type, string Filename, XlFixedFormatQuality Quality, bool IncludeDocProperties, bool IgnorePrintAreas, bool OpenAfterPublish)
            => throw new NotSupportedException("Excel yok: PDF üretilemez.");
    }

    public class Range
    {
        readonly Worksheet Sayfa;
        readonly int Satır, Sütun, SatırSay, SütunSay;
        readonly string Adres;

        internal Range(Worksheet Sayfa, int Satır, int Sütun, int SatırSay, int SütunSay, string Adres = null)
        {
            this.Sayfa = Sayfa; this.Satır = Satır; this.Sütun = Sütun; this.SatırSay = SatırSay; this.SütunSay = SütunSay;
            this.Adres = Adres ?? Harf(Sütun) + Satır;
        }

        // "B5", "A1:C3", "5", "5:7", "C", "A:D": the first cell gives the start.
        internal Range(Worksheet Sayfa, string Adres) : this(Sayfa, Sayı(Adres, @"\d+"), Sütunu(Adres), 1, 1, Adres) { }

        static int Sayı(string Adres, string Desen) { Match m = Regex.Match(Adres.Split(':')[0], Desen); return m.Success ? int.Parse(m.Value) : 1; }
        static int Sütunu(string Adres) => Regex.Match(Adres.Split(':')[0], "[A-Z]+").Value.Aggregate(0, (t, h) => t * 26 + h - 'A' + 1) is int s && s > 0 ? s : 1;
        static string Harf(int Sütun) => Sütun <= 0 ? "" : Harf((Sütun - 1) / 26) + (char)('A' + (Sütun - 1) % 26);

        public Dizin Resize => new Dizin((s, k) => new Range(Sayfa, Satır, Sütun, Convert.ToInt32(s), Convert.ToInt32(k)));

        /// <summary>
        /// Reading Value or Value2 gives null in this stub, whereas Excel returns the cell's
        /// content; writing only adds lines to the record.
        /// </summary>
        public object Value { get => null; set => Yaz(value); }
        public object Value2 { get => null; set => Yaz(value); }

        void Yaz(object Değer)
        {
            if (Değer is object[,] Dizi)
            {
                for (int s = 0; s < Math.Min(SatırSay, Dizi.GetLength(0)); s++)
                    for (int k = 0; k < Math.Min(SütunSay, Dizi.GetLength(1)); k++)
                        Sayfa.Kaydet(Harf(Sütun + k) + (Satır + s) + " = " + Dizi[s + Dizi.GetLowerBound(0), k + Dizi.GetLowerBound(1)]);
            }
            else Sayfa.Kaydet(Adres + " = " + Değer);
        }

        public double ColumnWidth { get; set; }
        public void Select() => Sayfa.Seçildi(this);
        /// <summary>
        /// AutoFit does nothing in this stub, whereas Excel resizes columns or rows to fit their
        /// content.
        /// </summary>
        public void AutoFit() { }
        /// <summary>
        /// Delete and Insert only write a line to the record; Excel shifts the cells in the given
        /// direction.
        /// </summary>
        public void Delete(XlDeleteShiftDirection Shift) => Sayfa.Kaydet(Adres + " satır silindi");
        public void Insert(XlInsertShiftDirection Shift, XlInsertFormatOrigin CopyOrigin) => Sayfa.Kaydet(Adres + " satır eklendi");
    }
}
