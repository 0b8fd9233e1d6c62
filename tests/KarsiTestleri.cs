/*
 * Tests for the counter-party screen Uc_Karşi. It builds its seller lists from invoices loaded
 * into a Uc_Belge in the same window, so the constructor loads the invoices before Karşi.Başla.
 * Contract, YMM and firm VKN are cleared, so no buyer check filters the four invoices. The Word
 * tests check the log of operations the export performs, in order.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KDVIade;
using Xunit;

public class KarsiTestleri : IDisposable
{
    readonly string K = Örnekler.Klasör();
    readonly Form Pencere = new Form { Width = 1320, Height = 700 };
    readonly Uc_Belge Belge = new Uc_Belge();
    readonly Uc_Karşi Karşi = new Uc_Karşi();

    public KarsiTestleri()
    {
        Ana.Klasör = Örnekler.Klasör();
        Ana.Sözleşme_Id = 0;
        Ana.Ymm_Id = 0;
        Ana.Firma_VKN = "";
        Belge.Parent = Pencere;
        Karşi.Parent = Pencere;
        Pencere.Show();
        Application.DoEvents();
        Belge.Başla();
        // One goods line with VAT Tutar/5 and no withholding, dated on day 10 of month Ay.
        string F(string No, string Satıcı, string Vkn, int Ay, double Tutar) =>
            Örnekler.Fatura(K, No, Vkn, Satıcı, "9876543210", new DateTime(2026, Ay, 10), "TRY", 1, ("Kumaş", 1, Tutar, Tutar / 5, 0));
        Ekran.Çağır(Belge, "DosyalariOku", (object)new[] { F("A1", "Alfa Ltd.", "3333333333", 1, 100), F("A2", "Alfa Ltd.", "3333333333", 3, 150),
            F("B1", "Beta A.Ş.", "2222222222", 2, 1000), F("C1", "Gama Koll.", "4444444444", 5, 50) });
        Karşi.Başla();
    }

    public void Dispose() { Pencere.Dispose(); Application.DoEvents(); }

    Ex_Grid Grid(string Ad) => Ekran.Alan<Ex_Grid>(Karşi, Ad);
    string[] Sütun(string Ad, int s) => Enumerable.Range(0, Grid(Ad).RowCount).Select(r => Grid(Ad).MetinÖğren(s, r)).ToArray();

    [Fact]
    public void SaticilarToplamlariyla_SeçiliSaticininFaturalariVeMallari()
    {
        // Sellers are sorted by total, largest first: Beta 1.000, Alfa 100 + 150 = 250, Gama 50,
        // then the total row.
        Assert.Equal(new[] { "Beta A.Ş.", "Alfa Ltd.", "Gama Koll.", "Toplam..." }, Sütun("Grid_1", 0));
        Assert.Equal(new[] { "1", "2", "1" }, Sütun("Grid_1", 1).Take(3));
        Assert.Equal(new[] { "1.000,00", "250,00", "50,00", "1.300,00" }, Sütun("Grid_1", 2));
        // The VAT total row is 200 + 20 + 30 + 10 = 260.
        Assert.Equal("260,00", Grid("Grid_1").MetinÖğren(3, 3));
        // Before any row is entered the labels show the first seller, Beta.
        Assert.Equal("2222222222", Ekran.Alan<Label>(Karşi, "Lbl_Vkn").Text);

        // Entering row 1 (Alfa) lists its two invoices and fills the seller's tax office, phone,
        // fax and address.
        Ekran.Çağır(Karşi, "Grid_1_RowEnter", null, new DataGridViewCellEventArgs(0, 1));
        Assert.Equal(new[] { "A1", "A2" }, Sütun("Grid_2", 1));
        Assert.Equal(("3333333333", "Kadıköy VD", "0216 5550000", "0216 5550001"), (Ekran.Alan<Label>(Karşi, "Lbl_Vkn").Text,
            Ekran.Alan<Label>(Karşi, "Lbl_VDaire").Text, Ekran.Alan<Label>(Karşi, "Lbl_Tlf").Text, Ekran.Alan<Label>(Karşi, "Lbl_Faks").Text));
        Assert.Contains("İstanbul", Ekran.Alan<TextBox>(Karşi, "Txt_Adres").Text);
        Ekran.Çağır(Karşi, "Grid_2_RowEnter", null, new DataGridViewCellEventArgs(0, 1));
        // Row 1 of Grid_2 is A2: amount 150 and VAT 30.
        Assert.Equal(new[] { "Kumaş", "1 Adet", "150,00", "30,00" }, Enumerable.Range(0, 4).Select(s => Grid("Grid_3").MetinÖğren(s, 0)));

        Grid("Grid_2").CurrentCell = Grid("Grid_2")[0, 1];
        Form Açilan = null;
        // Double-clicking an invoice opens the viewer titled with its file name.
        Ekran.Mesajlar(() => Ekran.Çağır(Karşi, "Grid_2_DoubleClick"), Açilan: f => Açilan = f);
        Assert.Equal("Dosya ->A2.xml", Açilan.Text);
    }

    [Fact]
    public void KarşitFormu_SözleşmeBilgileriVeAylarla()
    {
        // The database is a SQLite file in a fresh folder.
        MSSQL.VtBağlantiCümlesi = "Database=" + Path.Combine(Örnekler.Klasör(), "vt.sqlite");
        // Names and numbers are stored encoded with "+", and the Word log shows them decoded.
        string Kodla(string x) => Secret.BasitŞifrele(x, "+", "");
        MSSQL.Ymm_Ekle(1, 0, Kodla("Ali Veli"), 123, 456, "İstanbul", "Kadıköy", Kodla("1111111111"), "Adres", Kodla("02165550000"), Kodla("02165550001"));
        // List entries start with "id|", so the id is the first field.
        Ana.Ymm_Id = int.Parse(MSSQL.Ymm_Listesi(1).Single().Split('|')[0]);
        MSSQL.Sözleşme_Ekle(0, Ana.Ymm_Id, Kodla("Alıcı Ticaret"), "Beşiktaş", Kodla("9876543210"), "Adres", Kodla("0212"), Kodla("0213"), "KDV İadesi", new DateTime(2026, 4, 1), "S-7", "2026 Yılı");
        Ana.Sözleşme_Id = int.Parse(MSSQL.Sözleşme_Listesi(Ana.Ymm_Id).Single().Split('|')[0]);
        Ana.ResourceDosyalariAktar();

        Ekran.Çağır(Karşi, "Grid_1_RowEnter", null, new DataGridViewCellEventArgs(0, 1));
        Grid("Grid_1").CurrentCell = Grid("Grid_1")[0, 1];
        Ekran.Çağır(Karşi, "Lbl_Word_Click");
        var Kayıt = BelleMex.ClsWord.WordBelge.Kayıt;
        // Yer fails with the searched line as its message when the line is missing, and otherwise
        // returns its position.
        int Yer(string Satır) { int i = Kayıt.IndexOf(Satır); Assert.True(i > -1, Satır); return i; }
        // Each placeholder is first replaced with nothing, and its text is written afterwards. The
        // YMM placeholder is filled again once the registration numbers are written.
        Assert.True(Yer("Bul-Değiştir: D_Ymm → ") < Yer("Yaz: Ali Veli"));
        Assert.True(Yer("Yaz: 123-456") < Yer("Bul-Değiştir: D_Ymm → Ali Veli"));
        Assert.True(Yer("Yaz: KDV İadesi") < Yer("Yaz: 01.04.2026"));
        Assert.True(Yer("Yaz: 01.04.2026") < Yer("Yaz: S-7"));
        Assert.True(Yer("Bul-Değiştir: D_Alt → ") < Yer("Yaz: Alfa Ltd."));
        Yer("Yaz: Kadıköy VD - 3333333333");
        Yer("Bul-Değiştir: D_Yıl → 2026");
        // Between D_KDV and D_Muhtasar four month entries are written for Alfa's invoices.
        Assert.Equal(new[] { "Yaz: Aralık 2025", "Yaz: Ocak 2026", "Yaz: Şubat 2026", "Yaz: Mart 2026" },   // January brings December before
            Kayıt.Skip(Yer("Bul-Değiştir: D_KDV → ")).TakeWhile(s => !s.Contains("D_Muhtasar")).Where(s => s.StartsWith("Yaz:")));
        Assert.Equal(2, Kayıt.Count(s => s == "Yaz: Yevmiye"));
        Assert.True(Yer("Bul-Değiştir: D_Fatura → ") < Yer("Yaz: A2"));
        // Every placeholder the export looks for is found in the template.
        Assert.DoesNotContain(Kayıt, s => s.EndsWith("(bulunamadı)"));
    }

    [Fact]
    public void KarşitFormu_TümFirmalaraVeİlkN()
    {
        Ana.ResourceDosyalariAktar();
        var Cmb = Ekran.Alan<ComboBox>(Karşi, "Cmb_Üret");
        // Index 1 makes one Word file per seller, three in all, including Gama with the smallest
        // total.
        Cmb.SelectedIndex = 1;
        var Önce = Directory.GetFiles(Path.GetTempPath(), "KDVIade_Word_*.txt");
        Ekran.Çağır(Karşi, "Lbl_Word_Click");
        var Yeni = Directory.GetFiles(Path.GetTempPath(), "KDVIade_Word_*.txt").Except(Önce).Select(File.ReadAllText).ToList();
        Assert.Equal(3, Yeni.Count);
        Assert.Contains(Yeni, s => s.Contains("Yaz: Gama Koll."));
        // Index 2 leaves Gama out and writes two files.
        Cmb.SelectedIndex = 2;
        Önce = Directory.GetFiles(Path.GetTempPath(), "KDVIade_Word_*.txt");
        System.Threading.Thread.Sleep(5);
        Ekran.Çağır(Karşi, "Lbl_Word_Click");
        Yeni = Directory.GetFiles(Path.GetTempPath(), "KDVIade_Word_*.txt").Except(Önce).Select(File.ReadAllText).ToList();
        Assert.Equal(2, Yeni.Count);
        Assert.DoesNotContain(Yeni, s => s.Contains("Yaz: Gama Koll."));
    }
}
