/*
 * Drives one Microsoft Word instance through COM Interop to build, fill, save, print and close a
 * document from static methods. Başlat must run first: it creates the Word application in
 * WordBelge and adds a blank document or one based on a template path. Nearly every later call
 * acts on that instance's current Selection or ActiveDocument, so each call's effect depends on
 * where earlier calls left the cursor or selection. Başlik is shared as the caption of most
 * warning boxes. Many methods catch their own errors and show a message box instead of throwing,
 * and Kapat ends the session.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace BelleMex
{
    class ClsWord
    {
        #region Değişkenler
        /// <summary>
        /// Null until Başlat runs; every member except Kurulu dereferences it.
        /// </summary>
        public static Microsoft.Office.Interop.Word.Application WordBelge;
        /// <summary>
        /// Set only when Başlat gets a non-empty Title, so otherwise it keeps the value from an
        /// earlier call, or null before any.
        /// </summary>
        static string Başlik;
        #endregion

        #region Belge Açma ve Göstermeler
        public static void Başlat(string Dosya = "", string Title = "")
        {
            // Each call starts a new Word instance and replaces the reference held in WordBelge.
            WordBelge = new Microsoft.Office.Interop.Word.Application();
            if (Title != "") Başlik = Title;

            if (Dosya != "")
            {
                // Documents.Add treats the path as a template for a new document; if that fails, a
                // warning is shown and this call adds no document.
                try { WordBelge.Application.Documents.Add(Dosya); }
                catch { MessageBox.Show("Şablon açılamadı! (Dosya:" + Dosya + ")", Başlik, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            }
            else WordBelge.Application.Documents.Add();
        }
        /// <summary>
        /// Word stays hidden while the document is built; this shows it maximized with the cursor
        /// at the start of the document.
        /// </summary>
        public static void Göster()
        {
            WordBelge.Application.Visible = true;
            SimgeDurumu(WdWindowState.wdWindowStateMaximize);
            BelgeBaşinaGit();
        }
        public static void SimgeDurumu(WdWindowState Değer)
        {
            WordBelge.Application.WindowState = Değer;
        }
        #endregion

        #region Belge Planlama
        public static void BelgeBaşinaGit()
        {
            // wdStory moves the insertion point to the very start of the main text, not just of
            // the current line or page.
            WordBelge.Application.Selection.HomeKey(WdUnits.wdStory, Type.Missing);
        }
        public static void BelgeSonunaGit()
        {
            WordBelge.Application.Selection.EndKey(WdUnits.wdStory, Type.Missing);
        }
        public static void SatirSonunaGit()
        {
            WordBelge.Application.Selection.EndKey(WdUnits.wdLine, Type.Missing);
        }
        public static void Yapiştir()
        {
            // Pastes the clipboard at the selection and keeps the source formatting, for example
            // content copied by TümünüSeçveHafizayaAl.
            WordBelge.Application.Selection.PasteAndFormat(WdRecoveryType.wdFormatOriginalFormatting);
        }
        public static void TümünüSeçveHafizayaAl()
        {
            // Selects the entire main story and copies it to the system clipboard.
            WordBelge.Application.Selection.WholeStory();
            WordBelge.Application.Selection.Copy();
        }
        #endregion

        #region Metin Yazma İşlemleri
        /// <summary>
        /// - Kalin True ise Fontu Kalin Yazar
        ///<br></br>
        /// - Neyi : Yazılacak Metin
        ///<br></br>
        /// - Nereye : Yasla Modu
        ///<br></br>
        /// - FontAd : Font Adı
        ///<br></br>
        /// - FontSize : Font Boyutu
        ///<br></br>
        /// - Renk : Yazı Renk
        /// </summary>
        public static void MetinYaz(string Neyi, string Nereye = "", bool Kalin = false, string FontAd = "", int FontSize = 0, Microsoft.Office.Interop.Word.WdColor Renk = WdColor.wdColorAutomatic)
        {
            Selection CurSel = WordBelge.Application.Selection;

            // -1 means "leave alignment as it is"; any other Nereye string, including the empty
            // default, keeps -1.
            int Yasla = -1;
            switch (Nereye)
            {
                case "Ortala":
                    Yasla = 1;
                    break;
                case "Sağa Yasla":
                    Yasla = 2;
                    break;
                case "Sola Yasla":
                    Yasla = 0;
                    break;
            }

            // 0, 1 and 2 are the WdParagraphAlignment values for left, center and right.
            if (Yasla > -1) CurSel.ParagraphFormat.Alignment = (WdParagraphAlignment)Yasla;

            // Bold is always set, so passing false clears bold left over from earlier text.
            if (Kalin) CurSel.Font.Bold = 1;
            else CurSel.Font.Bold = 0;

            // An empty name, size 0 and automatic color leave the current font settings, so these
            // carry over from earlier calls.
            if (FontAd != "") CurSel.Font.Name = FontAd;
            if (FontSize != 0) CurSel.Font.Size = FontSize;
            if (Renk != WdColor.wdColorAutomatic) CurSel.Font.Color = Renk;

            // An empty string is typed as a single space, so TypeText always writes at least one
            // character.
            if (Neyi == "") Neyi = " ";
            CurSel.TypeText(Neyi);
        }
        public static void EntereBas(int Adet = 1)
        {
            // Adds Adet paragraph breaks at the cursor; for example, 3 adds three, and 0 or less
            // adds none.
            for (int i = 1; i <= Adet; i++) WordBelge.Application.Selection.TypeParagraph();
        }
        #endregion Metin Yazma İşlemleri

        #region Alt Bilgi - Üst Bilgi
        public static void AltYazilariYaz(string AltYazi)
        {
            try
            {
                // Moves editing into the footer of the current page, types there at font size 10
                // without bold, then returns to the main body.
                WordBelge.Application.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekCurrentPageFooter;
                MetinYaz(AltYazi, "", false, "", 10, WdColor.wdColorAutomatic);
                WordBelge.Application.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekMainDocument;
            }
            catch
            {
                MessageBox.Show("Word sürümünüz çok eski, yazı alt bilgileri değiştirilemedi!");
            }
        }
        /// <summary>
        /// Runs a single replacement, not replace-all, inside the current page's header or footer.
        /// BulDeğiştir catches its own errors, so its message is shown instead of this one.
        /// </summary>
        public static void AltYazilariDeğiştir(string Neyi, string Neyle, bool ÜstBilgi = false)
        {
            try
            {
                if (ÜstBilgi)
                    WordBelge.Application.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekCurrentPageHeader;
                else
                    WordBelge.Application.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekCurrentPageFooter;

                BulDeğiştir(Neyi, Neyle);
                WordBelge.Application.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekMainDocument;
            }
            catch
            {
                MessageBox.Show("Word sürümünüz çok eski, yazı alt bilgileri değiştirilemedi!");
            }
        }
        #endregion

        #region Yazdır
        public static void Yazdir(int Adet = 1)
        {
            // Prints the active document with the given number of copies.
            WordBelge.Application.ActiveDocument.PrintOut(Copies: Adet);
        }
        #endregion

        #region Dosya İşlemleri
        public static void Kapat()
        {
            // Documents.Close takes its three optional arguments by reference; here they are
            // passed as null.
            object MatchCase = null;
            object MatchEntireWord = null;
            object Pattern = null;
            WordBelge.Application.Documents.Close(ref MatchCase, ref MatchEntireWord, ref Pattern);
            // Reset to Type.Missing before Quit so that Quit uses its default argument values.
            Pattern = Type.Missing;
            MatchEntireWord = Type.Missing;
            MatchCase = Type.Missing;
            ((_Application)WordBelge.Application).Quit(ref Pattern, ref MatchEntireWord, ref MatchCase);

            // Kills each process named "word" that has no main window title; processes with a
            // titled window are left running.
            Process[] instances = Process.GetProcessesByName("word");
            foreach (Process instance in instances) { if (string.IsNullOrEmpty(instance.MainWindowTitle)) { instance.Kill(); } }
        }
        public static void PdfOlarakKaydet(string Dosya)
        {
            try
            {
                object missing = System.Type.Missing;

                string fileName = Dosya;

                // Exports to PDF without opening the file afterward, optimized for print.
                WdExportFormat fileFormat = WdExportFormat.wdExportFormatPDF;

                bool openAfterExport = false;

                WdExportOptimizeFor optimizeFor = WdExportOptimizeFor.wdExportOptimizeForPrint;

                WdExportRange range = WdExportRange.wdExportAllDocument;

                // from and to only matter for a page range; with wdExportAllDocument the whole
                // document is exported.
                int from = 1;
                int to = 1;

                WdExportItem item = WdExportItem.wdExportDocumentContent;

                bool includeDocProps = false;

                // Keeps rights-management settings and structure tags, and renders text as bitmaps
                // when a font cannot be embedded.
                bool keepIRM = true;

                WdExportCreateBookmarks createBookmarks = WdExportCreateBookmarks.wdExportCreateNoBookmarks;

                bool docStructureTags = true;

                bool bitmapMissingFonts = true;

                // false means a plain PDF rather than the ISO 19005-1 (PDF/A) variant.
                bool useISO190051 = false;

                WordBelge.Application.ActiveDocument.ExportAsFixedFormat(

                       fileName,

                       fileFormat,

                       openAfterExport,

                       optimizeFor,

                       range,

                       from,

                       to,

                       item,

                       includeDocProps,

                       keepIRM,

                       createBookmarks,

                       docStructureTags,

                       bitmapMissingFonts,

                       useISO190051,

                       ref missing);

            }
            catch
            {
                MessageBox.Show("Kayıt hatası! (Dosya:" + Dosya + ")", Başlik, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        public static void Kaydet(string Dosya)
        {
            try
            {
                object fileName = Dosya;
                object missing = System.Type.Missing;

                // Only the file name is passed to SaveAs2, so the format and every other option
                // use Word's defaults.
                WordBelge.Application.ActiveDocument.SaveAs2(ref fileName, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            }
            catch
            {
                MessageBox.Show("Kayıt hatası! (Dosya:" + Dosya + ")", Başlik, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        public static int SayfaSayisi
        {
            get
            {
                try
                {
                    // Counts the pages of the active pane. If that fails, it shows a warning and
                    // returns 0, so a getter can open a message box.
                    return WordBelge.Application.ActiveDocument.ActiveWindow.ActivePane.Pages.Count;
                }
                catch
                {
                    MessageBox.Show("Word sürümünüz farklı, sayfa sayısı öğrenilemedi!", Başlik, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return 0;
                }
            }
        }

        #region Bul - Değiştir İşlemleri
        /// <summary>
        /// Word rejects replacement text longer than 255 characters, so longer Neyle values take
        /// one of two other paths instead of a single Find.
        /// </summary>
        public static void BulDeğiştir(string Neyi, string Neyle, bool Tümünü = false)
        {
            try
            {
                // For replace-all, each match becomes the first 200 characters followed by Neyi
                // again, and a second pass replaces that re-inserted Neyi with the rest. Example:
                // Neyi "{X}" and a 300-character Neyle give a 203-character first replacement,
                // then the last 100 characters. A remainder still over 254 is split again by the
                // recursion.
                if (Neyle.Length > 254 && Tümünü)
                {
                    BulDeğiştir(Neyi, Neyle.Substring(0, 200) + Neyi, true);
                    BulDeğiştir(Neyi, Neyle.Substring(200), true);
                }
                else if (Neyle.Length > 254)
                {
                    BulDeğiştir(Neyi, "", Tümünü);
                    MetinYaz(Neyle, "", false, "", 0);
                }
                else
                {
                    //Bul ve Değiştir Aktifleştirme
                    Find findObject = WordBelge.Application.Selection.Find;
                    // Selection.Find keeps its options between uses, so every option is set here
                    // for a plain, case-insensitive, forward text search.
                    findObject.Forward = true;
                    findObject.Format = false;
                    findObject.MatchCase = false;
                    findObject.MatchWholeWord = false;
                    findObject.MatchWildcards = false;
                    findObject.MatchSoundsLike = false;
                    findObject.MatchAllWordForms = false;
                    findObject.MatchKashida = false;
                    findObject.MatchDiacritics = false;
                    findObject.MatchAlefHamza = false;
                    findObject.MatchControl = false;
                    // wdFindContinue lets the search wrap past the end of the document back to the
                    // start, without asking.
                    findObject.Wrap = WdFindWrap.wdFindContinue;
                    findObject.Text = Neyi;
                    findObject.Replacement.Text = Neyle;

                    // Argument 11 is Replace: wdReplaceAll changes every match, and 1
                    // (wdReplaceOne) changes only the first match found.
                    if (Tümünü)
                        findObject.Execute(Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, WdReplace.wdReplaceAll, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    else
                        findObject.Execute(Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 1, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                }
            }
            catch
            {
                MessageBox.Show("Word işlemlerinde hata! \n Metin: " + Neyi + " ve " + Neyle, Başlik, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Diğer İşlemler
        /// <summary>
        /// Writes into the current table cell and then moves to the next cell. With empty Neyi,
        /// formatting and typing are skipped but the move still happens.
        /// </summary>
        public static void YazveYanaGeç(string Neyi = "", bool Eğri = false, int Yasla = 0, bool Kalin = false, WdColor Renk = WdColor.wdColorAutomatic)
        {
            try
            {
                Selection CurSel = WordBelge.Application.Selection;

                if (!string.IsNullOrEmpty(Neyi))
                {
                    if (Eğri) CurSel.Font.Italic = 1;
                    else CurSel.Font.Italic = 0;

                    if (Kalin) CurSel.Font.Bold = 1;
                    else CurSel.Font.Bold = 0;

                    if (Renk != WdColor.wdColorAutomatic) CurSel.Font.Color = Renk;

                    // Only values above 0 are applied, so left alignment (0) cannot be set here: 1
                    // is center, 2 right, 3 justify.
                    if (Yasla > 0) CurSel.ParagraphFormat.Alignment = (WdParagraphAlignment)Yasla;

                    CurSel.TypeText(Neyi);
                }

                CurSel.MoveRight(WdUnits.wdCell);
            }
            catch
            {
                MessageBox.Show("Word işlemlerinde hata! \n Metin: " + Neyi, Başlik, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Deletes from the start of the current line through the end of the line SatirAdet lines
        /// below. For example, 2 removes the text of three lines, and 0 only the current line.
        /// </summary>
        public static void SatirSil(int SatirAdet)
        {
            Selection CurSel = WordBelge.Application.Selection;

            CurSel.HomeKey(WdUnits.wdLine);

            if (SatirAdet > 0) CurSel.MoveDown(WdUnits.wdLine, SatirAdet, WdMovementType.wdExtend);

            CurSel.EndKey(WdUnits.wdLine, WdMovementType.wdExtend);

            CurSel.Delete(WdUnits.wdCharacter, 1);
        }
        public static void HücreBirleştir(int HücreSay = 2)
        {
            Selection CurSel = WordBelge.Application.Selection;

            // Extends the selection HücreSay characters to the right so that it spans several
            // cells, then merges the selected cells into one.
            CurSel.MoveRight(Unit: WdUnits.wdCharacter, Count: HücreSay, Extend: WdMovementType.wdExtend);
            CurSel.Cells.Merge();
        }
        public static void Renklendir(WdColor Renk)
        {
            // Sets the background shading of every cell in the selection.
            WordBelge.Application.Selection.Cells.Shading.BackgroundPatternColor = Renk;
        }
        public static bool Kurulu()
        {
            // Only checks whether the Word.Application COM class is registered; it does not start
            // Word, so it can be called before Başlat.
            Type officeType = System.Type.GetTypeFromProgID("Word.Application");
            if (officeType == null) return false;
            else return true;
        }
        #endregion

        #region Tablo İşlemleri
        /// <summary>
        /// Inserts a Satir x Kolon table at the selection, removes the spacing before and after its
        /// paragraphs, and gives it thin gray borders. The whole table is left selected.
        /// </summary>
        public static void TabloEkle(int Satir, int Kolon)
        {
            object missing = System.Type.Missing;
            Table myTable;

            Range wrdRng = WordBelge.Application.Selection.Range;
            Tables allTables = WordBelge.ActiveDocument.Tables;
            myTable = allTables.Add(wrdRng, Satir, Kolon, ref missing, ref missing);

            myTable.Select();
            ParagraphFormat ParagrafYöntemleri = WordBelge.Application.Selection.ParagraphFormat;
            ParagrafYöntemleri.SpaceBefore = 0;
            ParagrafYöntemleri.SpaceAfter = 0;

            Selection CurSel = WordBelge.Application.Selection;
            TabloKenarRenkleri(CurSel);
        }
        static void TabloKenarRenkleri(Microsoft.Office.Interop.Word.Selection T)
        {
            // Covers the four outside edges plus the inside horizontal and vertical lines, so
            // every cell boundary gets the same style.
            TabloKenarRenk(T.Borders[WdBorderType.wdBorderTop]);
            TabloKenarRenk(T.Borders[WdBorderType.wdBorderBottom]);
            TabloKenarRenk(T.Borders[WdBorderType.wdBorderLeft]);
            TabloKenarRenk(T.Borders[WdBorderType.wdBorderRight]);
            TabloKenarRenk(T.Borders[WdBorderType.wdBorderHorizontal]);
            TabloKenarRenk(T.Borders[WdBorderType.wdBorderVertical]);
        }
        static void TabloKenarRenk(Microsoft.Office.Interop.Word.Border K)
        {
            // A single line, 0.25 pt wide, in 20% gray.
            K.LineStyle = WdLineStyle.wdLineStyleSingle;
            K.LineWidth = WdLineWidth.wdLineWidth025pt;
            K.Color = WdColor.wdColorGray20;
        }
        #endregion
    }
}
