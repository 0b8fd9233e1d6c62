/*
 * Loads e-invoice (e-Fatura) XML files into the array Fatura, from single files, multiple
 * selections, zip packages or whole folders, and shows them in Grid_1 with item and delivery-note
 * details in GrD_1 and GrD_2. Every loading path adds only invoices that FaturaOku marks Geçerli
 * and whose buyer VKN matches Ana.Firma_VKN (or any buyer when that is empty). Each path then runs
 * FaturaListele, which sorts, recomputes totals and refills the grid, and then Kaydet, which
 * writes the array back to Ana.Veri. Başla reloads everything from Ana. The Excel button fills a
 * template workbook with an invoice sheet, an item sheet and a delivery-note sheet. Uc_Arşiv is a
 * hidden sibling control; its Değişti event triggers a reload.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Xml;
using AktarV1;

namespace KDVIade
{
    public partial class Uc_Belge : UserControl
    {
        /// <summary>
        /// Working list of loaded invoices; null means nothing is loaded. Listing, sorting, Excel
        /// export and saving all read it, and the grid row index is used directly as an index into
        /// it.
        /// </summary>
        eFatura._Fatura[] Fatura;
        /// <summary>
        /// Progress indicator created in the Load handler; the loading and export paths show it,
        /// step it and hide it again.
        /// </summary>
        Ex_Süreç Süreç;
        Uc_Arşiv Arşiv;

        public Uc_Belge()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the stored data through Ana.VeriOku and takes its invoice array as the working
        /// list before refreshing the grid. Arşiv_Değişti calls it again to pick up changes.
        /// </summary>
        public void Başla()
        {
            Ana.VeriOku();
            Fatura = Ana.Veri.Fatura;
            FaturaListele();
        }

        private void Uc_Belge_Load(object sender, EventArgs e)
        {
            // Setting the index here does not trigger a listing, because
            // CmbSirala_SelectedIndexChanged acts only while the combo box has focus.
            CmbSirala.SelectedIndex = 0;
            GridTasarla.Liste_Fatura(Grid_1);
            GridTasarla.Liste_Mal(GrD_1);
            GridTasarla.Liste_Irsaliye(GrD_2);
            Süreç = new Ex_Süreç();
            Iade.SüreçKonumlan(ParentForm, Süreç, "Lütfen bekleyiniz...");
            Süreç.Value = 0;
            // Lets the progress control paint before the archive control is built.
            Application.DoEvents();
            Arşiv = new Uc_Arşiv();
            UcKontrol_Ayarla(Arşiv);
            Arşiv.Değişti += new EventHandler(Arşiv_Değişti);
        }

        /// <summary>
        /// Places the control on this control's own parent instead of inside this control, so it
        /// can overlap it. It stays hidden until UcKontrol_Göster is called.
        /// </summary>
        void UcKontrol_Ayarla(UserControl Uc)
        {
            Uc.Parent = Parent;
            Uc.Location = new Point(10, 120);
            Uc.Visible = false;
        }

        void UcKontrol_Göster(UserControl Uc)
        {
            Uc.Visible = true;
            Uc.BringToFront();
        }

        private void Arşiv_Değişti(object sender, EventArgs e)
        {
            Başla();
        }

        private void Lbl_Fatura_Click(object sender, EventArgs e)
        {
            // The filter offers XML and zip together first and then each type alone; Multiselect
            // sends several files to DosyalariOku.
            string Filtre = "Xml ve Zip Dosyaları|*.xml;*.zip|Xml Dosyaları|*.xml|Sıkıştırılmış Dosyalar|*.zip";
            OpenFileDialog Dialog = new OpenFileDialog() { 
                Title = RB_10.Checked ? "e-Fatura seçiniz" : "e-Irsaliye",
                RestoreDirectory = true,
                Filter = Filtre,
                Multiselect = true,
                CheckFileExists = true
            };
            if (Dialog.ShowDialog() == DialogResult.OK)
            {
                if (Dialog.FileNames.Length == 1)
                    TekDosyaOku(Dialog.FileNames[0]);
                else
                    DosyalariOku(Dialog.FileNames);
            }         
        }

        /// <summary>
        /// Zip packages are handled first, one by one, through TekDosyaOku, which lists and saves
        /// after each package. The loop below then skips them and reads only .xml files.
        /// </summary>
        private void DosyalariOku(string[] Dosyalar)
        {
            foreach (string Dosya in Dosyalar)
                if (Dosya.ToLower().EndsWith(".zip")) TekDosyaOku(Dosya);
            int ToplamSatir = Fatura != null ? Fatura.Length : 0;
            // Reserves one slot per selected file, zips included, and trims the array back
            // afterwards.
            if (Fatura != null)
                Array.Resize(ref Fatura, Fatura.Length + Dosyalar.Length);
            else
                Fatura = new eFatura._Fatura[Dosyalar.Length];
            // Counts accepted invoices from -1, so the first one lands at index ToplamSatir.
            // Example: 3 existing invoices and 4 files with 2 accepted give an array of 7, filled
            // at 3 and 4, then trimmed to 5.
            int ToplamGerçek = -1;
            Süreç.Visible = true;
            Süreç.Maximum = Dosyalar.Length;
            Süreç.Value = 0;
            foreach (string Dosya in Dosyalar)
            {
                Süreç.Value++;
                Application.DoEvents();
                if (Dosya.ToLower().EndsWith(".xml"))
                {
                    eFatura._Fatura F = FaturaOku(Dosya);
                    // Same acceptance rule as in every loading path: the file must parse as valid,
                    // and when a company VKN is set, the buyer VKN must equal it. Rejected files
                    // here are dropped silently.
                    if (F.Geçerli && (string.IsNullOrEmpty(Ana.Firma_VKN) || F.Alici.VKN == Ana.Firma_VKN))
                    {
                        Süreç.Metin = Path.GetFileName(Dosya);
                        ToplamGerçek++;
                        Fatura[ToplamSatir + ToplamGerçek] = F;
                    }
                }
            }
            // When nothing was accepted, the array shrinks back to its previous length; with no
            // earlier invoices that leaves an empty array, not null.
            if (ToplamGerçek > -1)
                Array.Resize(ref Fatura, ToplamSatir + ToplamGerçek + 1);
            else
                Array.Resize(ref Fatura, ToplamSatir);
            Süreç.Visible = false;
            FaturaListele();
            Kaydet();
        }

        eFatura._Fatura FaturaOku(string Dosya)
        {
            return eFatura.FaturaOku(Dosya);
        }

        /// <summary>
        /// Reads only the files directly inside Klasör; subfolders are handled by KlasörEkle. It
        /// does not list or save, so its callers must do that.
        /// </summary>
        void KlasördekiFaturalariOku(string Klasör)
        {
            string[] Dosyalar = Directory.GetFiles(Klasör);
            int ToplamSatir = Fatura != null ? Fatura.Length : 0;
            // Same grow-then-trim scheme as DosyalariOku, with one slot per file in the folder.
            if (Fatura != null)
                Array.Resize(ref Fatura, Fatura.Length + Dosyalar.Length);
            else
                Fatura = new eFatura._Fatura[Dosyalar.Length];
            int ToplamGerçek = -1;
            Süreç.Visible = true;
            Süreç.Maximum = Dosyalar.Length;
            Süreç.Value = 0;
            foreach (string Dosya in Dosyalar)
            {
                Süreç.Value++;
                Application.DoEvents();
                if (Dosya.ToLower().EndsWith(".xml"))
                {
                    eFatura._Fatura F = FaturaOku(Dosya);
                    if (F.Geçerli && (string.IsNullOrEmpty(Ana.Firma_VKN) || F.Alici.VKN == Ana.Firma_VKN))
                    {
                        Süreç.Metin = Path.GetFileName(Dosya);
                        ToplamGerçek++;
                        Fatura[ToplamSatir + ToplamGerçek] = F;
                    }
                }
            }
            if (ToplamGerçek > -1)
                Array.Resize(ref Fatura, ToplamSatir + ToplamGerçek + 1);
            else
                Array.Resize(ref Fatura, ToplamSatir);
            Süreç.Visible = false;
        }

        void TekDosyaOku(string Dosya)
        {
            // A zip is extracted into a temporary folder, read as a flat folder and then deleted.
            // Any other extension is parsed as a single invoice.
            if (Path.GetExtension(Dosya).ToLower() == ".zip")
            {
                Süreç.Visible = true;
                Süreç.Metin = "Zip paketi açılıyor...";
                string Klasör = Genel.GeçiciKlasörÖğren();               
                Zip.ZiplanmişDosyayiKlasöreAç(Klasör, Dosya);              
                KlasördekiFaturalariOku(Klasör);
                Genel.KlasörüSil(Klasör);
            }
            else
            {
                eFatura._Fatura F = FaturaOku(Dosya);
                // An accepted single invoice grows the array by exactly one and goes at the end; a
                // rejected one produces a warning showing both VKNs instead.
                if (F.Geçerli && (string.IsNullOrEmpty(Ana.Firma_VKN) || F.Alici.VKN == Ana.Firma_VKN))
                {
                    if (Fatura != null)
                        Array.Resize(ref Fatura, Fatura.Length + 1);
                    else
                        Fatura = new eFatura._Fatura[1];
                    Fatura[Fatura.Length - 1] = F;
                }
                else
                    Genel.Uyar("Bu faturanın müşteri VKN: " + F.Alici.VKN + "\nile seçilen sözleşmedeki mükellef VKN: " + Ana.Firma_VKN + "\nUyuşmuyor!", "Dikkat", "");
            }
            FaturaListele();
            Kaydet();
        }

        private void CmbSirala_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to user changes; the Load handler sets the index without focus, so it
            // does not re-list or save.
            if (CmbSirala.Focused)
            {
                FaturaListele();
                Kaydet();
            }
        }

        private void Lbl_Temizle_Click(object sender, EventArgs e)
        {
            // Clearing sets the list to null, so FaturaListele empties the grids and Kaydet stores
            // null in Ana.Veri.
            Fatura = null;
            FaturaListele();
            Kaydet();
        }

        /// <summary>
        /// Both direction buttons (A-Z and Z-A) are wired here. SirayaSok reads RB_1.Checked to
        /// pick the direction.
        /// </summary>
        private void RB_2_Click(object sender, EventArgs e)
        {
            FaturaListele();
            Kaydet();
        }

        private void Lbl_Klasör_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog Dialog = new FolderBrowserDialog()
            {
                Description = "Fatura Klasörünü seçiniz.",
                ShowNewFolderButton = false,
                SelectedPath = Environment.CurrentDirectory
            };
            if (Dialog.ShowDialog() == DialogResult.OK)
            {
                // Recursive loading can take long, so the wait cursor stays on until the list is
                // shown and saved.
                Cursor = Cursors.WaitCursor;
                KlasörEkle(Dialog.SelectedPath);            
                FaturaListele();
                Kaydet();
                Cursor = Cursors.Default;            
            }
        }

        /// <summary>
        /// Depth-first: when Chk_AltKlasör is checked, every subfolder tree is loaded before the
        /// folder's own files, so those files end up after their subfolders' invoices.
        /// </summary>
        void KlasörEkle(string Klasör)
        {
            if (Chk_AltKlasör.Checked)
            {
                string[] Alt = Directory.GetDirectories(Klasör);
                foreach (string AltKlasör in Alt)
                    KlasörEkle(AltKlasör);
            }
            KlasördekiFaturalariOku(Klasör);
        }

        /// <summary>
        /// Sorts in place by the text chosen in CmbSirala. "Sıralama Yapma" or any unmatched text
        /// leaves the order as loaded. Array.Sort is not stable, so equal keys may change order
        /// between listings.
        /// </summary>
        void SirayaSok()
        {
            switch (CmbSirala.Text)
            {
                case "Tarihe Göre":
                    if (RB_1.Checked)
                        Array.Sort(Fatura, (x,y) => x.Tarih.CompareTo(y.Tarih));
                    else
                        Array.Sort(Fatura, (x, y) => y.Tarih.CompareTo(x.Tarih));
                    break;
                case "Unvana Göre":
                    if (RB_1.Checked)
                        Array.Sort(Fatura, (x, y) => x.Satici.Unvan.CompareTo(y.Satici.Unvan));
                    else
                        Array.Sort(Fatura, (x, y) => y.Satici.Unvan.CompareTo(x.Satici.Unvan));
                    break;
                case "Vergi/TCKN'ya Göre":
                    if (RB_1.Checked)
                        Array.Sort(Fatura, (x, y) => x.Satici.VKN.CompareTo(y.Satici.VKN));
                    else
                        Array.Sort(Fatura, (x, y) => y.Satici.VKN.CompareTo(x.Satici.VKN));
                    break;
                // Amount, KDV and Tevkifat sorting uses the totals stored on each invoice, which
                // MalSatiri recomputes later during this same listing.
                case "Tutara Göre":
                    if (RB_1.Checked)
                        Array.Sort(Fatura, (x, y) => x.Tutar.CompareTo(y.Tutar));
                    else
                        Array.Sort(Fatura, (x, y) => y.Tutar.CompareTo(x.Tutar));
                    break;
                case "KDV'ye Göre":
                    if (RB_1.Checked)
                        Array.Sort(Fatura, (x, y) => x.KDV.CompareTo(y.KDV));
                    else
                        Array.Sort(Fatura, (x, y) => y.KDV.CompareTo(x.KDV));
                    break;
                case "Tevkifata Göre":
                    if (RB_1.Checked)
                        Array.Sort(Fatura, (x, y) => x.Tevkifat.CompareTo(y.Tevkifat));
                    else
                        Array.Sort(Fatura, (x, y) => y.Tevkifat.CompareTo(x.Tevkifat));
                    break;
            }
        }

        /// <summary>
        /// Sorts first, so grid row N always shows Fatura[N]. Columns 0-3 hold date, number, seller
        /// name and VKN; 4-8 come from MalSatiri; 9 holds the currency; 10-11 come from
        /// IrsaliyeSatiri.
        /// </summary>
        void FaturaListele()
        {
            if (Fatura != null)
            {
                SirayaSok();
                Ex_Grid G = Grid_1;
                G.RowCount = Fatura.Length;
                for (int Satir = 0; Satir < Fatura.Length; Satir++)
                {
                    G[0, Satir].Value = Fatura[Satir].Tarih.ToString("dd.MM.yyyy");
                    G[1, Satir].Value = Fatura[Satir].Nosu;
                    G[2, Satir].Value = Fatura[Satir].Satici.Unvan;
                    G[3, Satir].Value = Fatura[Satir].Satici.VKN;
                    MalSatiri(Satir, G);
                    G[9, Satir].Value = Fatura[Satir].ParaBirimi;
                    IrsaliyeSatiri(Satir, G);
                }
                // Moves to the first row and shows its details, because moving programmatically
                // may not raise CellEnter for the row shown.
                G.Konumlan("Satır", 0);
                DetaylariGöster(0);
            }
            else
            {
                Grid_1.Temizle();
                DetaylariGöster(-1);
            }
        }

        /// <summary>
        /// Rebuilds the invoice totals from its item lines on every listing, so stored totals never
        /// build up across repeated listings. Item names and quantities are joined with "|" and
        /// have no trailing separator.
        /// </summary>
        void MalSatiri(int Satir, Ex_Grid G)
        {
            eFatura._Mal[] Liste = Fatura[Satir].Mal;
            Fatura[Satir].Tutar = 0;
            Fatura[Satir].KDV = 0;
            Fatura[Satir].Tevkifat = 0;
            string Cinsler = "";
            string Miktarlar = "";
            if (Liste != null)
            {
                for (int i = 0; i < Liste.Length; i++)
                {
                    Cinsler += Liste[i].Cins;
                    if (i < Liste.Length - 1)
                        Cinsler += "|";
                    Miktarlar += Liste[i].Miktar + " " + Liste[i].Ölçü;
                    if (i < Liste.Length - 1)
                        Miktarlar += "|";
                    Fatura[Satir].Tutar += Liste[i].Tutar;
                    Fatura[Satir].KDV += Liste[i].KDV;
                    Fatura[Satir].Tevkifat += Liste[i].Tevkifat;
                }
            }
            // Foreign-currency totals are rounded to 2 decimals and then converted with DövizKuru.
            // Example: 100.456 USD at rate 30 becomes 100.46 × 30 = 3013.8. TRY totals are kept
            // unrounded.
            if (Fatura[Satir].ParaBirimi != "TRY")
            {
                Fatura[Satir].Tutar = Math.Round(Fatura[Satir].Tutar, 2) * Fatura[Satir].DövizKuru;
                Fatura[Satir].KDV = Math.Round(Fatura[Satir].KDV, 2) * Fatura[Satir].DövizKuru;
                Fatura[Satir].Tevkifat = Math.Round(Fatura[Satir].Tevkifat, 2) * Fatura[Satir].DövizKuru;
            }
            G[4, Satir].Value = Cinsler;
            G[5, Satir].Value = Miktarlar;
            G[6, Satir].Value = Genel.RakamYaz(Fatura[Satir].Tutar);
            G[7, Satir].Value = Genel.RakamYaz(Fatura[Satir].KDV);
            G[8, Satir].Value = Genel.RakamYaz(Fatura[Satir].Tevkifat);
        }

        /// <summary>
        /// Joins delivery-note dates (dd.MM.yyyy) and numbers with "|"; an invoice with no delivery
        /// notes gets empty strings in columns 10 and 11.
        /// </summary>
        void IrsaliyeSatiri(int Satir, Ex_Grid G)
        {
            eFatura._Irsaliye[] Liste = Fatura[Satir].Irsaliye;
            string Tarih = "";
            string No = "";
            if (Liste != null)
            {
                for (int i = 0; i < Liste.Length; i++)
                {
                    Tarih += Liste[i].Tarihi.ToString("dd.MM.yyyy");
                    if (i < Liste.Length - 1)
                        Tarih += "|";
                    No += Liste[i].Nosu;
                    if (i < Liste.Length - 1)
                        No += "|";
                }
            }
            G[10, Satir].Value = Tarih;
            G[11, Satir].Value = No;

        }

        /// <summary>
        /// Fills the two detail grids and the currency and rate labels for one invoice. A negative
        /// row, a null list or a row past the end clears both grids and leaves the labels
        /// unchanged.
        /// </summary>
        void DetaylariGöster(int Satir)
        {
            if (Satir < 0 || Fatura == null || (Fatura != null && Satir > Fatura.Length - 1))
            {
                GrD_1.Temizle();
                GrD_2.Temizle();
            }
            else
            {
                Ex_Grid G = GrD_1;
                eFatura._Mal[] M = Fatura[Satir].Mal;
                if (M != null)
                {
                    G.RowCount = M.Length;
                    for (int s = 0; s < M.Length; s++)
                    {
                        G[0, s].Value = M[s].Cins;
                        G[1, s].Value = (M[s].Miktar + " " + M[s].Ölçü);
                        G[2, s].Value = Genel.RakamYaz(M[s].Tutar);
                        // Item amounts are shown in the invoice's own currency, unconverted, with
                        // the currency code added when it is not TRY.
                        if (Fatura[Satir].ParaBirimi != "TRY")
                            G[2, s].Value += " " + Fatura[Satir].ParaBirimi;
                        G[3, s].Value = Genel.RakamYaz(M[s].KDV);
                        G[4, s].Value = Genel.RakamYaz(M[s].Tevkifat);
                    }
                }
                else
                    G.Temizle();
                G = GrD_2;
                eFatura._Irsaliye[] Ir = Fatura[Satir].Irsaliye;
                if (Ir != null && Ir.Length > 0)
                {
                    G.RowCount = Ir.Length;
                    for (int s = 0; s < Ir.Length; s++)
                    {
                        G[0, s].Value = Ir[s].Tarihi.ToString("dd.MM.yyyy");
                        G[1, s].Value = Ir[s].Nosu;
                    }
                }
                else
                    G.Temizle();
                Lbl_P1.Text = Fatura[Satir].ParaBirimi;
                Lbl_P2.Text = Fatura[Satir].DövizKuru.ToString();
            }
        }

        /// <summary>
        /// Follows the cursor, so moving through the main grid keeps the detail grids in step.
        /// </summary>
        private void Grid_1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DetaylariGöster(e.RowIndex);
        }

        private void Grid_1_DoubleClick(object sender, EventArgs e)
        {
            RB_10_Click(sender, e);
        }

        /// <summary>
        /// Shared by both display-style buttons and by double-clicking a row. It opens the selected
        /// invoice's source file in FrmGöster, passing whether the document-style option is
        /// checked. Files that came from a zip were read from a deleted temporary folder, so they
        /// are reported as missing.
        /// </summary>
        private void RB_10_Click(object sender, EventArgs e)
        {
            if (Grid_1.CurrentCell != null)
            {
                int Satir = Grid_1.CurrentCell.RowIndex;
                if (Satir > -1 && Fatura != null && Satir < Fatura.Length)
                {
                    string Dosya = Fatura[Satir].Dosya;
                    if (Genel.DosyaVar(Dosya))
                        new FrmGöster(Dosya, RB_10.Checked).ShowDialog();
                    else
                        Genel.Uyar(Dosya + "\n\nİsimli dosya fiziken bulunamadı!\nMuhtemelen '*.zip' paket içindedir.", "Dikkat", "");
                }
            }
            else
                Genel.Uyar("Önce bir fatura satırı seçmelisiniz!", "Dikkat", "");
        }

        /// <summary>
        /// Stores the current array back into Ana.Veri, then persists it; every change path calls
        /// this after FaturaListele.
        /// </summary>
        void Kaydet()
        {
            Ana.Veri.Fatura = Fatura;
            Ana.VeriKaydet();
        }

        /// <summary>
        /// Writes a 2-D block at B5. The template rows are adjusted first: one row deletes row 5,
        /// two rows need no change, more rows insert count-2 rows at row 6 (e.g. 5 rows insert 3).
        /// Rows 2-4 repeat on printed pages, and panes freeze at B5.
        /// </summary>
        void VerileriAktar(object[,] Veri)
        {
            if (Veri.GetLength(0) == 1)           
                ClsExcel.SatirSil("5");           
            else if (Veri.GetLength(0) > 2)           
                ClsExcel.SatirEkle(6, Veri.GetLength(0) - 2);           
            ClsExcel.xlSheet.Range["B5"].Resize[Veri.GetLength(0), Veri.GetLength(1)].Value = Veri;
            ClsExcel.xlSheet.PageSetup.PrintTitleRows = "$2:$4";
            ClsExcel.BölmeleriDondur("B5");
            ClsExcel.Konumlan("B5");
        }

        private void Lbl_Excel_Click(object sender, EventArgs e)
        {
            // The template Fatura.xltx must sit beside the executable; without it only a message
            // box is shown.
            string Sablon = Path.GetDirectoryName(Application.ExecutablePath) + @"\Fatura.xltx";
            if (Genel.DosyaVar(Sablon))
            {
                Cursor.Current = Cursors.WaitCursor;
                Süreç.Visible = true;
                Süreç.Metin = "Excel'e aktarılıyor...";
                Süreç.Maximum = 3;
                ClsExcel.Aç(Sablon);
                if (Fatura != null && Fatura.Length > 0)
                {
                    Ex_Grid G = Grid_1;
                    // Main sheet columns: 0-5 and 9-11 are read back as text from the grid and 6-8
                    // as numbers. Column 12 is a single space.
                    object[,] Faturalar = new object[Fatura.Length, 13];
                    // Item and delivery-note rows go into fixed buffers with -1-based counters;
                    // they are trimmed to the used row count before export.
                    object[,] Mal = new object[9123456, 9];
                    int MalSayı = -1;
                    object[,] İrs = new object[9123456, 6];
                    int İrsSayı = -1;
                    for (int Satir = 0; Satir < Fatura.Length; Satir++)
                    {
                        for (int s = 0; s < 6; s++)
                            Faturalar[Satir, s] = G.MetinÖğren(s, Satir);
                        for (int s = 6; s < 9; s++)
                            Faturalar[Satir, s] = G.RakamÖğren(s, Satir);
                        for (int s = 9; s < 12; s++)
                            Faturalar[Satir, s] = G.MetinÖğren(s, Satir);
                        Faturalar[Satir, 12] = " ";
                        eFatura._Mal[] M = Fatura[Satir].Mal;
                        if (M != null)
                        {
                            for (int s = 0; s < M.Length; s++)
                            {
                                MalSayı++;
                                // Each item row repeats the invoice's first four grid columns
                                // (date, number, seller name, VKN) so the row can be traced to its
                                // invoice. The item amounts here are unconverted.
                                for (int s2 = 0; s2 < 4; s2++)
                                    Mal[MalSayı, s2] = Faturalar[Satir, s2];
                                Mal[MalSayı, 4] = M[s].Cins;
                                Mal[MalSayı, 5] = M[s].Miktar + " " + M[s].Ölçü;
                                Mal[MalSayı, 6] = M[s].Tutar;
                                Mal[MalSayı, 7] = M[s].KDV;
                                Mal[MalSayı, 8] = M[s].Tevkifat;
                            }
                        }
                        eFatura._Irsaliye[] İr = Fatura[Satir].Irsaliye;
                        if (İr != null && İr.Length > 0)
                        {
                            for (int s = 0; s < İr.Length; s++)
                            {
                                İrsSayı++;
                                for (int s2 = 0; s2 < 4; s2++)
                                    İrs[İrsSayı, s2] = Faturalar[Satir, s2];
                                İrs[İrsSayı, 4] = İr[s].Tarihi.ToString("dd.MM.yyyy");
                                İrs[İrsSayı, 5] = İr[s].Nosu;
                            }
                        }
                    }
                    Süreç.Value = 1;
                    Application.DoEvents();
                    // Mal/Hizmet
                    if (MalSayı > -1)
                    {
                        // Sheet 2 receives the item rows; when no invoice has items, the sheet is
                        // deleted.
                        Genel.YenidenBoyutlandir(ref Mal, MalSayı + 1, 9);
                        ClsExcel.SayfaSeç(2);
                        VerileriAktar(Mal);
                    }
                    else
                        ClsExcel.SayfaSil(2);
                    Süreç.Value = 2;
                    Application.DoEvents();
                    // İrsaliye
                    if (İrsSayı > -1)
                    {
                        // Sheet 3 receives the delivery-note rows, or is deleted when there are
                        // none.
                        Genel.YenidenBoyutlandir(ref İrs, İrsSayı + 1, 6);
                        ClsExcel.SayfaSeç(3);
                        VerileriAktar(İrs);
                    }
                    else
                        ClsExcel.SayfaSil(3);
                    Süreç.Value = 3;
                    Application.DoEvents();
                    // Sheet 1 is filled last. Its title cell B2 takes the buyer name of the first
                    // invoice in the current sort order.
                    ClsExcel.SayfaSeç(1);
                    // Başlık
                    ClsExcel.xlSheet.Cells[2, 2].Value = Fatura[0].Alici.Unvan;
                    // Fatura
                    VerileriAktar(Faturalar);
                }

                // The workbook is shown even when no invoices are loaded, leaving the template
                // unchanged.
                ClsExcel.Göster();
                Süreç.Visible = false;
                Cursor.Current = Cursors.Default;
            }
            else
                MessageBox.Show("Şablon dosyası bulunamadı!");
        }

        private void Lbl_Arşiv_Click(object sender, EventArgs e)
        {
            // The archive control was placed and hidden in the Load handler; here it is brought to
            // the front and started.
            UcKontrol_Göster(Arşiv);
            Arşiv.Başla();
        }      
    }
}
