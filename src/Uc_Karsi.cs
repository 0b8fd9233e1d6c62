/*
 * Loads invoice data, groups the invoices by seller tax number into per-seller totals, and shows
 * three linked grids: seller totals, the selected seller's invoices, and the selected invoice's
 * goods lines. Başla fills everything, and row-enter events then cascade from Grid_1 through
 * FaturaListele to Grid_2 and through MalListele to Grid_3. Grid_2 column 5's tooltip carries each
 * invoice's index in Fatura, so later steps can find it after sorting. The Word label fills a
 * template stored next to the executable for one or more sellers, writing each section at a marker
 * in template order while Süreç shows progress.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AktarV1;
using BelleMex;
using KDVIade;

public class Uc_Karşi : UserControl
{
    /// <summary>
    /// One row per seller: Konum is the Fatura index of the seller's first invoice in date order,
    /// Adet counts its invoices, and the three doubles are sums over them.
    /// </summary>
    [Serializable]
    public struct _Karşi
    {
        public string Unvan;
        public string VKN;
        public int Konum;
        public int Adet;
        public double Tutar;
        public double KDV;
        public double Tevkifat;
    }
    /// <summary>
    /// Filled by SaticilariBul and then sorted in place by SaticilariListele, so after listing,
    /// index i here is row i of Grid_1.
    /// </summary>
    _Karşi[] Karşi;
    /// <summary>
    /// Sorted by date, then by number; these indices are what Grid_2 stores in its tooltips.
    /// </summary>
    eFatura._Fatura[] Fatura;
    Ex_Süreç Süreç;
    private ToolTip TBilgi;
    private Panel Pnl_K;
    private Panel Pnl_1;
    private Label Lbl_Başlik;
    private Ex_Grid Grid_1;
    private Panel Pnl_2;
    private Label label1;
    private Ex_Grid Grid_2;
    private Panel Pnl_3;
    private Label label2;
    private Ex_Grid Grid_3;
    private Panel Pnl_4;
    private Label Lbl_VDaire;
    private Label label3;
    private Label Lbl_Vkn;
    private Label label6;
    private Label label8;
    private Label Lbl_Tlf;
    private Label label5;
    private TextBox Txt_Adres;
    private Label Lbl_Faks;
    private Label label12;
    private Label Lbl_Word;
    private ComboBox Cmb_Üret;
    private IContainer components = null;
    public Uc_Karşi() {
        InitializeComponent();
    }
    /// <summary>
    /// Order matters: SaticilariBul sets both Karşi and Fatura before the grids read them.
    /// </summary>
    public void Başla() {
        Karşi = SaticilariBul();
        SaticilariListele();
    }
    /// <summary>
    /// Index 0 ("Seçili Firmaya") makes the Word label work on the current seller only; the
    /// progress bar is placed on the parent form.
    /// </summary>
    private void Uc_Karşi_Load(object sender, EventArgs e) {
        Cmb_Üret.SelectedIndex = 0;
        Süreç = new Ex_Süreç();
        Iade.SüreçKonumlan(ParentForm, Süreç, "Word'e aktarımı bekleyiniz...");
        Süreç.Value = 0;
    }
    /// <summary>
    /// The sort by number followed by the date-then-number sort leaves invoices in date order with
    /// number breaking ties. Returns null when there is no invoice array or it is empty. Example:
    /// sellers A, B, A give Sayi 1, Karşi resized to 2, and A with Adet 2.
    /// </summary>
    private _Karşi[] SaticilariBul() {
        Ana.VeriOku();
        Fatura = Ana.Veri.Fatura;
        if (Fatura != null) {
            Array.Sort(Fatura, (x, y) => x.Nosu.CompareTo(y.Nosu));
            Array.Sort(Fatura, (x, y) => x.Tarih == y.Tarih ? x.Nosu.CompareTo(y.Nosu) : x.Tarih.CompareTo(y.Tarih));
            // Assigned to the field before the loop because Eklendi reads the field; one slot per
            // invoice is an upper bound on distinct sellers, and Sayi is the last used slot, -1
            // when none.
            Karşi = new _Karşi[Fatura.Length];
            int Sayi = -1;
            for (int i = 0; i < Fatura.Length; i++) {
                string VKN = Fatura[i].Satici.VKN;
                // Only the Sayi + 1 filled slots are searched; -1 means a new seller, which takes
                // the next slot and keeps this invoice's name and position.
                int Yer = Eklendi(VKN, Sayi + 1);
                if (Yer == -1) {
                    Sayi++;
                    Yer = Sayi;
                    Karşi[Sayi].VKN = VKN;
                    Karşi[Sayi].Unvan = Fatura[i].Satici.Unvan;
                    Karşi[Sayi].Konum = i;
                }
                Karşi[Yer].Adet++;
                Karşi[Yer].Tutar += Fatura[i].Tutar;
                Karşi[Yer].KDV += Fatura[i].KDV;
                Karşi[Yer].Tevkifat += Fatura[i].Tevkifat;
            }
            if (Sayi > -1) {
                Array.Resize(ref Karşi, Sayi + 1);
                return Karşi;
            }
        }
        return null;
    }
    /// <summary>
    /// Linear scan of the first Adet entries by string equality on VKN, returning the slot or -1,
    /// so building Karşi is quadratic in the number of sellers.
    /// </summary>
    private int Eklendi(string VKN, int Adet) {
        if (Karşi != null)
            for (int i = 0; i < Adet; i++)
                if (Karşi[i].VKN == VKN)
                    return i;
        return -1;
    }
    /// <summary>
    /// Grid_1 is formatted even with no data. Sorting by Tutar descending keeps Karşi[i] on row i,
    /// which FaturaListele and KarşitTabloÜret rely on. The extra row is the totals row.
    /// </summary>
    private void SaticilariListele() {
        Ex_Grid Ex_Tablo = Grid_1;
        GridTasarla.Fatura_Icmal(Grid_1);
        if (Karşi != null) {
            Array.Sort(Karşi, (x, y) => y.Tutar.CompareTo(x.Tutar));
            Ex_Tablo.RowCount = Karşi.Length + 1;
            for (int i = 0; i < Karşi.Length; i++) {
                Ex_Tablo[0, i].Value = Karşi[i].Unvan;
                Ex_Tablo[1, i].Value = Karşi[i].Adet;
                Ex_Tablo[2, i].Value = Genel.RakamYaz(Karşi[i].Tutar,    true, false);
                Ex_Tablo[3, i].Value = Genel.RakamYaz(Karşi[i].KDV,      true, false);
                Ex_Tablo[4, i].Value = Genel.RakamYaz(Karşi[i].Tevkifat, true, false);
            }
            Ex_Tablo.SonSatirToplamaHazirla(0, "Toplam...", false);
            // Only columns 2 to 4 (Tutar, KDV, Tevkifat) are totalled; the invoice count column is
            // not.
            for (int i = 2; i < 5; i++) Ex_Tablo.SonSatirToplamAl(i, true, false);
            FaturaListele(0);
        } else FaturaListele(-1);
    }
    /// <summary>
    /// Yer is a Grid_1 row; the totals row's index equals Karşi.Length, so it fails the check and
    /// clears the details. Rows follow Fatura order, so Grid_2 row 0 is the seller's earliest
    /// invoice.
    /// </summary>
    private void FaturaListele(int Yer) {
        Ex_Grid Ex_Tablo = Grid_2;
        GridTasarla.Fatura_Liste(Ex_Tablo);
        if (Yer > -1 && Karşi.Length > Yer) {
            string VKN = Karşi[Yer].VKN;
            // The row count is computed first so that each matching invoice gets exactly one row.
            Ex_Tablo.RowCount = KaçFaturaVar(VKN);
            int Sayac = -1;
            for (int i = 0; i < Fatura.Length; i++)
                if (VKN == Fatura[i].Satici.VKN) {
                    Sayac++;
                    Ex_Tablo[0, Sayac].Value      = Fatura[i].Tarih.ToString("dd.MM.yyyy");
                    Ex_Tablo[1, Sayac].Value      = Fatura[i].Nosu;
                    Ex_Tablo[2, Sayac].Value      = Genel.RakamYaz(Fatura[i].Tutar,    true, false);
                    Ex_Tablo[3, Sayac].Value      = Genel.RakamYaz(Fatura[i].KDV,      true, false);
                    Ex_Tablo[4, Sayac].Value      = Genel.RakamYaz(Fatura[i].Tevkifat, true, false);
                    Ex_Tablo[5, Sayac].Value      = Fatura[i].ParaBirimi;
                    // The Fatura index is kept in the tooltip; MalListele and the double-click
                    // handler parse it back with Genel.SayiDeğeri.
                    Ex_Tablo[5, Sayac].ToolTipText = i.ToString();
                    // Contact details come from the seller's earliest invoice only.
                    if (Sayac == 0) {
                        Txt_Adres.Text    = eFatura.AdresBilgisi(Fatura[i].Satici.Adres);
                        Lbl_Tlf.Text      = Fatura[i].Satici.Iletişim.TelNo;
                        Lbl_Faks.Text     = Fatura[i].Satici.Iletişim.Fax;
                        Lbl_VDaire.Text   = Fatura[i].Satici.VDaire;
                        Lbl_Vkn.Text      = Fatura[i].Satici.VKN;
                    }
                }
            MalListele(0);
        } else {
            Txt_Adres.Text     = "";
            Lbl_Tlf.Text       = "";
            Lbl_Faks.Text      = "";
            Lbl_VDaire.Text    = "";
            Lbl_Vkn.Text       = "";
            MalListele(-1);
        }
    }
    private int KaçFaturaVar(string VKN) {
        int Adet = 0;
        for (int i = 0; i < Fatura.Length; i++) if (VKN == Fatura[i].Satici.VKN) Adet++;
        return Adet;
    }
    private void Grid_1_RowEnter(object sender, DataGridViewCellEventArgs e) {
        FaturaListele(e.RowIndex);
    }
    /// <summary>
    /// Yer is a Grid_2 row; the grid is reformatted first, so it stays empty when there is no such
    /// row or the invoice has no goods. Amounts in a currency other than TRY get the currency code
    /// appended.
    /// </summary>
    private void MalListele(int Yer) {
        Ex_Grid Ex_Tablo = Grid_3;
        GridTasarla.Mal_Hizmet_Liste(Ex_Tablo);
        if (Yer > -1 && Grid_2.RowCount > Yer) {
            int FaturaYeri = Genel.SayiDeğeri(Grid_2[5, Yer].ToolTipText);
            eFatura._Mal[] Mal = Fatura[FaturaYeri].Mal;
            if (Mal != null) {
                Ex_Tablo.RowCount = Mal.Length;
                for (int i = 0; i < Mal.Length; i++) {
                    Ex_Tablo[0, i].Value = Mal[i].Cins;
                    Ex_Tablo[1, i].Value = Mal[i].Miktar + " " + Mal[i].Ölçü;
                    Ex_Tablo[2, i].Value = Genel.RakamYaz(Mal[i].Tutar, true, false);
                    if (Fatura[FaturaYeri].ParaBirimi != "TRY") Ex_Tablo[2, i].Value += " " + Fatura[FaturaYeri].ParaBirimi;
                    Ex_Tablo[3, i].Value = Genel.RakamYaz(Mal[i].KDV, true, false);
                    Ex_Tablo[4, i].Value = Genel.RakamYaz(Mal[i].Tevkifat, true, false);
                }
            }
        }
    }
    private void Grid_2_RowEnter(object sender, DataGridViewCellEventArgs e) {
        MalListele(e.RowIndex);
    }
    /// <summary>
    /// Opens the invoice's file in a FrmGöster dialog when it exists, else warns; the row is
    /// bounded by Fatura.Length and the file is found through the row's tooltip index.
    /// </summary>
    private void Grid_2_DoubleClick(object sender, EventArgs e) {
        int Yer = Grid_2.CurrentCell.RowIndex;
        if (Yer > -1 && Fatura != null && Yer < Fatura.Length) {
            int FaturaYeri = Genel.SayiDeğeri(Grid_2[5, Yer].ToolTipText);
            string DosyaAdi = Fatura[FaturaYeri].Dosya;
            if (Genel.DosyaVar(DosyaAdi)) new FrmGöster(DosyaAdi, true).ShowDialog();
            else Genel.Uyar(DosyaAdi + "\n\nİsimli dosya fiziken bulunamadı!\nMuhtemelen '*.zip' paket içindedir.", "Dikkat", "");
        }
    }
    /// <summary>
    /// Works on Grid_1's current row, so callers must position it first. The eight steps match
    /// Süreç.Maximum and run in template order, each one jumping to a marker with BulDeğiştir and
    /// writing cell by cell. If the row is out of range, the document opened from the template is
    /// still shown with nothing filled in.
    /// </summary>
    private void KarşitTabloÜret() {
        string Sablon = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Karşit.dotx";
        if (Genel.DosyaVar(Sablon)) {
            Cursor.Current = Cursors.WaitCursor;
            Süreç.Visible = true;
            Süreç.Maximum = 8;
            ClsWord.Başlat(Sablon, "");
            int Yer = Grid_1.CurrentCell.RowIndex;
            if (Yer > -1 && Karşi != null && Yer < Karşi.Length) {
                Süreç.Value = 1;
                WordeYMMBilgileri();
                Süreç.Value = 2;
                ClsWord.BelgeBaşinaGit();
                WordeSözleşmeliMükellefBilgileri();
                Süreç.Value = 3;
                WordeBirinciAlt(Yer);
                // Grid_2 row 0 is the earliest invoice, so the year is taken from the seller's
                // first date.
                int Yıl = Convert.ToDateTime(Grid_2[0, 0].Value).Year;
                bool[] Aylar = KarşitAylari();
                Süreç.Value = 4;
                WordeDefterTasdikBilgileri(Aylar, Yıl);
                Süreç.Value = 5;
                WordeKDVBeyani(Aylar, Yıl);
                Süreç.Value = 6;
                WordeMuhtasarBeyani(Aylar, Yıl);
                Süreç.Value = 7;
                WordeAltDönemTablolari(Aylar, Yıl);
                Süreç.Value = 8;
                WordeFaturaListesi(Yer);
            }
            ClsWord.BelgeBaşinaGit();
            ClsWord.Göster();
            Süreç.Visible = false;
            Cursor.Current = Cursors.Default;
        } else MessageBox.Show("Word şablon dosyası bulunamadı!");
    }
    /// <summary>
    /// Index 1 ("Tüm Firmalara") sets Adet to RowCount - 2, the last seller row above the totals
    /// row. A higher index k gives k - 1, so "Baştan İlk 3 İçin" (index 3) gives Adet 2 and the
    /// loop runs i = 0..2. Adet is clamped to the last seller row.
    /// </summary>
    private void Lbl_Word_Click(object sender, EventArgs e) {
        if (Cmb_Üret.SelectedIndex == 0) 
            KarşitTabloÜret();
        else {
            int Adet;
            if (Cmb_Üret.SelectedIndex == 1)   Adet = Grid_1.RowCount - 2;
            else                               Adet = Cmb_Üret.SelectedIndex - 1;
            if (Adet > Grid_1.RowCount - 2) Adet = Grid_1.RowCount - 2;
            ParentForm.TopMost = true;
            for (int i = 0; i <= Adet; i++)
                if (i < Grid_1.RowCount) {
                    // The parent form stays on top during the batch and is released just before
                    // the last document.
                    if (i == Adet) ParentForm.TopMost = false;
                    // KarşitTabloÜret reads Grid_2 and the contact labels, so these must show row
                    // i's seller when it runs.
                    Grid_1.Konumlan("Satır", i);
                    KarşitTabloÜret();
                }
        }
    }
    /// <summary>
    /// Repeats the argumentless YazveYanaGeç Adet times; the Worde methods use this to pass over
    /// template cells.
    /// </summary>
    private void YanaGeç(int Adet) {
        for (int i = 0; i < Adet; i++)
            ClsWord.YazveYanaGeç();
    }
    /// <summary>
    /// Marks each month in which the seller has an invoice; only the month of each Grid_2 date is
    /// used, not its year.
    /// </summary>
    private bool[] KarşitAylari() {
        bool[] Aylar = new bool[12];
        Ex_Grid Ex_Tablo = Grid_2;
        for (int i = 0; i < Ex_Tablo.RowCount; i++) {
            DateTime Tarih = Convert.ToDateTime(Ex_Tablo[0, i].Value);
            Aylar[Tarih.Month - 1] = true;
        }
        return Aylar;
    }
    /// <summary>
    /// Skipped when Ymm_Id is 0. The '|'-split reply needs at least nine fields, written in a fixed
    /// order at the D_Ymm marker, which is finally replaced with field 0 as well. Any exception,
    /// including a short reply, shows the connection warning.
    /// </summary>
    private void WordeYMMBilgileri() {
        if (Ana.Ymm_Id != 0) {
            try {
                string Bilgi = MSSQL.Ymm_Bilgileri(Ana.Ymm_Id);
                if (Bilgi != null) {
                    string[] Ymm = Bilgi.Split('|');
                    ClsWord.BulDeğiştir("D_Ymm", "");
                    ClsWord.YazveYanaGeç(Secret.BasitŞifrele(Ymm[0], "-", ""));    // Sicil No
                    ClsWord.YazveYanaGeç();
                    ClsWord.YazveYanaGeç(Ymm[1] + "-" + Ymm[2]);                  // Serbest Muhasebeci - Mali müşavir
                    ClsWord.YazveYanaGeç();
                    ClsWord.YazveYanaGeç(Ymm[3] + " YMM Odası");                  // Bölge
                    ClsWord.YazveYanaGeç();
                    ClsWord.YazveYanaGeç(Ymm[4] + " - " + Secret.BasitŞifrele(Ymm[5], "-", "")); // Üyelik Seviyesi
                    ClsWord.YazveYanaGeç();
                    ClsWord.YazveYanaGeç(Ymm[6]);                                 // Unvan
                    ClsWord.YazveYanaGeç();
                    ClsWord.YazveYanaGeç(Secret.BasitŞifrele(Ymm[7], "-", ""));    // Mail Adresi
                    ClsWord.YazveYanaGeç();
                    ClsWord.YazveYanaGeç(Secret.BasitŞifrele(Ymm[8], "-", ""));    // Telefon
                    ClsWord.BulDeğiştir("D_Ymm", Secret.BasitŞifrele(Ymm[0], "-", ""));
                }
            } catch {
                Genel.Uyar("İnternet bağlantısında bir sorun var!", "Dikkat", "");
            }
        }
    }
    /// <summary>
    /// Fields 6 to 8 go under D_Sozleşme and fields 0 to 5 under D_Mükellef, so nine fields are
    /// needed. Field 7 must parse as a date, and a failure there lands in the same connection
    /// warning.
    /// </summary>
    private void WordeSözleşmeliMükellefBilgileri() {
        if (Ana.Sözleşme_Id != 0) {
            try {
                string Bilgi = MSSQL.Sözleşme_Bilgileri(Ana.Sözleşme_Id);
                if (Bilgi != null) {
                    string[] Sözleşme = Bilgi.Split('|');
                    ClsWord.BulDeğiştir("D_Sozleşme", "");
                    ClsWord.YazveYanaGeç(Sözleşme[6]);                                             // Sözleşme No
                    ClsWord.YazveYanaGeç();
                    ClsWord.YazveYanaGeç(Convert.ToDateTime(Sözleşme[7]).ToString("dd.MM.yyyy")); // Sözleşme Tarihi
                    ClsWord.YazveYanaGeç();
                    ClsWord.MetinYaz(Sözleşme[8]);                                                 // Sözleşme Süresi
                    ClsWord.BulDeğiştir("D_Mükellef", "");
                    ClsWord.YazveYanaGeç(Secret.BasitŞifrele(Sözleşme[0], "-", ""));    // Vergi Dairesi
                    ClsWord.YazveYanaGeç();
                    ClsWord.YazveYanaGeç(Sözleşme[1] + " - " + Secret.BasitŞifrele(Sözleşme[2], "-", "")); // Vergi Kimlik No
                    ClsWord.YazveYanaGeç();
                    ClsWord.YazveYanaGeç(Sözleşme[3].Replace("\r\n", ""));                  // Unvan
                    ClsWord.YazveYanaGeç();
                    ClsWord.YazveYanaGeç(Secret.BasitŞifrele(Sözleşme[4], "-", ""));    // Adres Bilgileri
                    ClsWord.YazveYanaGeç();
                    ClsWord.MetinYaz(Secret.BasitŞifrele(Sözleşme[5], "-", ""));        // Kanuni Temsilcisi
                }
            } catch {
                Genel.Uyar("İnternet bağlantısında bir sorun var!", "Dikkat", "");
            }
        }
    }
    /// <summary>
    /// The name comes from Karşi, but the rest comes from the labels FaturaListele filled, so both
    /// must refer to the same seller.
    /// </summary>
    private void WordeBirinciAlt(int Yer) {
        ClsWord.BulDeğiştir("D_Alt", "");
        _Karşi Yan = Karşi[Yer];
        ClsWord.YazveYanaGeç(Yan.Unvan);                                          // Firma Ünvanı
        ClsWord.YazveYanaGeç();
        ClsWord.YazveYanaGeç(Lbl_VDaire.Text + " - " + Lbl_Vkn.Text); // Vergi Dairesi
        ClsWord.YazveYanaGeç(); 
        ClsWord.YazveYanaGeç(Txt_Adres.Text);                                     // Adres Bilgisi
        ClsWord.YazveYanaGeç();
        ClsWord.YazveYanaGeç(Lbl_Tlf.Text);                                       // Telefon No
        ClsWord.YazveYanaGeç();
        ClsWord.YazveYanaGeç(Lbl_Faks.Text);                                      // Faks No
    }
    /// <summary>
    /// Each active month writes a journal row and a ledger row; the cell skips of 3 and 2 align
    /// with the template's columns, and 1 more is skipped between months.
    /// </summary>
    private void WordeDefterTasdikBilgileri(bool[] Aylar, int Yil) {
        ClsWord.BulDeğiştir("D_Yıl", Yil.ToString(), true);
        ClsWord.BulDeğiştir("D_Defter", "");
        bool Ek = false;
        for (int i = 0; i < 12; i++)
            if (Aylar[i]) {
                if (Ek) YanaGeç(1);
                ClsWord.YazveYanaGeç("Yevmiye");
                ClsWord.YazveYanaGeç(AyAdi(i, Yil));
                YanaGeç(3);
                ClsWord.YazveYanaGeç("Defteri-Kebir");
                ClsWord.YazveYanaGeç(AyAdi(i, Yil));
                YanaGeç(2);
                Ek = true;
            }
    }
    /// <summary>
    /// A month that starts a run (January, or one after an inactive month) first writes its
    /// preceding month. Example: active January, February and April write December of the previous
    /// year, January, February, March, April, with five-cell skips between entries.
    /// </summary>
    private void WordeKDVBeyani(bool[] Aylar, int Yil) {
        ClsWord.BulDeğiştir("D_KDV", "");
        bool Ek = false;
        for (int i = 0; i < 12; i++)
            if (Aylar[i]) {
                if (Ek) YanaGeç(5);
                if (i == 0 || !Aylar[i - 1]) {
                    ClsWord.YazveYanaGeç(AyAdi(i-1, Yil));
                    YanaGeç(5);
                }
                ClsWord.YazveYanaGeç(AyAdi(i, Yil));
                Ek = true;
            }
    }
    /// <summary>
    /// One month name per active month, with three cells skipped between entries.
    /// </summary>
    private void WordeMuhtasarBeyani(bool[] Aylar, int Yil) {
        ClsWord.BulDeğiştir("D_Muhtasar", "");
        bool Ek = false;
        for (int i = 0; i < 12; i++)
            if (Aylar[i]) {
                if (Ek) YanaGeç(3);
                ClsWord.YazveYanaGeç(AyAdi(i, Yil));
                Ek = true;
            }
    }
    /// <summary>
    /// Ay is zero-based and -1 means December of the previous year: for year Y, AyAdi(-1, Y) passes
    /// 12 to Genel.AyAdi and appends Y - 1.
    /// </summary>
    private string AyAdi(int Ay, int Yil) {
        if (Ay == -1) {
            Ay = 11;
            Yil--;
        }
        return Genel.AyAdi(Ay + 1, false) + " " + Yil.ToString();
    }
    /// <summary>
    /// Each active month fills the next D_Dönem table and skips 62 cells past it. For the tables
    /// left over, (11 - Toplam) * 5 + 3 rows are deleted at the next marker. Example: 3 active
    /// months delete 43 rows, and 12 delete none.
    /// </summary>
    private void WordeAltDönemTablolari(bool[] Aylar, int Yil) {
        int Toplam = 0;
        for (int i = 0; i < 12; i++)
            if (Aylar[i]) {
                ClsWord.BulDeğiştir("D_Dönem", "");
                ClsWord.YazveYanaGeç("Dönemi:", false, 0, true);
                ClsWord.YazveYanaGeç(AyAdi(i, Yil), false, 0, true);
                YanaGeç(62);
                Toplam++;
            }
        if (Toplam != 12) {
            int Satir = (11 - Toplam)*5+3;
            ClsWord.BulDeğiştir("D_Dönem", "");
            ClsWord.SatirSil(Satir);
        }
    }
    /// <summary>
    /// One row per invoice of the seller, in date order, with a single cell skipped between rows.
    /// </summary>
    private void WordeFaturaListesi(int Yer) {
        ClsWord.BulDeğiştir("D_Fatura", "");
        string VKN = Karşi[Yer].VKN;
        bool Ek = false;
        for (int i = 0; i < Fatura.Length; i++)
            if (VKN == Fatura[i].Satici.VKN) {
                if (Ek) YanaGeç(1);
                ClsWord.YazveYanaGeç(Fatura[i].Tarih.ToString("dd.MM.yyyy"));
                ClsWord.YazveYanaGeç(Fatura[i].Nosu);
                ClsWord.YazveYanaGeç(MalinCinsiKisa(Fatura[i].Mal));
                ClsWord.YazveYanaGeç(Genel.RakamYaz(Fatura[i].Tutar, true, false));
                ClsWord.YazveYanaGeç(Genel.RakamYaz(Fatura[i].KDV, true, false));
                Ek = true;
            }
    }
    /// <summary>
    /// Joins every goods name with no separator and cuts the result to 35 characters plus "...", so
    /// 50 characters become 38. Null or empty goods give an empty string.
    /// </summary>
    private string MalinCinsiKisa(eFatura._Mal[] Mal) {
        string Birlesik = string.Empty;
        if (Mal != null) {
            for (int i = 0; i < Mal.Length; i++) {
                Birlesik += Mal[i].Cins;
            }
        }
        var Gozuken = 35;
        if (Birlesik.Length > Gozuken) Birlesik = Birlesik.Substring(0, Gozuken) + "...";
        return Birlesik;
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Designer layout: four panels, the three grids and the contact fields. It wires Load,
    /// Lbl_Word.Click, Grid_1.RowEnter and Grid_2's RowEnter and DoubleClick. Cmb_Üret's item order
    /// is what the index arithmetic in Lbl_Word_Click relies on.
    /// </summary>
    private void InitializeComponent() {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(Uc_Karşi));
        TBilgi = new ToolTip(components);
        Pnl_K = new Panel();
        Pnl_4 = new Panel();
        Cmb_Üret = new ComboBox();
        Lbl_Word = new Label();
        Lbl_Faks = new Label();
        label12 = new Label();
        Txt_Adres = new TextBox();
        label8 = new Label();
        Lbl_Tlf = new Label();
        label5 = new Label();
        Lbl_Vkn = new Label();
        label6 = new Label();
        Lbl_VDaire = new Label();
        label3 = new Label();
        Pnl_3 = new Panel();
        label2 = new Label();
        Grid_3 = new Ex_Grid();
        Pnl_2 = new Panel();
        label1 = new Label();
        Grid_2 = new Ex_Grid();
        Pnl_1 = new Panel();
        Lbl_Başlik = new Label();
        Grid_1 = new Ex_Grid();
        Pnl_K.SuspendLayout();
        Pnl_4.SuspendLayout();
        Pnl_3.SuspendLayout();
        ((ISupportInitialize)Grid_3).BeginInit();
        Pnl_2.SuspendLayout();
        ((ISupportInitialize)Grid_2).BeginInit();
        Pnl_1.SuspendLayout();
        ((ISupportInitialize)Grid_1).BeginInit();
        SuspendLayout();
        // Pnl_K
        Pnl_K.Controls.Add(Pnl_4);
        Pnl_K.Controls.Add(Pnl_3);
        Pnl_K.Controls.Add(Pnl_2);
        Pnl_K.Controls.Add(Pnl_1);
        Pnl_K.Location = new Point(0, 0);
        Pnl_K.Name = "Pnl_K";
        Pnl_K.Size = new Size(1211, 376);
        Pnl_K.TabIndex = 0;
        // Pnl_4
        Pnl_4.BorderStyle = BorderStyle.FixedSingle;
        Pnl_4.Controls.Add(Cmb_Üret);
        Pnl_4.Controls.Add(Lbl_Word);
        Pnl_4.Controls.Add(Lbl_Faks);
        Pnl_4.Controls.Add(label12);
        Pnl_4.Controls.Add(Txt_Adres);
        Pnl_4.Controls.Add(label8);
        Pnl_4.Controls.Add(Lbl_Tlf);
        Pnl_4.Controls.Add(label5);
        Pnl_4.Controls.Add(Lbl_Vkn);
        Pnl_4.Controls.Add(label6);
        Pnl_4.Controls.Add(Lbl_VDaire);
        Pnl_4.Controls.Add(label3);
        Pnl_4.Location = new Point(0, 274);
        Pnl_4.Name = "Pnl_4";
        Pnl_4.Size = new Size(604, 99);
        Pnl_4.TabIndex = 273;
        // Cmb_Üret
        Cmb_Üret.FormattingEnabled = true;
        Cmb_Üret.Items.AddRange(new object[] {
            "Seçili Firmaya",
            "Tüm Firmalara",
            "Baştan İlk 2 İçin",
            "Baştan İlk 3 İçin",
            "Baştan İlk 4 İçin",
            "Baştan İlk 5 İçin",
            "Baştan İlk 6 İçin",
            "Baştan İlk 7 İçin",
            "Baştan İlk 8 İçin",
            "Baştan İlk 9 İçin",
            "Baştan İlk 10 İçin"});
        Cmb_Üret.Location = new Point(372, 73);
        Cmb_Üret.Name = "Cmb_Üret";
        Cmb_Üret.Size = new Size(117, 21);
        Cmb_Üret.TabIndex = 287;
        // Lbl_Word
        Lbl_Word.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        Lbl_Word.Cursor = Cursors.Hand;
        Lbl_Word.Image = (Image)resources.GetObject("Lbl_Word.Image");
        Lbl_Word.ImageAlign = ContentAlignment.MiddleLeft;
        Lbl_Word.Location = new Point(490, 76);
        Lbl_Word.Name = "Lbl_Word";
        Lbl_Word.Size = new Size(106, 16);
        Lbl_Word.TabIndex = 286;
        Lbl_Word.Text = "Karşıt Formu Üret";
        Lbl_Word.TextAlign = ContentAlignment.MiddleRight;
        Lbl_Word.Click += new EventHandler(Lbl_Word_Click);
        // Lbl_Faks
        Lbl_Faks.AutoSize = true;
        Lbl_Faks.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
        Lbl_Faks.Location = new Point(303, 23);
        Lbl_Faks.Name = "Lbl_Faks";
        Lbl_Faks.Size = new Size(13, 13);
        Lbl_Faks.TabIndex = 285;
        Lbl_Faks.Text = "x";
        // label12
        label12.AutoSize = true;
        label12.Location = new Point(274, 23);
        label12.Name = "label12";
        label12.Size = new Size(30, 13);
        label12.TabIndex = 284;
        label12.Text = "Faks";
        // Txt_Adres
        Txt_Adres.Location = new Point(48, 39);
        Txt_Adres.Multiline = true;
        Txt_Adres.Name = "Txt_Adres";
        Txt_Adres.ReadOnly = true;
        Txt_Adres.Size = new Size(549, 32);
        Txt_Adres.TabIndex = 283;
        // label8
        label8.AutoSize = true;
        label8.Location = new Point(3, 48);
        label8.Name = "label8";
        label8.Size = new Size(34, 13);
        label8.TabIndex = 278;
        label8.Text = "Adres";
        // Lbl_Tlf
        Lbl_Tlf.AutoSize = true;
        Lbl_Tlf.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
        Lbl_Tlf.Location = new Point(45, 21);
        Lbl_Tlf.Name = "Lbl_Tlf";
        Lbl_Tlf.Size = new Size(13, 13);
        Lbl_Tlf.TabIndex = 277;
        Lbl_Tlf.Text = "x";
        // label5
        label5.AutoSize = true;
        label5.Location = new Point(3, 21);
        label5.Name = "label5";
        label5.Size = new Size(43, 13);
        label5.TabIndex = 276;
        label5.Text = "Telefon";
        // Lbl_Vkn
        Lbl_Vkn.AutoSize = true;
        Lbl_Vkn.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
        Lbl_Vkn.Location = new Point(513, 5);
        Lbl_Vkn.Name = "Lbl_Vkn";
        Lbl_Vkn.Size = new Size(85, 13);
        Lbl_Vkn.TabIndex = 275;
        Lbl_Vkn.Text = "123 456 7890";
        // label6
        label6.AutoSize = true;
        label6.Location = new Point(435, 5);
        label6.Name = "label6";
        label6.Size = new Size(78, 13);
        label6.TabIndex = 274;
        label6.Text = "Vergi Kimlik No";
        // Lbl_VDaire
        Lbl_VDaire.AutoSize = true;
        Lbl_VDaire.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
        Lbl_VDaire.Location = new Point(68, 5);
        Lbl_VDaire.Name = "Lbl_VDaire";
        Lbl_VDaire.Size = new Size(79, 13);
        Lbl_VDaire.TabIndex = 273;
        Lbl_VDaire.Text = "Vergi Dairesi";
        // label3
        label3.AutoSize = true;
        label3.Location = new Point(3, 5);
        label3.Name = "label3";
        label3.Size = new Size(66, 13);
        label3.TabIndex = 272;
        label3.Text = "Vergi Dairesi";
        // Pnl_3
        Pnl_3.BorderStyle = BorderStyle.FixedSingle;
        Pnl_3.Controls.Add(label2);
        Pnl_3.Controls.Add(Grid_3);
        Pnl_3.Location = new Point(606, 187);
        Pnl_3.Name = "Pnl_3";
        Pnl_3.Size = new Size(603, 186);
        Pnl_3.TabIndex = 272;
        // label2
        label2.BackColor = Color.Black;
        label2.Dock = DockStyle.Top;
        label2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        label2.ForeColor = Color.Lavender;
        label2.Location = new Point(0, 0);
        label2.Name = "label2";
        label2.Size = new Size(601, 18);
        label2.TabIndex = 254;
        label2.Text = "Seçilen Faturada Yazılı Mal / Hizmet Listesi";
        label2.TextAlign = ContentAlignment.MiddleCenter;
        // Grid_3
        Grid_3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        Grid_3.BaşlikArkaRenk = Color.PowderBlue;
        Grid_3.BaşlikKalin = false;
        Grid_3.BaşlikÖnRenk = Color.DarkBlue;
        Grid_3.BorderStyle = BorderStyle.None;
        Grid_3.Location = new Point(0, 18);
        Grid_3.Name = "Grid_3";
        Grid_3.PopUpAktif = false;
        Grid_3.SatirinTamaminiSeç = false;
        Grid_3.Size = new Size(603, 163);
        Grid_3.TabIndex = 253;
        Grid_3.ToplamVar = false;
        // Pnl_2
        Pnl_2.BorderStyle = BorderStyle.FixedSingle;
        Pnl_2.Controls.Add(label1);
        Pnl_2.Controls.Add(Grid_2);
        Pnl_2.Location = new Point(606, 0);
        Pnl_2.Name = "Pnl_2";
        Pnl_2.Size = new Size(603, 186);
        Pnl_2.TabIndex = 271;
        // label1
        label1.BackColor = Color.Black;
        label1.Dock = DockStyle.Top;
        label1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        label1.ForeColor = Color.Lavender;
        label1.Location = new Point(0, 0);
        label1.Name = "label1";
        label1.Size = new Size(601, 18);
        label1.TabIndex = 254;
        label1.Text = "Seçilen Satıcıdan Alınan Faturaların Listesi";
        label1.TextAlign = ContentAlignment.MiddleCenter;
        // Grid_2
        Grid_2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        Grid_2.BaşlikArkaRenk = Color.PowderBlue;
        Grid_2.BaşlikKalin = false;
        Grid_2.BaşlikÖnRenk = Color.DarkBlue;
        Grid_2.BorderStyle = BorderStyle.None;
        Grid_2.Location = new Point(0, 18);
        Grid_2.Name = "Grid_2";
        Grid_2.PopUpAktif = false;
        Grid_2.SatirinTamaminiSeç = false;
        Grid_2.Size = new Size(603, 163);
        Grid_2.TabIndex = 253;
        Grid_2.ToplamVar = false;
        Grid_2.RowEnter += new DataGridViewCellEventHandler(Grid_2_RowEnter);
        Grid_2.DoubleClick += new EventHandler(Grid_2_DoubleClick);
        // Pnl_1
        Pnl_1.BorderStyle = BorderStyle.FixedSingle;
        Pnl_1.Controls.Add(Lbl_Başlik);
        Pnl_1.Controls.Add(Grid_1);
        Pnl_1.Location = new Point(0, 0);
        Pnl_1.Name = "Pnl_1";
        Pnl_1.Size = new Size(604, 257);
        Pnl_1.TabIndex = 270;
        // Lbl_Başlik
        Lbl_Başlik.BackColor = Color.Black;
        Lbl_Başlik.Dock = DockStyle.Top;
        Lbl_Başlik.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Lbl_Başlik.ForeColor = Color.Lavender;
        Lbl_Başlik.Location = new Point(0, 0);
        Lbl_Başlik.Name = "Lbl_Başlik";
        Lbl_Başlik.Size = new Size(602, 18);
        Lbl_Başlik.TabIndex = 254;
        Lbl_Başlik.Text = "Alış Faturaları Toplamı";
        Lbl_Başlik.TextAlign = ContentAlignment.MiddleCenter;
        // Grid_1
        Grid_1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        Grid_1.BaşlikArkaRenk = Color.PowderBlue;
        Grid_1.BaşlikKalin = false;
        Grid_1.BaşlikÖnRenk = Color.DarkBlue;
        Grid_1.BorderStyle = BorderStyle.None;
        Grid_1.Location = new Point(0, 18);
        Grid_1.Name = "Grid_1";
        Grid_1.PopUpAktif = false;
        Grid_1.SatirinTamaminiSeç = false;
        Grid_1.Size = new Size(604, 236);
        Grid_1.TabIndex = 253;
        Grid_1.ToplamVar = false;
        Grid_1.RowEnter += new DataGridViewCellEventHandler(Grid_1_RowEnter);
        // Uc_Karşi
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(187, 150, 66);
        Controls.Add(Pnl_K);
        Name = "Uc_Karşi";
        Size = new Size(1215, 380);
        Load += new EventHandler(Uc_Karşi_Load);
        Pnl_K.ResumeLayout(false);
        Pnl_4.ResumeLayout(false);
        Pnl_4.PerformLayout();
        Pnl_3.ResumeLayout(false);
        ((ISupportInitialize)Grid_3).EndInit();
        Pnl_2.ResumeLayout(false);
        ((ISupportInitialize)Grid_2).EndInit();
        Pnl_1.ResumeLayout(false);
        ((ISupportInitialize)Grid_1).EndInit();
        ResumeLayout(false);
    }
}
