/*
 * Loads VAT declarations read from PDF files by ebyn_kdv.BeyanBilgileriniOku and keeps them in the
 * Beyan array. After each change the array is copied back to Ana.Veri.Beyan and saved with
 * Ana.VeriKaydet. BeyanListele sorts the array by period and fills the summary grid. Entering a
 * row shows that declaration's header and six detail grids through DetaylariGöster.
 * Lbl_Kontrol_Click checks each declaration's arithmetic and the carry-over between neighbouring
 * periods, and Lbl_Excele_Click fills a workbook template. Başla loads saved data, and the Load
 * handler must run before an export because it creates the progress bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

public class Uc_Beyan : UserControl
{
	/// <summary>
	/// Null means nothing is loaded; an empty array is never created here. BeyanListele sorts this
	/// array in place, so Grid_1 row i always shows Beyan[i]. DetaylariGöster, the check and the
	/// export all rely on that match.
	/// </summary>
	private ebyn_kdv._Beyanname[] Beyan;

	/// <summary>
	/// Created in Uc_Beyan_Load and used only by the export, which steps it from 0 to its Maximum
	/// of 7, one step per workbook sheet.
	/// </summary>
	private Ex_Süreç Süreç;

	/// <summary>
	/// The position of an entry in a Matrah or Indirim array is shown as the rate Oran[i]. Those
	/// arrays are therefore read as holding at most five entries, in this order.
	/// </summary>
	private double[] Oran = new double[5] { 1.0, 8.0, 10.0, 18.0, 20.0 };

	private IContainer components = null;

	private ToolTip TBilgi;

	private Panel Pnl_Ana;

	private Ex_Grid Grid_1;

	private Label Lbl_Beyandan;

	private Label Lbl_D3;

	private Label label6;

	private Label Lbl_D2;

	private Label label4;

	private Label Lbl_D1;

	private Label label1;

	private Label Lbl_D5;

	private Label label8;

	private Label Lbl_D6;

	private Label label10;

	private Label Lbl_D4;

	private Label label12;

	private CheckBox Chk_AltKlasör;

	private Label Lbl_Klasör;

	private Label Lbl_Temizle;

	private Label Lbl_Excele;

	private Ex_Grid GrD_1;

	private Panel Pnl_1;

	private Label Lbl_Başlik;

	private Panel Pnl_6;

	private Label label20;

	private Ex_Grid GrD_6;

	private Panel Pnl_5;

	private Label label19;

	private Ex_Grid GrD_5;

	private Panel Pnl_4;

	private Label label18;

	private Ex_Grid GrD_4;

	private Panel Pnl_3;

	private Label label17;

	private Ex_Grid GrD_3;

	private Panel Pnl_2;

	private Label label16;

	private Ex_Grid GrD_2;

	private Label Lbl_Kontrol;

	private CheckBox Chk_Küsur;

	public Uc_Beyan()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Public entry point. It reloads the shared data and replaces whatever Beyan held with the
	/// saved declarations, then redraws the list.
	/// </summary>
	public void Başla()
	{
		Ana.VeriOku();
		Beyan = Ana.Veri.Beyan;
		BeyanListele();
	}

	/// <summary>
	/// The grid columns must be laid out by GridTasarla before any method writes cells into them.
	/// The progress bar is then placed on the parent form and reset, and DoEvents lets it paint.
	/// </summary>
	private void Uc_Beyan_Load(object sender, EventArgs e)
	{
		GridTasarla.Kdv_1(Grid_1);
		GridTasarla.Kdv_D1(GrD_1);
		GridTasarla.Kdv_D2(GrD_2);
		GridTasarla.Kdv_D3(GrD_3);
		GridTasarla.Kdv_D4(GrD_4);
		GridTasarla.Kdv_D5(GrD_5);
		GridTasarla.Kdv_D6(GrD_6);
		Süreç = new Ex_Süreç();
		Iade.SüreçKonumlan(base.ParentForm, Süreç, "Excel'e aktarımı bekleyiniz...");
		Süreç.Value = 0;
		Application.DoEvents();
	}

	/// <summary>
	/// Writes one summary row per declaration and then shows the details of row 0. With no
	/// declarations it clears the summary and detail area instead.
	/// </summary>
	private void BeyanListele()
    {
        var grid = Grid_1;
        if (Beyan != null)
        {
            // This sort changes the shared array itself, which is what keeps grid rows and array
            // indices aligned for later clicks and for the export.
            Array.Sort(Beyan, (x, y) => x.Temel.Dönem.CompareTo(y.Temel.Dönem));
            grid.RowCount = Beyan.Length;
            for (int i = 0; i < Beyan.Length; i++)
            {
                var h = Beyan[i];
                grid[0, i].Value = $"{h.Temel.Ay} {h.Temel.Yil}";
                var tk = h.ToplamKDV;
                grid[1, i].Value = Genel.RakamYaz(tk[0], true);
                grid[2, i].Value = Genel.RakamYaz(tk[1], true);
                grid[3, i].Value = Genel.RakamYaz(tk[2], true);
                grid[4, i].Value = Genel.RakamYaz(tk[3], true);
                var ind = h.Indirimler;
                // The first Indirimler entry is read as the amount carried over and the last as
                // total deductions, and this period's deduction is their difference. For example,
                // 1,000 carried over and a 3,500 total give 2,500.
                double Devreden = ind[0].Vergi;
                double IndirimlerToplamı = ind[ind.Length - 1].Vergi;
                double BuDönemIndirim = IndirimlerToplamı - Devreden;
                grid[5, i].Value = Genel.RakamYaz(Devreden, true);
                grid[6, i].Value = Genel.RakamYaz(BuDönemIndirim, true);
                grid[7, i].Value = Genel.RakamYaz(IndirimlerToplamı, true);
                var s = h.Sonuç;
                // These are the same four Sonuç indices that TekBeyanKontrolü uses in its payable
                // and carry-forward checks.
                grid[8, i].Value = Genel.RakamYaz(s[2], true);
                grid[9, i].Value = Genel.RakamYaz(s[3], true);
                grid[10, i].Value = Genel.RakamYaz(s[6], true);
                grid[11, i].Value = Genel.RakamYaz(s[7], true);
            }
            // For an empty but non-null array, row 0 fails the bounds test in DetaylariGöster, so
            // the detail area is cleared.
            DetaylariGöster(0);
        }
        else
        {
            grid.Temizle();
            DetaylariGöster(-1);
        }
        // No row is left highlighted, even though the details of row 0 are on screen.
        grid.ClearSelection();
    }
	/// <summary>
	/// Counts the entries whose Matrah is non-zero, and returns 0 for null. It sizes a grid before
	/// a fill loop that skips zero rows, so both places must use the same test.
	/// </summary>
	private int KaçSatirVar(ebyn_kdv._Matrah[] Veri)
	{
		int result = 0;
		if (Veri != null)
		{
			for (int i = 0; i < Veri.Length; i++)
			{
				if (Veri[i].Matrah != 0.0)
				{
					result++;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// A valid row index fills the header labels and all six detail grids from that declaration.
	/// Any other index, such as -1, one past the end, or a null Beyan, clears them all.
	/// </summary>
	private void DetaylariGöster(int Satir)
    {
        if (Satir > -1 && Beyan != null && Satir < Beyan.Length)
        {
            var b = Beyan[Satir];
            var t = b.Temel;
            var m = t.Mükellef;
            Lbl_D1.Text = m.Unvan;
            Lbl_D2.Text = t.VD;
            // A 10-character VKN uses the tax-number formatter; any other length uses the personal
            // ID formatter.
            Lbl_D3.Text = (m.VKN.Length == 10) ? Genel.VergiNoFormatli(m.VKN) : Genel.TCKimlikNoFormatli(m.VKN);
            Lbl_D4.Text = m.TSN;
            Lbl_D5.Text = m.ePosta;
            Lbl_D6.Text = m.Tel;
            var g = GrD_1;
            g.Temizle();
            int c = KaçSatirVar(b.Matrah);
            if (c > 0)
            {
                g.RowCount = c;
                // The grid row x advances only for non-zero entries, while i keeps the rate
                // position. For example, non-zero entries at positions 0 and 3 land in grid rows 0
                // and 1 with rates 1 and 18.
                int x = -1;
                for (int i = 0; i < b.Matrah.Length; i++)
                {
                    var d = b.Matrah[i];
                    if (d.Matrah != 0.0)
                    {
                        x++;
                        g[0, x].Value = Genel.RakamYaz(d.Matrah, true);
                        g[1, x].Value = Oran[i];
                        g[2, x].Value = Genel.RakamYaz(d.Vergi, true);
                    }
                }
            }
            g = GrD_2;
            g.Temizle();
            // The optional sections hide their whole panel when their array is null. Panels 1 and
            // 4 stay visible and are only emptied.
            Pnl_2.Visible = (b.KismiTevkifat != null);
            if (b.KismiTevkifat != null)
            {
                g.RowCount = b.KismiTevkifat.Length;
                for (int i = 0; i < b.KismiTevkifat.Length; i++)
                {
                    var d = b.KismiTevkifat[i];
                    g[0, i].Value = d.Işlem;
                    g[1, i].Value = Genel.RakamYaz(d.Matrah, true);
                    g[2, i].Value = d.KDVOran;
                    g[3, i].Value = d.TevOran;
                    g[4, i].Value = Genel.RakamYaz(d.Vergi, true);
                }
            }
            g = GrD_3;
            g.Temizle();
            Pnl_3.Visible = (b.Diğer != null);
            if (b.Diğer != null)
            {
                g.RowCount = b.Diğer.Length;
                for (int i = 0; i < b.Diğer.Length; i++)
                {
                    var d = b.Diğer[i];
                    g[0, i].Value = d.Işlem;
                    g[1, i].Value = Genel.RakamYaz(d.Matrah, true);
                    g[2, i].Value = Genel.RakamYaz(d.Vergi, true);
                }
            }
            g = GrD_4;
            g.Temizle();
            // The same count-then-fill pattern as GrD_1, with the rate written in the first column
            // here.
            c = KaçSatirVar(b.Indirim);
            if (c > 0)
            {
                g.RowCount = c;
                int x = -1;
                for (int i = 0; i < b.Indirim.Length; i++)
                {
                    var d = b.Indirim[i];
                    if (d.Matrah != 0.0)
                    {
                        x++;
                        g[0, x].Value = Oran[i];
                        g[1, x].Value = Genel.RakamYaz(d.Matrah, true);
                        g[2, x].Value = Genel.RakamYaz(d.Vergi, true);
                    }
                }
            }
            g = GrD_5;
            g.Temizle();
            Pnl_5.Visible = (b.KismiTevkifatBildirim != null);
            if (b.KismiTevkifatBildirim != null)
            {
                g.RowCount = b.KismiTevkifatBildirim.Length;
                for (int i = 0; i < b.KismiTevkifatBildirim.Length; i++)
                {
                    var d = b.KismiTevkifatBildirim[i];
                    g[0, i].Value = d.VKN;
                    g[1, i].Value = d.Unvan;
                    // Dates are written as day.month.year text, not as DateTime values.
                    g[2, i].Value = d.Tarih.ToString("dd.MM.yyyy");
                    g[3, i].Value = d.Seri;
                    g[4, i].Value = d.Cinsi;
                    g[5, i].Value = Genel.RakamYaz(d.Matrah, true);
                    g[6, i].Value = d.KDVOran;
                    g[7, i].Value = Genel.RakamYaz(d.Vergi, true);
                    g[8, i].Value = d.TevOran;
                    g[9, i].Value = Genel.RakamYaz(d.TevTutar, true);
                }
            }
            g = GrD_6;
            g.Temizle();
            Pnl_6.Visible = (b.SorumluBildirim != null);
            if (b.SorumluBildirim != null)
            {
                g.RowCount = b.SorumluBildirim.Length;
                for (int i = 0; i < b.SorumluBildirim.Length; i++)
                {
                    var d = b.SorumluBildirim[i];
                    g[0, i].Value = d.Ödeme;
                    g[1, i].Value = d.Dönemi;
                    g[2, i].Value = d.Tarih.ToString("dd.MM.yyyy");
                    g[3, i].Value = Genel.RakamYaz(d.Tutar, true);
                }
            }
        }
        else
        {
            Lbl_D1.Text = "";
            Lbl_D2.Text = "";
            Lbl_D3.Text = "";
            Lbl_D4.Text = "";
            Lbl_D5.Text = "";
            Lbl_D6.Text = "";
            GrD_1.Temizle();
            GrD_2.Temizle();
            GrD_3.Temizle();
            GrD_4.Temizle();
            GrD_5.Temizle();
            GrD_6.Temizle();
        }
    }

	/// <summary>
	/// Asks for confirmation only when something is loaded. On Yes it clears memory and the shared
	/// data, saves, and redraws; BeyanListele's null branch then also clears the details.
	/// </summary>
	private void Temizle()
	{
		if (Beyan != null && MessageBox.Show("Beyan bilgileri temizlenecektir\n\nEmin misiniz?", "KDV İade", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			Beyan = null;
			Ana.Veri.Beyan = Beyan;
			Ana.VeriKaydet();
			Grid_1.Temizle();
			BeyanListele();
		}
	}

	private void Lbl_Temizle_Click(object sender, EventArgs e)
	{
		Temizle();
	}

    /// <summary>
    /// Runs the single-declaration check for each element. From the second element on, it compares
    /// the amount carried in with the previous element's Sonuç[7], using exact inequality with no
    /// rounding or Küsur tolerance. For example, a prior 1,200 against a next 1,150 adds a message.
    /// Neighbours are adjacent only in sorted order, so a missing month is not detected.
    /// </summary>
    private void Lbl_Kontrol_Click(object sender, EventArgs e)
    {
        if (Beyan != null)
        {
            var s = new StringBuilder();
            double SonrakiDöneme = 0;
            for (int i = 0; i < Beyan.Length; i++)
            {
                var h = Beyan[i];
                var dönem = $"{h.Temel.Ay} {h.Temel.Yil}";
                var hata = TekBeyanKontrolü(h);
                if (!String.IsNullOrEmpty(hata)) s.Append(dönem + " Döneminde; " + hata + "\n\n");
                if (i != 0)
                {
                    double önceki = h.Indirimler[0].Vergi;
                    if (önceki != SonrakiDöneme)
                    {
                        s.Append(dönem + " Döneminde; "
                            + $"'Önceki Dönemden Devreden KDV': {Genel.RakamYaz(önceki)} TL, "
                            + $"Oysa bir önceki beyannamede 'Sonraki Döneme Devreden KDV': {Genel.RakamYaz(SonrakiDöneme)} TL\n\n");
                    }
                }
                // Updated after the comparison, so on the next pass it holds the previous
                // declaration's value.
                SonrakiDöneme = h.Sonuç[7];
            }
            if (s.Length == 0) s.Append("Hataya rastlanmadı.");
            Genel.Uyar(s.ToString(), "Dikkat");
        }
        else Genel.Uyar("Beyan bilgisi bulunmuyor!", "Dikkat");
    }

	/// <summary>
	/// Returns an empty string when nothing mismatches, otherwise one or more sentences. Rows from
	/// Matrah, KismiTevkifat and Diğer are summed and compared with ToplamKDV[0] for base and
	/// ToplamKDV[3] for tax. It then checks this period's deduction against the Indirim rows and
	/// the closing result lines.
	/// </summary>
	private string TekBeyanKontrolü(ebyn_kdv._Beyanname B)
    {
        var s = new StringBuilder();
        double MatrahToplamı = 0, VergiToplamı = 0;
        var Matrah = B.Matrah;
        if (Matrah != null)
        {
            for (int i = 0; i < Matrah.Length; i++)
            {
                MatrahToplamı += Matrah[i].Matrah;
                VergiToplamı += Matrah[i].Vergi;
            }
        }
        var KismiTevkifat = B.KismiTevkifat;
        if (KismiTevkifat != null)
        {
            for (int i = 0; i < KismiTevkifat.Length; i++)
            {
                MatrahToplamı += KismiTevkifat[i].Matrah;
                VergiToplamı += KismiTevkifat[i].Vergi;
            }
        }
        var Diğer = B.Diğer;
        if (Diğer != null)
        {
            for (int i = 0; i < Diğer.Length; i++)
            {
                MatrahToplamı += Diğer[i].Matrah;
                VergiToplamı += Diğer[i].Vergi;
            }
        }

        // With the box checked, differences up to 0.99 are ignored; unchecked, any difference
        // above zero is reported. Every check tests only Fark > Küsur, so a negative difference
        // never produces a message.
        var Küsur = Chk_Küsur.Checked ? 0.99 : 0;

        // When all three row sections are null there is nothing to sum, and the base and tax
        // comparison is skipped.
        if (Matrah != null || KismiTevkifat != null || Diğer != null)
        {
            // Rounding to cents hides floating-point noise. For example, 10,000.50 declared
            // against rows summing to 10,000 gives 0.5, which is reported only when the box is
            // unchecked.
            double Fark = Math.Round(B.ToplamKDV[0] - MatrahToplamı, 2);
            if (Fark > Küsur)
            {
                s.Append($"Matrah toplamında {Genel.RakamYaz(Fark)} TL fark var! ");
            }
            Fark = Math.Round(B.ToplamKDV[3] - VergiToplamı, 2);
            if (Fark > Küsur)
            {
                s.Append($"Hesaplanan KDV toplamında {Genel.RakamYaz(Fark)} TL fark var! ");
            }
        }

        double DağilimToplamı = 0, IndirimFarki;
        var Indirim = B.Indirim;
        if (Indirim != null)
        {
            for (int i = 0; i < Indirim.Length; i++)
                DağilimToplamı += Indirim[i].Vergi;
        }

        double Devreden, IndirimlerToplamı, BuDönemIndirim;
        var Indirimler = B.Indirimler;
        // Indirimler must be non-null and non-empty here. The split into carried and this-period
        // amounts matches BeyanListele.
        Devreden = Indirimler[0].Vergi;
        IndirimlerToplamı = Indirimler[Indirimler.Length - 1].Vergi;
        BuDönemIndirim = IndirimlerToplamı - Devreden;
        IndirimFarki = Math.Round(BuDönemIndirim - DağilimToplamı, 2);

        if (IndirimFarki > Küsur)
        {
            s.Append($"Bu Dönem İndirilecek KDV toplamında {Genel.RakamYaz(IndirimFarki)} TL fark var! ");
        }

        // Positive Kalan must be covered by Sonuç[2] plus Sonuç[3], and negative Kalan by Sonuç[6]
        // plus Sonuç[7]; zero is not checked. For example, tax 5,000 and deductions 3,000 give
        // 2,000; with 0 and 1,900 entered, Fark is 100.
        double Kalan = B.ToplamKDV[3] - IndirimlerToplamı;
        if (Kalan > 0)
        {
            var Tecil = B.Sonuç[2];
            var Ödenecek = B.Sonuç[3];
            var Fark = Math.Round(Kalan - Tecil - Ödenecek, 2);
            if (Fark > Küsur)
            {
                s.Append($"Ödenecek KDV hesabında {Genel.RakamYaz(Fark)} TL fark var! ");
            }
        }
        else if (Kalan < 0)
        {
            Kalan *= -1;
            var IadeEdilecek = B.Sonuç[6];
            var SonrakiDöneme = B.Sonuç[7];
            var Fark = Math.Round(Kalan - IadeEdilecek - SonrakiDöneme, 2);
            if (Fark > Küsur)
            {
                s.Append($"Sonraki döneme devreden KDV hesabında {Genel.RakamYaz(Fark)} TL fark var! ");
            }
        }
        return s.ToString();
    }

	/// <summary>
	/// Writes a rows-by-columns block whose top-left cell is column B, row Başla-1. The template
	/// area is read as already holding two rows: one row deletes row Başla, and more than two calls
	/// SatirEkle with the count minus two. For example, Başla 6 and 5 rows pass 3 and write from
	/// B5. Rows 2 through Başla-2 repeat on printed pages, and panes are frozen at the first data
	/// cell.
	/// </summary>
	private void VerileriAktar(object[,] Veri, int Başla = 6)
	{
		if (Veri.GetLength(0) == 1)
		{
			ClsExcel.SatirSil(Başla.ToString());
		}
		else if (Veri.GetLength(0) > 2)
		{
			ClsExcel.SatirEkle(Başla, Veri.GetLength(0) - 2);
		}
		ClsExcel.xlSheet.Range[$"B{Başla - 1}"].Resize[Veri.GetLength(0), Veri.GetLength(1)].Value = Veri;
		ClsExcel.xlSheet.PageSetup.PrintTitleRows = $"$2:${Başla - 2}";
		ClsExcel.BölmeleriDondur($"B{Başla - 1}");
		ClsExcel.Konumlan($"B{Başla - 1}");
	}

    /// <summary>
    /// The template Beyan.xltx must sit next to the executable. A summary array is built from
    /// Grid_1 and six detail arrays from Beyan. Sheets 2 to 7 are filled or deleted, then sheet 1
    /// gets the summary. With Beyan null, the template is shown unfilled.
    /// </summary>
    private void Lbl_Excele_Click(object sender, EventArgs e)
    {
        string d = Path.GetDirectoryName(Application.ExecutablePath) + "\\Beyan.xltx";
        if (Genel.DosyaVar(d))
        {
            Cursor.Current = Cursors.WaitCursor;
            Süreç.Visible = true;
            Süreç.Maximum = 7;
            ClsExcel.Aç(d);
            if (Beyan != null)
            {
                var g = Grid_1;
                var o = new object[Beyan.Length, g.ColumnCount];
                // Each buffer is preallocated with a fixed row count, and its index holds the last
                // used row, with -1 meaning empty. YenidenBoyutlandir later trims each buffer to
                // index plus one rows before it is written.
                var a1 = new object[123456, 4];
                int i1 = -1;
                var a2 = new object[123456, 6];
                int i2 = -1;
                var a3 = new object[123456, 4];
                int i3 = -1;
                var a4 = new object[123456, 4];
                int i4 = -1;
                var a5 = new object[123456, 11];
                int i5 = -1;
                var a6 = new object[123456, 8];
                int i6 = -1;
                for (int r = 0; r < Beyan.Length; r++)
                {
                    // The period text is copied as it stands. The other summary columns are read
                    // back from the grid with RakamÖğren rather than from Beyan, and the period
                    // text is repeated as the first column of every detail row.
                    o[r, 0] = g[0, r].Value;
                    for (int c = 1; c < g.ColumnCount; c++)
                        o[r, c] = g.RakamÖğren(c, r);
                    var b = Beyan[r];
                    if (b.Matrah != null)
                    {
                        // Zero-base entries are skipped exactly as on screen, and the rate again
                        // comes from the entry's position.
                        for (int i = 0; i < b.Matrah.Length; i++)
                        {
                            var m2 = b.Matrah[i];
                            if (m2.Matrah != 0.0)
                            {
                                i1++;
                                a1[i1, 0] = o[r, 0];
                                a1[i1, 1] = m2.Matrah;
                                a1[i1, 2] = Oran[i];
                                a1[i1, 3] = m2.Vergi;
                            }
                        }
                    }
                    if (b.KismiTevkifat != null)
                    {
                        int c = 0;
                        while (c < b.KismiTevkifat.Length)
                        {
                            var m2 = b.KismiTevkifat[c];
                            i2++;
                            a2[i2, 0] = o[r, 0];
                            a2[i2, 1] = m2.Işlem;
                            a2[i2, 2] = m2.Matrah;
                            a2[i2, 3] = m2.KDVOran;
                            a2[i2, 4] = m2.TevOran;
                            a2[i2, 5] = m2.Vergi;
                            c++;
                        }
                    }
                    if (b.Diğer != null)
                    {
                        int c = 0;
                        while (c < b.Diğer.Length)
                        {
                            var m2 = b.Diğer[c];
                            i3++;
                            a3[i3, 0] = o[r, 0];
                            a3[i3, 1] = m2.Işlem;
                            a3[i3, 2] = m2.Matrah;
                            a3[i3, 3] = m2.Vergi;
                            c++;
                        }
                    }
                    if (b.Indirim != null)
                    {
                        for (int i = 0; i < b.Indirim.Length; i++)
                        {
                            var m2 = b.Indirim[i];
                            if (m2.Matrah != 0.0)
                            {
                                i4++;
                                a4[i4, 0] = o[r, 0];
                                a4[i4, 1] = Oran[i];
                                a4[i4, 2] = m2.Matrah;
                                a4[i4, 3] = m2.Vergi;
                            }
                        }
                    }
                    if (b.KismiTevkifatBildirim != null)
                    {
                        int c = 0;
                        while (c < b.KismiTevkifatBildirim.Length)
                        {
                            var m2 = b.KismiTevkifatBildirim[c];
                            i5++;
                            a5[i5, 0] = o[r, 0];
                            a5[i5, 1] = m2.VKN;
                            a5[i5, 2] = m2.Unvan;
                            a5[i5, 3] = m2.Tarih.ToString("dd.MM.yyyy");
                            a5[i5, 4] = m2.Seri;
                            a5[i5, 5] = m2.Cinsi;
                            a5[i5, 6] = m2.Matrah;
                            a5[i5, 7] = m2.KDVOran;
                            a5[i5, 8] = m2.Vergi;
                            a5[i5, 9] = m2.TevOran;
                            a5[i5, 10] = m2.TevTutar;
                            c++;
                        }
                    }
                    if (b.SorumluBildirim != null)
                    {
                        int c = 0;
                        while (c < b.SorumluBildirim.Length)
                        {
                            var m2 = b.SorumluBildirim[c];
                            i6++;
                            a6[i6, 0] = o[r, 0];
                            a6[i6, 1] = m2.Ödeme;
                            a6[i6, 2] = m2.Dönemi;
                            a6[i6, 3] = m2.Tarih.ToString("dd.MM.yyyy");
                            a6[i6, 4] = m2.Tutar;
                            c++;
                        }
                    }
                }
                Süreç.Value = 1;
                Application.DoEvents();
                // A sheet with collected rows is selected and filled; otherwise it is deleted from
                // the workbook. After each step the progress bar advances and DoEvents repaints
                // it.
                if (i1 > -1)
                {
                    Genel.YenidenBoyutlandir(ref a1, i1 + 1, 4);
                    ClsExcel.SayfaSeç(2);
                    VerileriAktar(a1);
                }
                else ClsExcel.SayfaSil(2);
                Süreç.Value = 2;
                Application.DoEvents();
                if (i2 > -1)
                {
                    Genel.YenidenBoyutlandir(ref a2, i2 + 1, 6);
                    ClsExcel.SayfaSeç(3);
                    VerileriAktar(a2);
                    ClsExcel.EnUygunGenişlik("C");
                }
                else ClsExcel.SayfaSil(3);
                Süreç.Value = 3;
                Application.DoEvents();
                if (i3 > -1)
                {
                    Genel.YenidenBoyutlandir(ref a3, i3 + 1, 4);
                    ClsExcel.SayfaSeç(4);
                    VerileriAktar(a3);
                    ClsExcel.EnUygunGenişlik("C");
                }
                else ClsExcel.SayfaSil(4);
                Süreç.Value = 4;
                Application.DoEvents();
                if (i4 > -1)
                {
                    Genel.YenidenBoyutlandir(ref a4, i4 + 1, 4);
                    ClsExcel.SayfaSeç(5);
                    VerileriAktar(a4);
                }
                else ClsExcel.SayfaSil(5);
                Süreç.Value = 5;
                Application.DoEvents();
                if (i5 > -1)
                {
                    Genel.YenidenBoyutlandir(ref a5, i5 + 1, 11);
                    ClsExcel.SayfaSeç(6);
                    VerileriAktar(a5);
                    ClsExcel.EnUygunGenişlik("D");
                }
                else ClsExcel.SayfaSil(6);
                Süreç.Value = 6;
                Application.DoEvents();
                if (i6 > -1)
                {
                    Genel.YenidenBoyutlandir(ref a6, i6 + 1, 8);
                    ClsExcel.SayfaSeç(7);
                    // This sheet's layout places the first data cell one row lower than the
                    // default, so Başla is 7.
                    VerileriAktar(a6, 7);
                }
                else ClsExcel.SayfaSil(7);
                Süreç.Value = 7;
                Application.DoEvents();
                // Sheet 1 gets the taxpayer name from the earliest declaration after sorting, and
                // then the summary rows starting at B5.
                ClsExcel.SayfaSeç(1);
                ClsExcel.xlSheet.Cells[2, 2].Value = Beyan[0].Temel.Mükellef.Unvan;
                VerileriAktar(o);
            }
            ClsExcel.Göster();
            Süreç.Visible = false;
            Cursor.Current = Cursors.Default;
        }
        else MessageBox.Show("Excel şablon dosyası bulunamadı!");
    }

	/// <summary>
	/// Only a declaration with Temel.Geçerli set is added. It must also match Ana.Firma_VKN, unless
	/// that value is empty. Unreadable or invalid files are skipped silently, and a mismatch warns
	/// only when MesajVer is true. There is no duplicate test, so reading the same file twice adds
	/// two entries.
	/// </summary>
	private void TekBeyannameOku(string Dosya, bool MesajVer = true)
	{
		if (Genel.DosyaVar(Dosya))
		{
			ebyn_kdv._Beyanname bn = ebyn_kdv.BeyanBilgileriniOku(Dosya);
			if (bn.Temel.Geçerli)
			{
				if (string.IsNullOrEmpty(Ana.Firma_VKN) || bn.Temel.Mükellef.VKN == Ana.Firma_VKN)
				{
					if (Beyan != null)
					{
						// Array.Resize builds a new array one element longer and assigns it back
						// to Beyan; the new declaration goes in the last slot.
						Array.Resize(ref Beyan, Beyan.Length + 1);
					}
					else
					{
						Beyan = new ebyn_kdv._Beyanname[1];
					}
					Beyan[Beyan.Length - 1] = bn;
				}
				else if (MesajVer)
				{
					Genel.Uyar("Bu beyannade sözleşmesi seçilen mükellefe ait değil!", "Dikkat");
				}
			}
		}
	}

	/// <summary>
	/// Both branches call TekBeyannameOku with warnings enabled, one file at a time, so a warning
	/// can appear for each file that belongs to another taxpayer.
	/// </summary>
	private void Lbl_Beyandan_Click(object sender, EventArgs e)
	{
		string filtre = "Pdf Beyanname Dosyaları|*.pdf|Pdf Dosyaları|*.pdf";
		var d = new OpenFileDialog
		{
			Title = "Pdf beyanname seçiniz",
			RestoreDirectory = true,
			Filter = filtre,
			Multiselect = true,
			CheckFileExists = true
		};
		if (d.ShowDialog() == DialogResult.OK)
		{
			if (d.FileNames.Length == 1)
			{
				TekBeyannameOku(d.FileNames[0]);
			}
			else
			{
                string[] array = d.FileNames;
                foreach (string dosya in array)
				{
					TekBeyannameOku(dosya);
				}
			}
		}
		// This runs even when the dialog is cancelled, which redraws and saves the unchanged list.
		BeyanListele();
		Ana.Veri.Beyan = Beyan;
		Ana.VeriKaydet();
	}

	/// <summary>
	/// Warnings are suppressed for bulk loading, because TekBeyannameOku is called with MesajVer
	/// false. The wait cursor covers the scan, listing and save.
	/// </summary>
	private void Lbl_Klasör_Click(object sender, EventArgs e)
	{
		FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog
		{
			Description = "Beyanname Klasörünü seçiniz.",
			ShowNewFolderButton = false,
			SelectedPath = Environment.CurrentDirectory
		};
		if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			base.Cursor = Cursors.WaitCursor;
			KlasörEkle(folderBrowserDialog.SelectedPath);
			BeyanListele();
			Ana.Veri.Beyan = Beyan;
			Ana.VeriKaydet();
			base.Cursor = Cursors.Default;
		}
	}

	/// <summary>
	/// With the sub-folder box checked, each sub-folder is walked depth-first before this folder's
	/// own files. Files are taken when their lower-cased name ends in .pdf.
	/// </summary>
	private void KlasörEkle(string Klasör)
    {
        if (Chk_AltKlasör.Checked)
        {
            var c = Directory.GetDirectories(Klasör);
            foreach (var sf in c)
                KlasörEkle(sf);
        }
        var d = Directory.GetFiles(Klasör);
        foreach (var f in d)
            if (f.ToLower().EndsWith(".pdf"))
                TekBeyannameOku(f, false);
    }

	/// <summary>
	/// Entering any cell shows that row's declaration. A RowIndex outside the array clears the
	/// details.
	/// </summary>
	private void Grid_1_CellEnter(object sender, DataGridViewCellEventArgs e)
	{
		DetaylariGöster(e.RowIndex);
	}

	/// <summary>
	/// Disposes the designer container, which holds the tooltip, before the base control cleanup.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout. Only the four action labels, the summary grid's CellEnter and the Load
	/// event are wired. The two check boxes have no handlers and are read only when a check or a
	/// folder scan runs.
	/// </summary>
	private void InitializeComponent()
	{
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_Beyan));
        TBilgi = new ToolTip(components);
        Pnl_Ana = new Panel();
        Chk_Küsur = new CheckBox();
        Lbl_Kontrol = new Label();
        Pnl_6 = new Panel();
        label20 = new Label();
        GrD_6 = new Ex_Grid();
        Pnl_5 = new Panel();
        label19 = new Label();
        GrD_5 = new Ex_Grid();
        Pnl_4 = new Panel();
        label18 = new Label();
        GrD_4 = new Ex_Grid();
        Pnl_3 = new Panel();
        label17 = new Label();
        GrD_3 = new Ex_Grid();
        Pnl_2 = new Panel();
        label16 = new Label();
        GrD_2 = new Ex_Grid();
        Pnl_1 = new Panel();
        Lbl_Başlik = new Label();
        GrD_1 = new Ex_Grid();
        Lbl_Excele = new Label();
        Lbl_Temizle = new Label();
        Chk_AltKlasör = new CheckBox();
        Lbl_Klasör = new Label();
        Lbl_D4 = new Label();
        label12 = new Label();
        Lbl_D6 = new Label();
        label10 = new Label();
        Lbl_D5 = new Label();
        label8 = new Label();
        Lbl_D3 = new Label();
        label6 = new Label();
        Lbl_D2 = new Label();
        label4 = new Label();
        Lbl_D1 = new Label();
        label1 = new Label();
        Lbl_Beyandan = new Label();
        Grid_1 = new Ex_Grid();
        Pnl_Ana.SuspendLayout();
        Pnl_6.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)GrD_6).BeginInit();
        Pnl_5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)GrD_5).BeginInit();
        Pnl_4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)GrD_4).BeginInit();
        Pnl_3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)GrD_3).BeginInit();
        Pnl_2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)GrD_2).BeginInit();
        Pnl_1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)GrD_1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Grid_1).BeginInit();
        SuspendLayout();
        Pnl_Ana.BorderStyle = BorderStyle.FixedSingle;
        Pnl_Ana.Controls.Add(Chk_Küsur);
        Pnl_Ana.Controls.Add(Lbl_Kontrol);
        Pnl_Ana.Controls.Add(Pnl_6);
        Pnl_Ana.Controls.Add(Pnl_5);
        Pnl_Ana.Controls.Add(Pnl_4);
        Pnl_Ana.Controls.Add(Pnl_3);
        Pnl_Ana.Controls.Add(Pnl_2);
        Pnl_Ana.Controls.Add(Pnl_1);
        Pnl_Ana.Controls.Add(Lbl_Excele);
        Pnl_Ana.Controls.Add(Lbl_Temizle);
        Pnl_Ana.Controls.Add(Chk_AltKlasör);
        Pnl_Ana.Controls.Add(Lbl_Klasör);
        Pnl_Ana.Controls.Add(Lbl_D4);
        Pnl_Ana.Controls.Add(label12);
        Pnl_Ana.Controls.Add(Lbl_D6);
        Pnl_Ana.Controls.Add(label10);
        Pnl_Ana.Controls.Add(Lbl_D5);
        Pnl_Ana.Controls.Add(label8);
        Pnl_Ana.Controls.Add(Lbl_D3);
        Pnl_Ana.Controls.Add(label6);
        Pnl_Ana.Controls.Add(Lbl_D2);
        Pnl_Ana.Controls.Add(label4);
        Pnl_Ana.Controls.Add(Lbl_D1);
        Pnl_Ana.Controls.Add(label1);
        Pnl_Ana.Controls.Add(Lbl_Beyandan);
        Pnl_Ana.Controls.Add(Grid_1);
        Pnl_Ana.Location = new System.Drawing.Point(0, 0);
        Pnl_Ana.Name = "Pnl_Ana";
        Pnl_Ana.Size = new System.Drawing.Size(1220, 623);
        Pnl_Ana.TabIndex = 1;
        Chk_Küsur.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Chk_Küsur.AutoSize = true;
        Chk_Küsur.Cursor = Cursors.Hand;
        Chk_Küsur.Location = new System.Drawing.Point(816, 602);
        Chk_Küsur.Name = "Chk_Küsur";
        Chk_Küsur.Size = new System.Drawing.Size(170, 17);
        Chk_Küsur.TabIndex = 295;
        Chk_Küsur.Text = "Ufak Farkları Dikkate Almadan";
        Chk_Küsur.UseVisualStyleBackColor = true;
        Lbl_Kontrol.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        Lbl_Kontrol.BackColor = System.Drawing.Color.Transparent;
        Lbl_Kontrol.Cursor = Cursors.Hand;
        Lbl_Kontrol.ForeColor = System.Drawing.Color.DarkBlue;
        Lbl_Kontrol.Image = (System.Drawing.Image)resources.GetObject("Lbl_Kontrol.Image");
        Lbl_Kontrol.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        Lbl_Kontrol.Location = new System.Drawing.Point(986, 601);
        Lbl_Kontrol.Name = "Lbl_Kontrol";
        Lbl_Kontrol.Size = new System.Drawing.Size(70, 16);
        Lbl_Kontrol.TabIndex = 294;
        Lbl_Kontrol.Text = "Kontrol Et";
        Lbl_Kontrol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        Lbl_Kontrol.Click += new System.EventHandler(Lbl_Kontrol_Click);
        Pnl_6.BorderStyle = BorderStyle.FixedSingle;
        Pnl_6.Controls.Add(label20);
        Pnl_6.Controls.Add(GrD_6);
        Pnl_6.Location = new System.Drawing.Point(571, 515);
        Pnl_6.Name = "Pnl_6";
        Pnl_6.Size = new System.Drawing.Size(642, 80);
        Pnl_6.TabIndex = 259;
        label20.BackColor = System.Drawing.Color.Black;
        label20.Dock = DockStyle.Top;
        label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
        label20.ForeColor = System.Drawing.Color.Lavender;
        label20.Location = new System.Drawing.Point(0, 0);
        label20.Name = "label20";
        label20.Size = new System.Drawing.Size(640, 18);
        label20.TabIndex = 254;
        label20.Text = "Sorumlu Sıfatıyla Ödenen KDV'ye İlişkin Bildirim";
        label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        GrD_6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        GrD_6.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
        GrD_6.BaşlikKalin = false;
        GrD_6.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
        GrD_6.BorderStyle = BorderStyle.None;
        GrD_6.Location = new System.Drawing.Point(0, 18);
        GrD_6.Name = "GrD_6";
        GrD_6.PopUpAktif = false;
        GrD_6.SatirinTamaminiSeç = false;
        GrD_6.Size = new System.Drawing.Size(642, 54);
        GrD_6.TabIndex = 253;
        GrD_6.ToplamVar = false;
        Pnl_5.BorderStyle = BorderStyle.FixedSingle;
        Pnl_5.Controls.Add(label19);
        Pnl_5.Controls.Add(GrD_5);
        Pnl_5.Location = new System.Drawing.Point(253, 411);
        Pnl_5.Name = "Pnl_5";
        Pnl_5.Size = new System.Drawing.Size(961, 98);
        Pnl_5.TabIndex = 258;
        label19.BackColor = System.Drawing.Color.Black;
        label19.Dock = DockStyle.Top;
        label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
        label19.ForeColor = System.Drawing.Color.Lavender;
        label19.Location = new System.Drawing.Point(0, 0);
        label19.Name = "label19";
        label19.Size = new System.Drawing.Size(959, 18);
        label19.TabIndex = 254;
        label19.Text = "Kısmi Tevkifat Uygulaması Kapsamındaki İşlemlere Ait Bildirim";
        label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        GrD_5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        GrD_5.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
        GrD_5.BaşlikKalin = false;
        GrD_5.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
        GrD_5.BorderStyle = BorderStyle.None;
        GrD_5.Location = new System.Drawing.Point(0, 18);
        GrD_5.Name = "GrD_5";
        GrD_5.PopUpAktif = false;
        GrD_5.SatirinTamaminiSeç = false;
        GrD_5.Size = new System.Drawing.Size(961, 72);
        GrD_5.TabIndex = 253;
        GrD_5.ToplamVar = false;
        Pnl_4.BorderStyle = BorderStyle.FixedSingle;
        Pnl_4.Controls.Add(label18);
        Pnl_4.Controls.Add(GrD_4);
        Pnl_4.Location = new System.Drawing.Point(3, 411);
        Pnl_4.Name = "Pnl_4";
        Pnl_4.Size = new System.Drawing.Size(245, 98);
        Pnl_4.TabIndex = 257;
        label18.BackColor = System.Drawing.Color.Black;
        label18.Dock = DockStyle.Top;
        label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
        label18.ForeColor = System.Drawing.Color.Lavender;
        label18.Location = new System.Drawing.Point(0, 0);
        label18.Name = "label18";
        label18.Size = new System.Drawing.Size(243, 18);
        label18.TabIndex = 254;
        label18.Text = "Bu Dönem İndirilecek KDV";
        label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        GrD_4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        GrD_4.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
        GrD_4.BaşlikKalin = false;
        GrD_4.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
        GrD_4.BorderStyle = BorderStyle.None;
        GrD_4.Location = new System.Drawing.Point(0, 18);
        GrD_4.Name = "GrD_4";
        GrD_4.PopUpAktif = false;
        GrD_4.SatirinTamaminiSeç = false;
        GrD_4.Size = new System.Drawing.Size(245, 72);
        GrD_4.TabIndex = 253;
        GrD_4.ToplamVar = false;
        Pnl_3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        Pnl_3.BorderStyle = BorderStyle.FixedSingle;
        Pnl_3.Controls.Add(label17);
        Pnl_3.Controls.Add(GrD_3);
        Pnl_3.Location = new System.Drawing.Point(782, 305);
        Pnl_3.Name = "Pnl_3";
        Pnl_3.Size = new System.Drawing.Size(432, 98);
        Pnl_3.TabIndex = 256;
        label17.BackColor = System.Drawing.Color.Black;
        label17.Dock = DockStyle.Top;
        label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
        label17.ForeColor = System.Drawing.Color.Lavender;
        label17.Location = new System.Drawing.Point(0, 0);
        label17.Name = "label17";
        label17.Size = new System.Drawing.Size(430, 18);
        label17.TabIndex = 254;
        label17.Text = "Diğer İşlemler";
        label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        GrD_3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        GrD_3.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
        GrD_3.BaşlikKalin = false;
        GrD_3.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
        GrD_3.BorderStyle = BorderStyle.None;
        GrD_3.Location = new System.Drawing.Point(0, 18);
        GrD_3.Name = "GrD_3";
        GrD_3.PopUpAktif = false;
        GrD_3.SatirinTamaminiSeç = false;
        GrD_3.Size = new System.Drawing.Size(432, 72);
        GrD_3.TabIndex = 253;
        GrD_3.ToplamVar = false;
        Pnl_2.BorderStyle = BorderStyle.FixedSingle;
        Pnl_2.Controls.Add(label16);
        Pnl_2.Controls.Add(GrD_2);
        Pnl_2.Location = new System.Drawing.Point(254, 303);
        Pnl_2.Name = "Pnl_2";
        Pnl_2.Size = new System.Drawing.Size(522, 98);
        Pnl_2.TabIndex = 255;
        label16.BackColor = System.Drawing.Color.Black;
        label16.Dock = DockStyle.Top;
        label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
        label16.ForeColor = System.Drawing.Color.Lavender;
        label16.Location = new System.Drawing.Point(0, 0);
        label16.Name = "label16";
        label16.Size = new System.Drawing.Size(520, 18);
        label16.TabIndex = 254;
        label16.Text = "Kısmi Tevkifat Uygulanan İşlemler";
        label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        GrD_2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        GrD_2.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
        GrD_2.BaşlikKalin = false;
        GrD_2.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
        GrD_2.BorderStyle = BorderStyle.None;
        GrD_2.Location = new System.Drawing.Point(0, 18);
        GrD_2.Name = "GrD_2";
        GrD_2.PopUpAktif = false;
        GrD_2.SatirinTamaminiSeç = false;
        GrD_2.Size = new System.Drawing.Size(522, 72);
        GrD_2.TabIndex = 253;
        GrD_2.ToplamVar = false;
        Pnl_1.BorderStyle = BorderStyle.FixedSingle;
        Pnl_1.Controls.Add(Lbl_Başlik);
        Pnl_1.Controls.Add(GrD_1);
        Pnl_1.Location = new System.Drawing.Point(3, 303);
        Pnl_1.Name = "Pnl_1";
        Pnl_1.Size = new System.Drawing.Size(245, 98);
        Pnl_1.TabIndex = 254;
        Lbl_Başlik.BackColor = System.Drawing.Color.Black;
        Lbl_Başlik.Dock = DockStyle.Top;
        Lbl_Başlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
        Lbl_Başlik.ForeColor = System.Drawing.Color.Lavender;
        Lbl_Başlik.Location = new System.Drawing.Point(0, 0);
        Lbl_Başlik.Name = "Lbl_Başlik";
        Lbl_Başlik.Size = new System.Drawing.Size(243, 18);
        Lbl_Başlik.TabIndex = 254;
        Lbl_Başlik.Text = "Tevkifat Uygulanmayan İşlemler";
        Lbl_Başlik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        GrD_1.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
        GrD_1.BaşlikKalin = false;
        GrD_1.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
        GrD_1.BorderStyle = BorderStyle.None;
        GrD_1.Location = new System.Drawing.Point(0, 18);
        GrD_1.Name = "GrD_1";
        GrD_1.PopUpAktif = false;
        GrD_1.SatirinTamaminiSeç = false;
        GrD_1.Size = new System.Drawing.Size(245, 72);
        GrD_1.TabIndex = 253;
        GrD_1.ToplamVar = false;
        Lbl_Excele.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        Lbl_Excele.Cursor = Cursors.Hand;
        Lbl_Excele.Image = (System.Drawing.Image)resources.GetObject("Lbl_Excele.Image");
        Lbl_Excele.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        Lbl_Excele.Location = new System.Drawing.Point(1135, 601);
        Lbl_Excele.Name = "Lbl_Excele";
        Lbl_Excele.Size = new System.Drawing.Size(80, 16);
        Lbl_Excele.TabIndex = 252;
        Lbl_Excele.Text = "Excel'e Ver";
        Lbl_Excele.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        Lbl_Excele.Click += new System.EventHandler(Lbl_Excele_Click);
        Lbl_Temizle.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        Lbl_Temizle.Cursor = Cursors.Hand;
        Lbl_Temizle.Image = (System.Drawing.Image)resources.GetObject("Lbl_Temizle.Image");
        Lbl_Temizle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        Lbl_Temizle.Location = new System.Drawing.Point(1062, 601);
        Lbl_Temizle.Name = "Lbl_Temizle";
        Lbl_Temizle.Size = new System.Drawing.Size(62, 16);
        Lbl_Temizle.TabIndex = 251;
        Lbl_Temizle.Text = "Temizle";
        Lbl_Temizle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        Lbl_Temizle.Click += new System.EventHandler(Lbl_Temizle_Click);
        Chk_AltKlasör.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Chk_AltKlasör.AutoSize = true;
        Chk_AltKlasör.Cursor = Cursors.Hand;
        Chk_AltKlasör.Location = new System.Drawing.Point(120, 601);
        Chk_AltKlasör.Name = "Chk_AltKlasör";
        Chk_AltKlasör.Size = new System.Drawing.Size(108, 17);
        Chk_AltKlasör.TabIndex = 250;
        Chk_AltKlasör.Text = "Alt Klasörler Dahil";
        Chk_AltKlasör.UseVisualStyleBackColor = true;
        Lbl_Klasör.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Lbl_Klasör.Cursor = Cursors.Hand;
        Lbl_Klasör.Image = (System.Drawing.Image)resources.GetObject("Lbl_Klasör.Image");
        Lbl_Klasör.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        Lbl_Klasör.Location = new System.Drawing.Point(228, 601);
        Lbl_Klasör.Name = "Lbl_Klasör";
        Lbl_Klasör.Size = new System.Drawing.Size(76, 16);
        Lbl_Klasör.TabIndex = 249;
        Lbl_Klasör.Text = "Klasör Seç";
        Lbl_Klasör.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        Lbl_Klasör.Click += new System.EventHandler(Lbl_Klasör_Click);
        Lbl_D4.AutoSize = true;
        Lbl_D4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        Lbl_D4.Location = new System.Drawing.Point(431, 24);
        Lbl_D4.Name = "Lbl_D4";
        Lbl_D4.Size = new System.Drawing.Size(85, 13);
        Lbl_D4.TabIndex = 248;
        Lbl_D4.Text = "123 456 7890";
        label12.AutoSize = true;
        label12.Location = new System.Drawing.Point(352, 24);
        label12.Name = "label12";
        label12.Size = new System.Drawing.Size(79, 13);
        label12.TabIndex = 247;
        label12.Text = "Ticaret Sicil No";
        Lbl_D6.AutoSize = true;
        Lbl_D6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        Lbl_D6.Location = new System.Drawing.Point(836, 24);
        Lbl_D6.Name = "Lbl_D6";
        Lbl_D6.Size = new System.Drawing.Size(104, 13);
        Lbl_D6.TabIndex = 246;
        Lbl_D6.Text = "0(555) 000 00 00";
        label10.AutoSize = true;
        label10.Location = new System.Drawing.Point(794, 24);
        label10.Name = "label10";
        label10.Size = new System.Drawing.Size(43, 13);
        label10.TabIndex = 245;
        label10.Text = "Telefon";
        Lbl_D5.AutoSize = true;
        Lbl_D5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        Lbl_D5.Location = new System.Drawing.Point(572, 24);
        Lbl_D5.Name = "Lbl_D5";
        Lbl_D5.Size = new System.Drawing.Size(174, 13);
        Lbl_D5.TabIndex = 244;
        Lbl_D5.Text = "ornek.kisi@firma.example";
        label8.AutoSize = true;
        label8.Location = new System.Drawing.Point(525, 24);
        label8.Name = "label8";
        label8.Size = new System.Drawing.Size(44, 13);
        label8.TabIndex = 243;
        label8.Text = "E-Posta";
        Lbl_D3.AutoSize = true;
        Lbl_D3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        Lbl_D3.Location = new System.Drawing.Point(262, 24);
        Lbl_D3.Name = "Lbl_D3";
        Lbl_D3.Size = new System.Drawing.Size(85, 13);
        Lbl_D3.TabIndex = 242;
        Lbl_D3.Text = "123 456 7890";
        label6.AutoSize = true;
        label6.Location = new System.Drawing.Point(214, 24);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(48, 13);
        label6.TabIndex = 241;
        label6.Text = "Vergi No";
        Lbl_D2.AutoSize = true;
        Lbl_D2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        Lbl_D2.Location = new System.Drawing.Point(68, 24);
        Lbl_D2.Name = "Lbl_D2";
        Lbl_D2.Size = new System.Drawing.Size(94, 13);
        Lbl_D2.TabIndex = 240;
        Lbl_D2.Text = "Küçükçekmece";
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(3, 24);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(66, 13);
        label4.TabIndex = 239;
        label4.Text = "Vergi Dairesi";
        Lbl_D1.AutoSize = true;
        Lbl_D1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
        Lbl_D1.Location = new System.Drawing.Point(68, 5);
        Lbl_D1.Name = "Lbl_D1";
        Lbl_D1.Size = new System.Drawing.Size(44, 13);
        Lbl_D1.TabIndex = 238;
        Lbl_D1.Text = "Unvan";
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(3, 5);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(61, 13);
        label1.TabIndex = 237;
        label1.Text = "Unvan (Ad)";
        Lbl_Beyandan.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Lbl_Beyandan.Cursor = Cursors.Hand;
        Lbl_Beyandan.Image = (System.Drawing.Image)resources.GetObject("Lbl_Beyandan.Image");
        Lbl_Beyandan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        Lbl_Beyandan.Location = new System.Drawing.Point(3, 601);
        Lbl_Beyandan.Name = "Lbl_Beyandan";
        Lbl_Beyandan.Size = new System.Drawing.Size(98, 16);
        Lbl_Beyandan.TabIndex = 236;
        Lbl_Beyandan.Text = "Beyanname Seç";
        Lbl_Beyandan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        Lbl_Beyandan.Click += new System.EventHandler(Lbl_Beyandan_Click);
        Grid_1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        Grid_1.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
        Grid_1.BaşlikKalin = false;
        Grid_1.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
        Grid_1.BorderStyle = BorderStyle.None;
        Grid_1.Location = new System.Drawing.Point(0, 43);
        Grid_1.Name = "Grid_1";
        Grid_1.PopUpAktif = false;
        Grid_1.SatirinTamaminiSeç = false;
        Grid_1.Size = new System.Drawing.Size(1220, 252);
        Grid_1.TabIndex = 235;
        Grid_1.ToplamVar = false;
        Grid_1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(Grid_1_CellEnter);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        BackColor = System.Drawing.Color.FromArgb(187, 150, 66);
        Controls.Add(Pnl_Ana);
        Name = "Uc_Beyan";
        Size = new System.Drawing.Size(1220, 626);
        Load += new System.EventHandler(Uc_Beyan_Load);
        Pnl_Ana.ResumeLayout(false);
        Pnl_Ana.PerformLayout();
        Pnl_6.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)GrD_6).EndInit();
        Pnl_5.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)GrD_5).EndInit();
        Pnl_4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)GrD_4).EndInit();
        Pnl_3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)GrD_3).EndInit();
        Pnl_2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)GrD_2).EndInit();
        Pnl_1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)GrD_1).EndInit();
        ((System.ComponentModel.ISupportInitialize)Grid_1).EndInit();
        ResumeLayout(false);
    }
}
