/*
 * Tests that drive the VAT return screen Uc_Beyan under contract 8 for taxpayer 1234567890. Return
 * files made by Örnekler.Beyan are read, listed by period, checked for inconsistencies, stored,
 * cleared and exported to Excel. Seç copies the control's private Beyan array into Ana.Veri and
 * saves it, and Başla reads stored returns back. The two are used in that order to show what
 * persists.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class BeyanTestleri : IDisposable
{
    readonly string K = Örnekler.Klasör();
    readonly Form Pencere = new Form { Width = 1320, Height = 700 };
    readonly Uc_Beyan Beyan = new Uc_Beyan();

    public BeyanTestleri()
    {
        Ana.Klasör = Örnekler.Klasör();
        Ana.Sözleşme_Id = 8;
        Ana.Firma_VKN = "1234567890";
        Beyan.Parent = Pencere;
        Pencere.Show();
        Application.DoEvents();
        Beyan.Başla();
    }

    public void Dispose() { Pencere.Dispose(); Ana.Firma_VKN = ""; Application.DoEvents(); }

    Ex_Grid Liste => Ekran.Alan<Ex_Grid>(Beyan, "Grid_1");

    void Seç(params string[] Dosyalar)      // Lbl_Beyandan_Click, past its file dialog
    {
        // Each file is read on its own, and BeyanListele then builds the list from all of them.
        foreach (string D in Dosyalar) Ekran.Çağır(Beyan, "TekBeyannameOku", D, true);
        Ekran.Çağır(Beyan, "BeyanListele");
        // The returns live in the control's private array, so they are copied into Ana.Veri before
        // VeriKaydet writes them.
        Ana.Veri.Beyan = Ekran.Alan<ebyn_kdv._Beyanname[]>(Beyan, "Beyan");
        Ana.VeriKaydet();
    }

    /// <summary>
    /// Sets the Chk_Küsur option, runs the check and returns its one message. Each check reports
    /// its findings in a single message box.
    /// </summary>
    string Kontrol(bool Küsur = false)
    {
        Ekran.Alan<CheckBox>(Beyan, "Chk_Küsur").Checked = Küsur;
        return Ekran.Mesajlar(() => Ekran.Çağır(Beyan, "Lbl_Kontrol_Click")).Single();
    }

    [Fact]
    public void BeyannameSeç_BaşkaMükellefiReddeder_DönemSirasiylaListelerVeSaklar()
    {
        // A return for another taxpayer is refused with a single message.
        var M = Ekran.Mesajlar(() => Seç(Örnekler.Beyan(K, "5555555555", 2026, "Ocak", 0, 0, 2000)));
        Assert.Equal("Bu beyannade sözleşmesi seçilen mükellefe ait değil!", M.Single());
        // March is read before February, yet the list puts February first, so rows are ordered by
        // period and not by reading order.
        Seç(Örnekler.Beyan(K, "1234567890", 2026, "Mart", 0, 0, 2000), Örnekler.Beyan(K, "1234567890", 2026, "Şubat", 3000, 0, 5000));
        Assert.Equal(new[] { "Şubat 2026", "Mart 2026" }, new[] { Liste.MetinÖğren(0, 0), Liste.MetinÖğren(0, 1) });
        // Row 0 (February): base 100.000,00, carried-in 3.000,00, this period 18.000,00, total
        // deduction 21.000,00, payable 5.000,00 (the last argument).
        Assert.Equal(("100.000,00", "3.000,00", "18.000,00", "21.000,00", "5.000,00"),
            (Liste.MetinÖğren(1, 0), Liste.MetinÖğren(5, 0), Liste.MetinÖğren(6, 0), Liste.MetinÖğren(7, 0), Liste.MetinÖğren(8, 0)));
        Assert.Equal(("Örnek Tekstil Sanayi A.Ş.", "Kadıköy", "123 456 7890", "12345", "mukellef@ornek.com", "0216 5551234"),
            (Ekran.Alan<Label>(Beyan, "Lbl_D1").Text, Ekran.Alan<Label>(Beyan, "Lbl_D2").Text, Ekran.Alan<Label>(Beyan, "Lbl_D3").Text,
             Ekran.Alan<Label>(Beyan, "Lbl_D4").Text, Ekran.Alan<Label>(Beyan, "Lbl_D5").Text, Ekran.Alan<Label>(Beyan, "Lbl_D6").Text));
        Assert.Equal("20", Ekran.Alan<Ex_Grid>(Beyan, "GrD_1").MetinÖğren(1, 0));
        Assert.Equal("18.000,00", Ekran.Alan<Ex_Grid>(Beyan, "GrD_4").MetinÖğren(2, 0));
        Assert.False(Ekran.Alan<Panel>(Beyan, "Pnl_2").Visible);

        // With Ana.Veri emptied, Başla still shows both rows, so it reads them from what Seç
        // stored.
        Ana.Veri = new Ana.Veri_();
        Beyan.Başla();
        Assert.Equal(2, Liste.RowCount);
        // Clearing asks for confirmation: No keeps both rows, while Yes empties the list and the
        // stored returns.
        Assert.Contains("Emin misiniz?", Ekran.Mesajlar(() => Ekran.Çağır(Beyan, "Lbl_Temizle_Click"), DialogResult.No).Single());
        Assert.Equal(2, Liste.RowCount);
        Ekran.Mesajlar(() => Ekran.Çağır(Beyan, "Lbl_Temizle_Click"), DialogResult.Yes);
        Assert.Equal(0, Liste.RowCount);
        Ana.VeriOku();
        Assert.Null(Ana.Veri.Beyan);
    }

    [Fact]
    public void KlasörSeç_AltKlasörlerİsteğe()
    {
        Örnekler.Beyan(K, "1234567890", 2026, "Ocak", 0, 0, 2000);
        Örnekler.Beyan(Directory.CreateDirectory(Path.Combine(K, "alt")).FullName, "1234567890", 2026, "Şubat", 0, 0, 2000);
        Ekran.Çağır(Beyan, "KlasörEkle", K);
        Ekran.Çağır(Beyan, "BeyanListele");
        // Without the subfolder option only K's own return is added.
        Assert.Equal(1, Liste.RowCount);
        Ekran.Alan<CheckBox>(Beyan, "Chk_AltKlasör").Checked = true;
        Ekran.Çağır(Beyan, "KlasörEkle", K);
        Ekran.Çağır(Beyan, "BeyanListele");
        // The earlier row stays and both K's and alt's returns are added again, so 1 + 2 = 3 rows.
        // Re-adding a folder does not remove duplicates.
        Assert.Equal(3, Liste.RowCount);
    }

    [Fact]
    public void KontrolEt_HerFarkiBildirir()
    {
        Assert.Equal("Beyan bilgisi bulunmuyor!", Kontrol());
        // Şubat: 20.000 KDV - 21.000 indirim => 1.000 devreder; Mart 1.000 devralır, 19.000 ödenir.
        Seç(Örnekler.Beyan(K, "1234567890", 2026, "Şubat", 3000, 1000, 0), Örnekler.Beyan(K, "1234567890", 2026, "Mart", 1000, 0, 1000));
        Assert.Equal("Hataya rastlanmadı.", Kontrol());

        // February's carry-forward becomes 999,5 against the 1.000 it works out to. The half-lira
        // gap is reported as 1 TL, and March's carried-in 1.000 no longer matches the previous
        // return.
        Ekran.Alan<ebyn_kdv._Beyanname[]>(Beyan, "Beyan")[0].Sonuç[7] = 999.5;
        string S = Kontrol();
        Assert.Contains("Şubat 2026 Döneminde; Sonraki döneme devreden KDV hesabında 1 TL fark var!", S);
        Assert.Contains("Mart 2026 Döneminde; 'Önceki Dönemden Devreden KDV': 1.000 TL, Oysa bir önceki beyannamede", S);
        // With the option checked the half-lira rounding gap is tolerated, but the mismatch
        // between periods is still reported.
        S = Kontrol(true);
        Assert.DoesNotContain("Sonraki döneme devreden KDV hesabında", S);
        Assert.Contains("Oysa bir önceki beyannamede", S);

        // March's payable goes from 1.000 to 900, which is reported as a 100 TL difference.
        Ekran.Alan<ebyn_kdv._Beyanname[]>(Beyan, "Beyan")[1].Sonuç[2] = 900;
        Assert.Contains("Mart 2026 Döneminde; Ödenecek KDV hesabında 100 TL fark var!", Kontrol());
        // One deduction is lowered from 18.000 to 17.000, so the deduction total is off by 1.000.
        Ekran.Alan<ebyn_kdv._Beyanname[]>(Beyan, "Beyan")[1].Indirim[4].Vergi = 17000;
        Assert.Contains("Bu Dönem İndirilecek KDV toplamında 1.000 TL fark var!", Kontrol());
        var B = Ekran.Alan<ebyn_kdv._Beyanname[]>(Beyan, "Beyan")[1];
        // Base 99.000 and tax 19.000 against 100.000 and 20.000 give a 1.000 difference in both
        // totals. B is written back into the control's array before the check.
        B.Matrah[4] = new ebyn_kdv._Matrah { Matrah = 99000, Vergi = 19000 };
        Ekran.Alan<ebyn_kdv._Beyanname[]>(Beyan, "Beyan")[1] = B;
        S = Kontrol();
        Assert.Contains("Mart 2026 Döneminde; Matrah toplamında 1.000 TL fark var! Hesaplanan KDV toplamında 1.000 TL fark var!", S);
    }

    [Fact]
    public void ExceleVer_YediSayfa()
    {
        Ana.ResourceDosyalariAktar();
        Seç(Örnekler.Beyan(K, "1234567890", 2026, "Şubat", 3000, 1000, 0), Örnekler.Beyan(K, "1234567890", 2026, "Mart", 1000, 0, 1000));
        // Kayıt logs each cell write. The four sheets with no data are hidden instead of being
        // left empty.
        Ekran.Çağır(Beyan, "Lbl_Excele_Click");
        var Kayıt = ClsExcel.xlApp.Kayıt;
        Assert.Contains("[Beyannameler] B2 = Örnek Tekstil Sanayi A.Ş.", Kayıt);
        Assert.Contains("[Beyannameler] B6 = Mart 2026", Kayıt);
        Assert.Contains("[Beyannameler] J6 = 1000", Kayıt);
        Assert.Contains("[Beyannameler] M5 = 1000", Kayıt);
        Assert.Contains("[Matrah] D5 = 20", Kayıt);
        Assert.Contains("[İndirim Dağılımı] E6 = 18000", Kayıt);
        foreach (string Boş in new[] { "Kısmi Tevkifat", "Diğer İşlemler", "Kısmi Tevkifat Bildirimi", "Sorumlu Bildirim" })
            Assert.Contains("[" + Boş + "] sayfa gizlendi", Kayıt);
    }
}
