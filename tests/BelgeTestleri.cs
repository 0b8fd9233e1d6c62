/*
 * Tests that drive the invoice screen Uc_Belge inside a shown window, as a user would. They cover
 * loading invoice XML files one at a time, from zips, in batches and from folders, then listing,
 * sorting, showing details, exporting to Excel and turning e-archive rows into invoices. The
 * constructor sets the static Ana state that the control reads (folder, contract id, taxpayer VKN,
 * empty data) before Başla fills the list. Private fields and handlers are reached by name through
 * Ekran's reflection, so renaming them in the control breaks these tests.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using KDVIade;
using Xunit;

public class BelgeTestleri : IDisposable
{
    readonly string K = Örnekler.Klasör();
    readonly Form Pencere = new Form { Width = 1320, Height = 700 };
    readonly Uc_Belge Belge = new Uc_Belge();

    public BelgeTestleri()
    {
        // Ana.Klasör is where Ana keeps its stored files, apart from K, which holds the sample
        // invoices.
        Ana.Klasör = Örnekler.Klasör();
        Ana.Sözleşme_Id = 3;
        // Only invoices whose buyer matches this VKN are taken while it is set. Fatura's default
        // buyer is the same value, so a test opts out by passing another buyer.
        Ana.Firma_VKN = "9876543210";
        // Ana.Veri is static, so a fresh instance keeps invoices from an earlier test out of this
        // one.
        Ana.Veri = new Ana.Veri_();
        Belge.Parent = Pencere;
        Pencere.Show();
        // DoEvents lets the newly shown form finish its pending messages before Başla fills the
        // grid.
        Application.DoEvents();
        Belge.Başla();
    }

    /// <summary>
    /// Firma_VKN is cleared because Ana is shared static state and KarsiTestleri expects it empty.
    /// </summary>
    public void Dispose() { Pencere.Dispose(); Ana.Firma_VKN = ""; Application.DoEvents(); }

    Ex_Grid Liste => Ekran.Alan<Ex_Grid>(Belge, "Grid_1");
    /// <summary>
    /// Column 1 holds the invoice number, so Sütun(1) gives the row order as invoice numbers.
    /// </summary>
    string[] Sütun(int s) => Enumerable.Range(0, Liste.RowCount).Select(r => Liste.MetinÖğren(s, r)).ToArray();

    /// <summary>
    /// Writes one sample invoice into K and returns its path. It has a single goods line: quantity
    /// 2, amount Tutar, VAT Tutar/5 and withholding Tutar/10, so 200 gives VAT 40 and withholding
    /// 20.
    /// </summary>
    string Fatura(string No, string Satıcı, string Vkn, int Gün, double Tutar, string Alıcı = "9876543210", string Para = "TRY", double Kur = 1) =>
        Örnekler.Fatura(K, No, Vkn, Satıcı, Alıcı, new DateTime(2026, 1, Gün), Para, Kur, ("Kumaş", 2, Tutar, Tutar / 5, Tutar / 10));

    [Fact]
    public void FaturaYükle_TekXml_Zip_VeÇoklu_MükellefinOlmayaniAlmaz()
    {
        // B1's buyer is 1111111111, not the firm, so one message containing "Uyuşmuyor!" appears
        // and nothing is stored.
        var M = Ekran.Mesajlar(() => Ekran.Çağır(Belge, "TekDosyaOku", Fatura("B1", "Beta", "2222222222", 3, 100, "1111111111")));
        Assert.Contains("Uyuşmuyor!", M.Single());
        Assert.Equal(0, Ana.Veri.Fatura?.Length ?? 0);

        string Zip = Path.Combine(Örnekler.Klasör(), "paket.zip");
        // The zip holds the whole of K, so B1.xml goes in beside A1.xml. Only A1 appears
        // afterwards, showing that B1 is rejected inside a zip as well.
        ZipFile.CreateFromDirectory(Path.GetDirectoryName(Fatura("A1", "Alfa", "3333333333", 5, 200)), Zip);
        File.Delete(Path.Combine(K, "B1.xml"));
        Ekran.Çağır(Belge, "TekDosyaOku", Zip);
        // The cast makes the string array a single argument instead of letting params spread it.
        // D1's buyer does not match, so only C1 is added after A1.
        Ekran.Çağır(Belge, "DosyalariOku", (object)new[] { Fatura("C1", "Gama", "4444444444", 7, 300), Fatura("D1", "Delta", "5555555555", 9, 400, "1111111111") });
        Assert.Equal(new[] { "A1", "C1" }, Sütun(1));

        // With Firma_VKN empty the buyer check is skipped, so the previously rejected D1 is
        // accepted and becomes the third row.
        Ana.Firma_VKN = "";
        Ekran.Çağır(Belge, "TekDosyaOku", Path.Combine(K, "D1.xml"));
        Assert.Equal(3, Liste.RowCount);

        // Each package zips its whole folder, so the folder holds only this one invoice and each
        // zip adds exactly one row.
        string Paket(string No)
        {
            string D = Örnekler.Klasör();
            Örnekler.Fatura(D, No, "6666666666", "Epsilon", "9876543210", new DateTime(2026, 2, 1), "TRY", 1, ("İplik", 1, 50, 10, 0));
            ZipFile.CreateFromDirectory(D, D + ".zip");
            return D + ".zip";
        }
        Ekran.Çağır(Belge, "DosyalariOku", (object)new[] { Paket("Z1"), Paket("Z2") });
        // The three earlier rows stay, and the packages are appended after them in the order
        // given.
        Assert.Equal(new[] { "Z1", "Z2" }, Sütun(1).Skip(3));
    }

    void KlasörYükle()      // Lbl_Klasör_Click, past its folder dialog
    {
        // Lists what KlasörEkle collected from K and then saves it. With Chk_AltKlasör off only
        // K's own files count.
        Ekran.Çağır(Belge, "KlasörEkle", K);
        Ekran.Çağır(Belge, "FaturaListele");
        Ekran.Çağır(Belge, "Kaydet");
    }

    [Fact]
    public void KlasörYükle_AltKlasörlerİsteğe()
    {
        Fatura("A1", "Alfa", "3333333333", 5, 200);
        string Alt = Directory.CreateDirectory(Path.Combine(K, "alt")).FullName;
        Örnekler.Fatura(Alt, "E1", "6666666666", "Epsilon", "9876543210", new DateTime(2026, 2, 1), "TRY", 1, ("İplik", 1, 50, 10, 0));
        KlasörYükle();
        // E1 sits in the "alt" subfolder, so it is skipped while the subfolder option is off.
        Assert.Equal(new[] { "A1" }, Sütun(1));
        Ekran.Alan<CheckBox>(Belge, "Chk_AltKlasör").Checked = true;
        // The list is cleared so the second load is counted on its own rather than on top of A1.
        Ekran.Çağır(Belge, "Lbl_Temizle_Click");
        Assert.Equal(0, Liste.RowCount);
        KlasörYükle();
        // Sorted here because the test fixes which files are found, not the order in which the
        // folders yield them.
        Assert.Equal(new[] { "A1", "E1" }, Sütun(1).OrderBy(x => x));
    }

    [Fact]
    public void Liste_DövizliToplamlar_Sıralama_Detay_VeSözleşmeyeKayit()
    {
        // B1 is in EUR at rate 35 and the others are in TRY. Days 5, 3 and 7 with amounts 200, 100
        // and 300 give the orders checked below.
        Ekran.Çağır(Belge, "DosyalariOku", (object)new[] { Fatura("A1", "Alfa", "3333333333", 5, 200), Fatura("B1", "Beta", "2222222222", 3, 100, Para: "EUR", Kur: 35),
            Fatura("C1", "Gama", "4444444444", 7, 300) });
        var Cmb = Ekran.Alan<ComboBox>(Belge, "CmbSirala");
        Assert.Equal(new[] { "A1", "B1", "C1" }, Sütun(1));                       // Sıralama Yapma
        int B = Array.IndexOf(Sütun(1), "B1");
        // Amounts are shown in TRY: 100×35 = 3.500, VAT 20×35 = 700, withholding 10×35 = 350,
        // while column 9 keeps the currency.
        Assert.Equal(("3.500", "700", "350", "EUR"), (Liste.MetinÖğren(6, B), Liste.MetinÖğren(7, B), Liste.MetinÖğren(8, B), Liste.MetinÖğren(9, B)));
        // Column 5 joins quantity and unit, and column 11 is the waybill number the sample builds
        // as "IRS" plus the invoice number.
        Assert.Equal(("Kumaş", "2 Adet", "IRSB1"), (Liste.MetinÖğren(4, B), Liste.MetinÖğren(5, B), Liste.MetinÖğren(11, B)));

        // Sets the sort key and direction (RB_1 ascending, RB_2 descending), then calls RB_2_Click
        // in either case to re-sort the grid.
        void Sırala(string Anahtar, bool AZ, params string[] Beklenen)
        {
            Cmb.Text = Anahtar;
            Ekran.Alan<RadioButton>(Belge, AZ ? "RB_1" : "RB_2").Checked = true;
            Ekran.Çağır(Belge, "RB_2_Click");
            Assert.Equal(Beklenen, Sütun(1));
        }
        // Worked orders: by day B1(3) A1(5) C1(7); descending by TRY amount B1 3.500, C1 300, A1
        // 200; ascending by VAT A1 40, C1 60, B1 700; descending by withholding B1 350, C1 30, A1
        // 20.
        Sırala("Tarihe Göre", true, "B1", "A1", "C1");
        Sırala("Tarihe Göre", false, "C1", "A1", "B1");
        Sırala("Unvana Göre", true, "A1", "B1", "C1");
        Sırala("Unvana Göre", false, "C1", "B1", "A1");
        Sırala("Vergi/TCKN'ya Göre", true, "B1", "A1", "C1");
        Sırala("Tutara Göre", false, "B1", "C1", "A1");
        Sırala("KDV'ye Göre", true, "A1", "C1", "B1");
        Sırala("Tevkifata Göre", false, "B1", "C1", "A1");

        Ekran.Çağır(Belge, "DetaylariGöster", Array.IndexOf(Sütun(1), "B1"));
        Assert.Equal(("EUR", "35"), (Ekran.Alan<Label>(Belge, "Lbl_P1").Text, Ekran.Alan<Label>(Belge, "Lbl_P2").Text));
        // The detail grid keeps the original currency amount, 100 EUR, rather than the converted
        // 3.500.
        Assert.Equal("100 EUR", Ekran.Alan<Ex_Grid>(Belge, "GrD_1").MetinÖğren(2, 0));

        // Reading from disk into a fresh Veri finds all three invoices, so loading also saved them
        // under contract 3.
        Ana.Veri = new Ana.Veri_();
        Ana.VeriOku();
        Assert.Equal(3, Ana.Veri.Fatura.Length);
        // Stored data is kept per contract: contract 4 has nothing, so restarting the control
        // leaves the list empty.
        Ana.Sözleşme_Id = 4;
        Belge.Başla();
        Assert.Equal(0, Liste.RowCount);
    }

    [Fact]
    public void Göster_FaturaStiliyleYaDaGenelStille_DosyaYoksaUyarir()
    {
        string D = Fatura("A1", "Alfa", "3333333333", 5, 200);
        Ekran.Çağır(Belge, "TekDosyaOku", D);
        Liste.CurrentCell = Liste[0, 0];
        Form Açilan = null;
        // Double-clicking the selected row opens a viewer form, which Ekran.Mesajlar hands over
        // before closing it.
        Ekran.Mesajlar(() => Ekran.Çağır(Belge, "Grid_1_DoubleClick"), Açilan: f => Açilan = f);
        Assert.Equal("Dosya ->A1.xml", Açilan.Text);

        // Transform is a private static method of FrmGöster. It takes the invoice XML text, the
        // "general" stylesheet resource and an empty third argument, and returns HTML.
        string Html = (string)typeof(FrmGöster).GetMethod("Transform", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
            .Invoke(null, new object[] { File.ReadAllText(D), KDVIade.Properties.Resources.ResourceManager.GetString("general"), "" });
        Assert.Contains("Alfa", Html);
        Assert.Contains("3333333333", Html);
        Assert.Contains("Kumaş", Html);
        Assert.Contains("200.00", Html);

        // Once the file is gone from disk, RB_10_Click warns that it was not found instead of
        // opening it.
        File.Delete(D);
        var M = Ekran.Mesajlar(() => Ekran.Çağır(Belge, "RB_10_Click"));
        Assert.Contains("fiziken bulunamadı", M.Single());
    }

    [Fact]
    public void ExceleVer_ÜçSayfayiDoldurur()
    {
        Ana.ResourceDosyalariAktar();
        Ekran.Çağır(Belge, "DosyalariOku", (object)new[] { Fatura("A1", "Alfa", "3333333333", 5, 200), Fatura("C1", "Gama", "4444444444", 7, 300) });
        Ekran.Çağır(Belge, "Lbl_Excel_Click");
        // Kayıt logs each cell write as "[sheet] cell = value": the buyer's title on Fatura, one
        // invoice per row from row 5, goods and waybills on their own sheets.
        var Kayıt = ClsExcel.xlApp.Kayıt;
        Assert.Contains("[Fatura] B2 = Alıcı Ticaret A.Ş.", Kayıt);
        Assert.Contains("[Fatura] C5 = A1", Kayıt);
        Assert.Contains("[Fatura] H6 = 300", Kayıt);
        Assert.Contains("[Mal-Hizmet] F6 = Kumaş", Kayıt);
        Assert.Contains("[İrsaliye] G5 = IRSA1", Kayıt);
        Assert.True(ClsExcel.xlApp.Visible);
    }

    [Fact]
    public void EArşivTablosu_SilerEklerVeSiralar()
    {
        Ekran.Çağır(Belge, "Lbl_Arşiv_Click");
        var G = Ekran.Alan<Ex_Grid>(Ekran.Alan<Uc_Arşiv>(Belge, "Arşiv"), "Grid_1");
        // Setting Delete on a column-8 cell clears its value.
        G.RowCount = 4;
        G.CurrentCell = G[8, 0];
        G[8, 0].Value = "Kırtasiye";
        Ekran.Çağır(G, "OnKeyDown", new KeyEventArgs(Keys.Delete));
        Assert.Null(G[8, 0].Value);

        int Yeni = 0;
        // Counts handle creations from here on. After the explicit RecreateHandle the count is 1,
        // so the Insert key adds a row (4 to 5) without creating the handle again.
        G.HandleCreated += (s, e) => Yeni++;
        Ekran.Çağır(G, "RecreateHandle");
        Ekran.Çağır(G, "OnKeyDown", new KeyEventArgs(Keys.Insert));
        Assert.Equal((1, 5), (Yeni, G.RowCount));

        int Karşılaştır(int Sütun, object D1, object D2)       // the grid's SortCompare (mono's own sort does not raise it)
        {
            var A = new DataGridViewSortCompareEventArgs(G.Columns[Sütun], D1, D2, 0, 1);
            Ekran.Çağır(G, "_SortCompare", G, A);
            return A.SortResult;
        }
        // Column 3 compares dd.MM.yyyy dates, with an empty cell sorting first.
        Assert.Equal((-1, 0, 1), (Karşılaştır(3, "", "12.01.2026"), Karşılaştır(3, "12.01.2026", "12.01.2026"), Karşılaştır(3, "13.01.2026", "12.01.2026")));
        // Column 4 compares Turkish-formatted amounts by value, so -500,00 sorts before 20,00.
        Assert.Equal((-1, 0), (Karşılaştır(4, "-500,00", "20,00"), Karşılaştır(4, "20,00", "20,00")));
    }

    [Fact]
    public void EArşivListesi_SatirlarFaturaOlurVeKaydedilir()
    {
        Ekran.Çağır(Belge, "Lbl_Arşiv_Click");
        var Arşiv = Ekran.Alan<Uc_Arşiv>(Belge, "Arşiv");
        Assert.True(Arşiv.Visible);
        var G = Ekran.Alan<Ex_Grid>(Arşiv, "Grid_1");
        // Only row 1 is filled, and rows 0 and 2 stay empty. A single invoice results, so empty
        // rows are skipped.
        G.RowCount = 3;
        object[] Satır = { "Zeta Market", "7777777777", "EAR2026000001", "12.01.2026", "1.200,00", "1.200,00", "200,00", "TRY", "Kırtasiye", "3" };
        for (int s = 0; s < Satır.Length; s++) G[s, 1].Value = Satır[s];
        // Adding turns the filled row into an invoice, hides the archive panel and lists it with
        // the e-archive number in column 1.
        Ekran.Çağır(Arşiv, "Btn_Ekle_Click");
        Assert.False(Arşiv.Visible);
        Assert.Equal(new[] { "EAR2026000001" }, Sütun(1));
        Assert.Equal(("1.200", "200", "Kırtasiye"), (Liste.MetinÖğren(6, 0), Liste.MetinÖğren(7, 0), Liste.MetinÖğren(4, 0)));
        Ana.VeriOku();
        // The stored invoice gets the firm's VKN as buyer, and its stored amount and VAT format to
        // the same text the list shows.
        Assert.Equal("9876543210", Ana.Veri.Fatura.Single().Alici.VKN);
        Assert.Equal((Liste.MetinÖğren(6, 0), Liste.MetinÖğren(7, 0)), (Genel.RakamYaz(Ana.Veri.Fatura.Single().Tutar), Genel.RakamYaz(Ana.Veri.Fatura.Single().KDV)));
    }
}
