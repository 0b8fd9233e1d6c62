/*
 * Drives a running Excel instance through COM for report building: it opens or creates a workbook,
 * edits and formats ranges and sheets, then prints, saves or exports and closes Excel. All state
 * sits in the three static fields, so Aç must run before any other member, and xlSheet is the
 * sheet most helpers act on. Most formatting helpers first select a range and then act on
 * xlApp.Selection, so they change Excel's selection and active sheet as a side effect. Kapat ends
 * the session by closing the workbook, quitting Excel and killing the leftover process.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

internal class ClsExcel
{
    public static Microsoft.Office.Interop.Excel.Application xlApp;
    public static Microsoft.Office.Interop.Excel.Workbook xlBook;
    public static Microsoft.Office.Interop.Excel.Worksheet xlSheet;
    /// <summary>
    /// With an empty path, a new workbook is created; otherwise the file is opened. Either way the
    /// first sheet becomes xlSheet.
    /// </summary>
    public static void Aç(string Dosya = "")
    {
        xlApp = new Microsoft.Office.Interop.Excel.Application();
        if (xlApp == null)
        {
            MessageBox.Show("Excel yüklü değil!!");
            return;
        }
        if (string.IsNullOrEmpty(Dosya))
        {
            xlBook = xlApp.Workbooks.Add();
            xlSheet = xlBook.Worksheets[1];
            return;
        }
        else
        {
            xlBook = xlApp.Workbooks.Open(Dosya);
            xlSheet = xlBook.Sheets[1];
        }
    }

    [System.Runtime.InteropServices.DllImport("user32.dll")]
    static extern int GetWindowThreadProcessId(IntPtr hWnd, out int ProcessId);

    /// <summary>
    /// The process id is read from the Excel window handle before the workbook is closed and Excel
    /// quits. Close(0) closes without saving. Any remaining "excel" process with that id and no
    /// main window title is then killed.
    /// </summary>
    public static void Kapat()
    {
        GetWindowThreadProcessId(new IntPtr(xlApp.Hwnd), out int ExcelId);
        xlBook.Close(0);
        xlApp.Quit();
        System.Diagnostics.Process[] localByName = System.Diagnostics.Process.GetProcessesByName("excel");
        for (int number = 0; number < localByName.Length; number++)
        {
            if (localByName[number].Id == ExcelId && String.IsNullOrEmpty(localByName[number].MainWindowTitle))
                localByName[number].Kill();
        }
    }

    public static void FontRengiBeyaz(string Seçim)
    {
        xlSheet.Range[Seçim].Select();
        xlApp.Selection.Font.ThemeColor = 1;
        xlApp.Selection.Font.TintAndShade = 0;
    }

    public static void FontBold(string Seçim)
    {
        xlSheet.Range[Seçim].Select();
        xlApp.Selection.Font.Bold = true;
    }

    /// <summary>
    /// Yön true sorts ascending; the default false sorts descending. Sütun is taken relative to the
    /// Hücreler range, not to the sheet.
    /// </summary>
    public static void SirayaSok(string Hücreler, string Sütun, bool Yön = false)
    {
        dynamic V = xlSheet.Range[Hücreler];
        if (Yön)
        {
            V.Sort(V.Columns[Sütun], Microsoft.Office.Interop.Excel.XlSortOrder.xlAscending);
        }
        else
        {
            V.Sort(V.Columns[Sütun], Microsoft.Office.Interop.Excel.XlSortOrder.xlDescending);
        }
    }

    /// <summary>
    /// The copy goes after the last sheet, so the new sheet is always the last one; it is renamed
    /// there, and its 1-based index is returned.
    /// </summary>
    public static int SayfaÇoğalt(string KaynakSayfa, string Ad, bool Seç = true)
    {
        xlBook.Sheets[KaynakSayfa].Select();
        xlBook.Sheets[KaynakSayfa].Copy(After: xlBook.Sheets[xlBook.Sheets.Count]);
        xlBook.Sheets[xlBook.Sheets.Count].Name = Ad;
        if (Seç) SayfaSeç(xlBook.Sheets.Count);
        return xlBook.Sheets.Count;
    }

    public static void SayfaEkle(bool Seç = true)
    {
        xlBook.Sheets.Add(After: xlBook.Sheets[xlBook.Sheets.Count]);
        if (Seç) SayfaSeç(xlBook.Sheets.Count);
    }

    /// <summary>
    /// SayfaSil hides sheets rather than removing them, so the sheet count and indexes stay the
    /// same while the loop runs.
    /// </summary>
    public static void SayfalarSilBiriKalsin(int SNo)
    {
        for (int Ix = 1; Ix < xlBook.Sheets.Count + 1; Ix++)
            if (Ix != SNo)
                SayfaSil(Ix);
        SayfaSeç(SNo);
    }

    public static void SayfaSil(int SNo)
    {
        // Hiding goes through the selected sheets of the active window, so the sheet is selected
        // first.
        xlBook.Sheets[SNo].Select();
        xlApp.ActiveWindow.SelectedSheets.Visible = false;
    }

    /// <summary>
    /// If no sheet has the given name, xlSheet stays as it was.
    /// </summary>
    public static void SayfaSeçAdaGöre(string Ad)
    {
        for (int s = 1; s <= xlBook.Sheets.Count; s++)
        {
            if (xlBook.Sheets[s].Name == Ad)
            {
                xlSheet = xlBook.Worksheets[s];
                xlSheet.Select();
                break;
            }
        }
    }

    /// <summary>
    /// Selecting keeps Excel's active sheet in step with xlSheet, which matters for helpers that go
    /// through xlApp.Range or the active sheet.
    /// </summary>
    public static void SayfaSeç(int SNo)
    {
        xlSheet = xlBook.Worksheets[SNo];
        xlSheet.Select();
    }

    public static void Göster()
    {
        xlSheet.Application.Visible = true;
    }

    /// <summary>
    /// NumberFormatLocal reads the format in the user's locale, so the default uses a dot for
    /// thousands and a comma for decimals.
    /// </summary>
    public static void SayiFormatla(string Kolon, string F = "#.##0,00")
    {
        xlSheet.Columns[Kolon].Select();
        xlApp.Selection.NumberFormatLocal = F;
    }

    /// <summary>
    /// Any COM error on renaming, such as a duplicate or invalid name, comes back as false.
    /// </summary>
    public static bool SayfaAdiDeğiştir(int Sayfa, string Ad)
    {
        try
        {
            xlBook.Sheets[Sayfa].Name = Ad;
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// The default "@" sets the cells to text format.
    /// </summary>
    public static void HücreBiçimlendir(string Hücreler, string F = "@")
    {
        xlSheet.Range[Hücreler].Select();
        xlApp.Selection.NumberFormat = F;
    }

    public static void HücreOrtala(string Hücreler)
    {
        xlSheet.Range[Hücreler].Select();
        xlApp.Selection.HorizontalAlignment = XlHAlign.xlHAlignCenter;
    }

    public static void HücreSağaYasla(string Hücreler)
    {
        xlSheet.Range[Hücreler].Select();
        xlApp.Selection.HorizontalAlignment = XlHAlign.xlHAlignRight;
    }

    /// <summary>
    /// xlApp.Range resolves against the active sheet, which SayfaSeç keeps equal to xlSheet.
    /// </summary>
    public static void Yapiştir(string Hücre)
    {
        xlApp.Range[Hücre].Select();
        xlSheet.PasteSpecial();
    }

    /// <summary>
    /// Only "Sağa" is handled; any other value just selects the cell.
    /// </summary>
    public static void Yasla(string Hücre, string Nereye = "Sağa")
    {
        xlApp.Range[Hücre].Select();
        switch (Nereye)
        {
            case "Sağa":
                xlApp.Selection.HorizontalAlignment = XlHAlign.xlHAlignRight;
                break;
        }
    }

    /// <summary>
    /// Satir 5 gives the whole-row range "5:5". A Punto of 0 keeps the font size; the font colour
    /// is always set to grey.
    /// </summary>
    public static void PuntoKüçültveRenklendir(int Satir, int Punto = 0)
    {
        xlSheet.Range[Satir + ":" + Satir].Select();
        if (Punto != 0)
            xlApp.Selection.Font.Size = Punto;
        xlApp.Selection.Font.Color = Color.FromArgb(100, 100, 100);
    }

    public static void HücreBirleştir(string Hücreler, bool Ortala = false)
    {
        xlSheet.Range[Hücreler].Select();
        xlApp.Selection.Merge();
        if (Ortala) HücreOrtala(Hücreler);
    }

    /// <summary>
    /// Converts a 1-based column number to letters in base 26 without a zero digit. For 28: modulo
    /// 27%26=1 gives "B", dividend (28-1)/26=1; then modulo 0 gives "A", dividend 0, result "AB".
    /// Zero or negative input returns an empty string.
    /// </summary>
    public static string SütunHarfi(int SütunNo)
    {
        int dividend = SütunNo;
        string columnName = String.Empty;
        int modulo = 0;

        while (dividend > 0)
        {
            modulo = (dividend - 1) % 26;
            columnName = Convert.ToChar(65 + modulo).ToString() + columnName;
            dividend = (dividend - modulo) / 26;
        }

        return columnName;
    }

    /// <summary>
    /// Searches numbers 0 to 134 through SütunHarfi; a letter not found in that range returns 1.
    /// </summary>
    public static int SütunNoÖğren(string Harf)
    {
        for (int x = 0; x < 135; x++)
            if (SütunHarfi(x) == Harf) return x;
        return 1;
    }

    /// <summary>
    /// Border indexes 7 to 10 are the outer edges (left, top, bottom, right), and 11 and 12 are the
    /// inside vertical and horizontal lines. Outer edges are medium when Kalin is true and thin
    /// otherwise, and inside lines are always thin. Any COM error is swallowed, so formatting can
    /// stop partway.
    /// </summary>
    public static void KenarÇizgileri(string Hücreler, bool Gray = false, bool Kalin = true)
    {
        try
        {
            xlApp.Range[Hücreler].Select();

            for (int b = 7; b <= 10; b++)
            {
                xlApp.Selection.Borders(b).LineStyle = 1;
                if (Gray)
                {
                    xlApp.Selection.Borders(b).ThemeColor = 1;
                    xlApp.Selection.Borders(b).TintAndShade = -0.349986266670736;
                }
                if (Kalin)
                {
                    xlApp.Selection.Borders(b).Weight = XlBorderWeight.xlMedium;
                }
                else
                {
                    xlApp.Selection.Borders(b).Weight = XlBorderWeight.xlThin;
                }
            }
            // XlInsideBorders
            for (int b = 11; b <= 12; b++)
            {
                xlApp.Selection.Borders(b).LineStyle = 1;
                if (Gray)
                {
                    xlApp.Selection.Borders(b).ThemeColor = 1;
                    xlApp.Selection.Borders(b).TintAndShade = -0.349986266670736;
                }
                xlApp.Selection.Borders(b).Weight = XlBorderWeight.xlThin;
            }

        }
        catch
        {
        }
    }

    /// <summary>
    /// Indexes 5 to 12 cover both diagonals, the four edges and the inside lines.
    /// </summary>
    public static void KenarÇizgileri_YokEt(string Hücreler)
    {
        try
        {
            xlApp.Range[Hücreler].Select();
            for (int b = 5; b <= 12; b++)
            {
                xlApp.Selection.Borders(b).LineStyle = XlLineStyle.xlLineStyleNone;
            }

        }
        catch
        {
        }
    }

    public static void HücreZeminRengi(string Hücreler)
    {
        try
        {
            xlApp.Range[Hücreler].Select();
        }
        catch
        {
        }
    }

    /// <summary>
    /// UsedRange.Rows.Count counts rows of the used range, which equals the last row number only if
    /// the used range starts at row 1.
    /// </summary>
    public static int SatirSayisi()
    {
        return xlSheet.UsedRange.Rows.Count;
    }

    public static int SütunSayisi()
    {
        return xlSheet.UsedRange.Columns.Count;
    }

    public static double SütunGenişliğiÖğren(string Sütun)
    {
        return Genel.RakamDeğeri(xlSheet.Columns[Sütun].ColumnWidth.ToString());
    }

    public static void SütunGenişliğiAyarla(string Sütun, double En)
    {
        xlSheet.Columns[Sütun].ColumnWidth = En;
    }

    public static int KolonSayisi()
    {
        return xlSheet.UsedRange.Columns.Count;
    }

    public static void Renklendir(string Hücre, int[] R)
    {
        xlApp.Range[Hücre].Select();
        xlApp.Selection.Interior.Color = Color.FromArgb(R[0], R[1], R[2]);
    }

    /// <summary>
    /// Satirlar is a row address such as "3:5"; rows below move up.
    /// </summary>
    public static void SatirSil(string Satirlar)
    {
        xlApp.Rows[Satirlar].Select();
        xlApp.Selection.Delete(Shift: XlDeleteShiftDirection.xlShiftUp);
    }

    public static void KolonSil(string Sütun)
    {
        xlApp.Columns[Sütun].Delete(Shift: XlDeleteShiftDirection.xlShiftToLeft);
    }

    public static void KolonGizle(string Sütun)
    {
        xlApp.Columns[Sütun].Select();
        xlApp.Selection.EntireColumn.Hidden = true;
    }

    public static void EnUygunGenişlik(string Kolonlar)
    {
        xlSheet.Columns[Kolonlar].AutoFit();
    }

    public static void SütunGenişlik(string Kolonlar, double Genişlik)
    {
        xlSheet.Columns[Kolonlar].ColumnWidth = Genişlik;
    }

    /// <summary>
    /// Excel freezes the rows above and the columns left of the selected cell.
    /// </summary>
    public static void BölmeleriDondur(string Hücreler)
    {
        xlSheet.Range[Hücreler].Select();
        xlApp.ActiveWindow.FreezePanes = true;
    }

    public static void Konumlan(string Hücre)
    {
        xlSheet.Range[Hücre].Select();
    }

    /// <summary>
    /// Only formats are pasted; the source values stay as they are in the target.
    /// </summary>
    public static void BiçimAktar(string Kaynak, string Hedef)
    {
        xlSheet.Range[Kaynak].Select();
        xlApp.Selection.Copy();
        xlSheet.Range[Hedef].Select();
        xlApp.Selection.PasteSpecial(Paste: XlPasteType.xlPasteFormats, SkipBlanks: false, Transpose: false);
        xlApp.Application.CutCopyMode = XlCutCopyMode.xlCopy;
    }

    public static void KopyalaYapiştir(string Kaynak, string Hedef)
    {
        xlSheet.Range[Kaynak].Select();
        xlApp.Selection.Copy();
        xlSheet.Range[Hedef].Select();
        xlSheet.Paste();
    }

    /// <summary>
    /// Only checks that the Excel ProgID is registered; Excel is not started.
    /// </summary>
    public static bool Kurulu()
    {
        Type objApp = Type.GetTypeFromProgID("Excel.Application");
        if (objApp == null)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Satir 5 with Adet 3 gives "5:7": three rows are inserted above row 5, formatted from the row
    /// above.
    /// </summary>
    public static void SatirEkle(int Satir, int Adet = 1)
    {
        string SatirIfadesi = Satir + ":" + (Satir + Adet - 1);
        xlSheet.Rows[SatirIfadesi].Select();
        xlApp.Selection.Insert(Shift: XlInsertShiftDirection.xlShiftDown, CopyOrigin: XlInsertFormatOrigin.xlFormatFromLeftOrAbove);
    }

    /// <summary>
    /// The column number becomes letters, and a column is inserted to its left with formatting from
    /// the right.
    /// </summary>
    public static void KolonEkle(int Kolon)
    {
        string Sutun = SütunHarfi(Kolon);
        xlSheet.Columns[Sutun].Select();
        xlApp.Selection.Insert(Shift: XlInsertShiftDirection.xlShiftToRight, CopyOrigin: XlInsertFormatOrigin.xlFormatFromRightOrBelow);
    }

    /// <summary>
    /// With Tümü true, the active workbook prints; otherwise only the active sheet.
    /// </summary>
    public static void Yazdir(int Adet = 1, bool Tümü = false)
    {
        if (Tümü)
            xlSheet.Application.ActiveWorkbook.PrintOutEx(Copies: Adet);
        else
            xlSheet.Application.ActiveSheet.PrintOut(Copies: Adet);
    }

    public static void Kaydet(string Dosya)
    {
        xlSheet.SaveAs(Dosya);
    }

    /// <summary>
    /// With Tümü true the whole workbook is exported, otherwise only xlSheet. Göster opens the PDF
    /// afterwards. On failure a message box appears and false is returned.
    /// </summary>
    public static bool PdfOlarakKaydet(string Dosya, bool Göster = false, bool Tümü = false)
    {
        try
        {
            if (Tümü)
            {
                xlBook.ExportAsFixedFormat(Type: XlFixedFormatType.xlTypePDF, Filename: Dosya, Quality: XlFixedFormatQuality.xlQualityStandard, IncludeDocProperties: true, IgnorePrintAreas: false, OpenAfterPublish: Göster);
            }
            else
            {
                xlSheet.ExportAsFixedFormat(Type: XlFixedFormatType.xlTypePDF, Filename: Dosya, Quality: XlFixedFormatQuality.xlQualityStandard, IncludeDocProperties: true, IgnorePrintAreas: false, OpenAfterPublish: Göster);
            }
            return true;
        }
        catch (Exception HataMesajı)
        {
            MessageBox.Show("Kayıt hatası!");
            return false;
        }
    }

    /// <summary>
    /// Returns a new RGB triple each call for use with Renklendir; names not listed get the
    /// "Yeşil-1" values.
    /// </summary>
    public static int[] RenkÖğren(string Renk = "Yeşil-1")
    {
        int[] S = new int[3];
        switch (Renk)
        {
            case "Yeşil-1":
                S[0] = 226;
                S[1] = 239;
                S[2] = 218;
                break;

            case "Gri-1":
                S[0] = 240;
                S[1] = 240;
                S[2] = 240;
                break;

            case "Mavi-1":
                S[0] = 245;
                S[1] = 245;
                S[2] = 255;
                break;

            default:
                S[0] = 226;
                S[1] = 239;
                S[2] = 218;
                break;
        }
        return S;
    }

    /// <summary>
    /// Addresses are built as "A1:" plus the last column letter and the row count, which assumes
    /// the data starts at A1. Borders go on the whole block and row 1 is coloured. Rows are
    /// autofitted while every column is 100 wide, and then the columns are autofitted. With
    /// IkinciSatir, row 2 and the last row are also coloured and the cursor goes to B3; otherwise
    /// to B2.
    /// </summary>
    public static void SonDüzenlemeler(bool IkinciSatir = false)
    {
        string HarfC = SütunHarfi(KolonSayisi());

        ClsExcel.KenarÇizgileri("A1:" + HarfC + SatirSayisi(), false);
        int[] Renk = RenkÖğren("Yeşil-1");
        Renklendir("A1:" + HarfC + "1", Renk);
        ClsExcel.xlSheet.Columns["A:" + HarfC].ColumnWidth = 100;
        ClsExcel.xlSheet.Rows["1:" + SatirSayisi()].AutoFit();
        ClsExcel.xlSheet.Columns["A:" + HarfC].AutoFit();
        if (IkinciSatir)
        {
            Renklendir("A2:" + HarfC + "2", Renk);
            Renklendir("A" + SatirSayisi() + ":" + HarfC + SatirSayisi(), Renk);
            ClsExcel.Konumlan("B3");
        }
        else
        {
            ClsExcel.Konumlan("B2");
        }
    }

    /// <summary>
    /// Selects every cell of xlSheet; with Kopyala it also copies them to the clipboard.
    /// </summary>
    public static void TümünüSeç(bool Kopyala = false)
    {
        xlSheet.Cells.Select();
        if (Kopyala)
        {
            xlApp.Selection.Copy();
        }
    }

    /// <summary>
    /// Clears values and formulas only; the cell formatting stays.
    /// </summary>
    public static void IçeriğiTemizle(string Seçim)
    {
        xlSheet.Range[Seçim].Select();
        xlApp.Selection.ClearContents();
    }
}
