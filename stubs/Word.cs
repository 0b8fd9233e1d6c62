// Stand-in for Microsoft Word's interop (ClsWordIslemleri.cs): Word does not run here. The types, members and
// enums that ClsWord uses. A document added from a template holds the template's text (word/document.xml);
// the stand-in keeps a record, in order, of the text typed, each find/replace (and whether the text was found),
// each cell move and line deletion. When the code shows Word (Visible = true) the record goes to a text file
// under the temp path, whose path is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Word
{
    public enum WdColor { wdColorAutomatic, wdColorGray20 }
    public enum WdWindowState { wdWindowStateNormal, wdWindowStateMaximize }
    public enum WdUnits { wdCharacter, wdLine, wdCell, wdStory }
    public enum WdMovementType { wdMove, wdExtend }
    public enum WdRecoveryType { wdFormatOriginalFormatting }
    public enum WdSeekView { wdSeekMainDocument, wdSeekCurrentPageHeader, wdSeekCurrentPageFooter }
    public enum WdParagraphAlignment { wdAlignParagraphLeft, wdAlignParagraphCenter, wdAlignParagraphRight, wdAlignParagraphJustify }
    public enum WdFindWrap { wdFindStop, wdFindContinue }
    public enum WdReplace { wdReplaceNone, wdReplaceOne, wdReplaceAll }
    public enum WdExportFormat { wdExportFormatPDF }
    public enum WdExportOptimizeFor { wdExportOptimizeForPrint }
    public enum WdExportRange { wdExportAllDocument }
    public enum WdExportItem { wdExportDocumentContent }
    public enum WdExportCreateBookmarks { wdExportCreateNoBookmarks }
    public enum WdBorderType { wdBorderTop, wdBorderLeft, wdBorderBottom, wdBorderRight, wdBorderHorizontal, wdBorderVertical }
    public enum WdLineStyle { wdLineStyleSingle }
    public enum WdLineWidth { wdLineWidth025pt }

    public abstract class _Application
    {
        public Application Application => (Application)this;
        public abstract void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Application : _Application
    {
        public readonly List<string> Kayıt = new List<string>();
        internal string Metin = "";
        public Documents Documents { get; }
        public Selection Selection { get; }
        public WdWindowState WindowState { get; set; }
        public dynamic ActiveDocument => throw new NotSupportedException("Word yok.");
        public dynamic ActiveWindow => throw new NotSupportedException("Word yok.");

        public Application() { Documents = new Documents(this); Selection = new Selection(this); }

        bool görünür;
        public bool Visible
        {
            get => görünür;
            set
            {
                görünür = value;
                if (!value) return;
                // Setting Visible to true here writes the record to a text file under the temp
                // folder and prints its path; in Word it shows the window.
                string Dosya = Path.Combine(Path.GetTempPath(), "KDVIade_Word_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".txt");
                File.WriteAllLines(Dosya, Kayıt);
                Console.WriteLine("Word: " + Dosya);
            }
        }

        /// <summary>
        /// Quit does nothing here, while Word closes the application.
        /// </summary>
        public override void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    public class Documents
    {
        readonly Application Uyg;
        internal Documents(Application Uyg) { this.Uyg = Uyg; }

        // The text of a .docx/.dotx is in the w:t elements of word/document.xml.
        public void Add(string Şablon = null)
        {
            if (Şablon == null) { Uyg.Metin = ""; return; }
            using (ZipArchive Zip = ZipFile.OpenRead(Şablon))
            using (var Okuyucu = new StreamReader(Zip.GetEntry("word/document.xml").Open()))
                Uyg.Metin = string.Concat(Regex.Matches(Okuyucu.ReadToEnd(), "<w:t(?: [^>]*)?>([^<]*)</w:t>").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    public class Font
    {
        public int Bold { get; set; }
        public int Italic { get; set; }
        public string Name { get; set; }
        public float Size { get; set; }
        public WdColor Color { get; set; }
    }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }
        public float SpaceBefore { get; set; }
        public float SpaceAfter { get; set; }
    }

    public class Border
    {
        public WdLineStyle LineStyle { get; set; }
        public WdLineWidth LineWidth { get; set; }
        public WdColor Color { get; set; }
    }

    public class Borders
    {
        /// <summary>
        /// Each lookup gives a new Border, so settings made on it are kept nowhere; in Word they
        /// change the selection's borders.
        /// </summary>
        public Border this[WdBorderType Tür] => new Border();
    }

    public class Range { }

    public class Table
    {
        public void Select() { }
    }

    public class Tables
    {
        public Table Add(Range Yer, int Satır, int Kolon, ref object Davranış, ref object Sığdır) => throw new NotSupportedException("Word yok.");
    }

    public class Replacement
    {
        public string Text { get; set; }
    }

    public class Find
    {
        readonly Application Uyg;
        internal Find(Application Uyg) { this.Uyg = Uyg; }
        public bool Forward, Format, MatchCase, MatchWholeWord, MatchWildcards, MatchSoundsLike, MatchAllWordForms, MatchKashida, MatchDiacritics, MatchAlefHamza, MatchControl;
        public WdFindWrap Wrap { get; set; }
        public string Text { get; set; }
        public Replacement Replacement { get; } = new Replacement();

        public bool Execute(object FindText, object MatchCase, object MatchWholeWord, object MatchWildcards, object MatchSoundsLike, object MatchAllWordForms,
            object Forward, object Wrap, object Format, object ReplaceWith, object Replace, object MatchKashida, object MatchDiacritics, object MatchAlefHamza, object MatchControl)
        {
            // Only Find.Text, Replacement.Text and the Replace argument are used, and case is
            // always ignored; the FindText, ReplaceWith and matching arguments are ignored, while
            // Word searches for FindText when it is given.
            int Yer = Uyg.Metin.IndexOf(Text, StringComparison.CurrentCultureIgnoreCase);
            if (Yer > -1)
                Uyg.Metin = Replace is WdReplace R && R == WdReplace.wdReplaceAll
                    ? Regex.Replace(Uyg.Metin, Regex.Escape(Text), Replacement.Text.Replace("$", "$$"), RegexOptions.IgnoreCase)
                    : Uyg.Metin.Remove(Yer, Text.Length).Insert(Yer, Replacement.Text);
            Uyg.Kayıt.Add("Bul-Değiştir: " + Text + " → " + Replacement.Text + (Yer > -1 ? "" : " (bulunamadı)"));
            return Yer > -1;
        }
    }

    public class Selection
    {
        readonly Application Uyg;
        internal Selection(Application Uyg) { this.Uyg = Uyg; Find = new Find(Uyg); }
        public Font Font { get; } = new Font();
        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();
        public Find Find { get; }
        public Borders Borders { get; } = new Borders();
        public Range Range { get; } = new Range();
        public dynamic Cells => throw new NotSupportedException("Word yok.");

        public void TypeText(string Metin) => Uyg.Kayıt.Add("Yaz: " + Metin);
        public void TypeParagraph() => Uyg.Kayıt.Add("Paragraf");
        public void MoveRight(WdUnits Unit = WdUnits.wdCharacter, int Count = 1, WdMovementType Extend = WdMovementType.wdMove)
        {
            if (Unit == WdUnits.wdCell) Uyg.Kayıt.Add("Sonraki hücre");
        }
        public void MoveDown(WdUnits Unit, int Count, WdMovementType Extend) => Uyg.Kayıt.Add("Aşağı " + Count + " satır seç");
        /// <summary>
        /// HomeKey and EndKey change nothing here, while Word moves the selection.
        /// </summary>
        public void HomeKey(WdUnits Unit, object Extend = null) { }
        public void EndKey(WdUnits Unit, object Extend = null) { }
        public void Delete(WdUnits Unit, int Count) => Uyg.Kayıt.Add("Seçili satırlar silindi");
        public void PasteAndFormat(WdRecoveryType Tür) => throw new NotSupportedException("Word yok: pano aktarılamaz.");
        public void WholeStory() { }
        public void Copy() => throw new NotSupportedException("Word yok: pano aktarılamaz.");
    }
}
