/*
 * xUnit tests that drive the main window FrmAna by calling its handlers and reading its fields by
 * name through Ekran.Alan and Ekran.Çağır. Messages shown during a call are collected by
 * Ekran.Mesajlar and answered with a given DialogResult. Each test gets a new window from the
 * constructor, which first sets the static Ana state and points MSSQL at a database file in the
 * sample folder. Dispose disposes the window and resets Ana.Bitti and Ana.Firma_Id. The tests
 * cover opening the screens, adding, editing and deleting YMM and contract records, refusing cards
 * for a missing YMM, and the password settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KDVIade;
using Xunit;

public class AnaTestleri : IDisposable
{
    readonly FrmAna Ana_;

    /// <summary>
    /// The static Ana fields are set before FrmAna is built; Firma_Id 11 matches the
    /// MSSQL.Ymm_Listesi(11) calls below, and Firma_VKN starts empty.
    /// </summary>
    public AnaTestleri()
    {
        Ana.Klasör = Örnekler.Klasör();
        Ana.Bitti = false;
        Ana.User = new Ana.User_ { Id = 4 };
        Ana.Firma_Id = 11;
        Ana.Firma_VKN = "";
        MSSQL.VtBağlantiCümlesi = "Database=" + Path.Combine(Ana.Klasör, "vt.sqlite");
        Ana_ = new FrmAna();
        Ana_.Show();
        // DoEvents lets the shown window handle its pending messages before a test begins.
        Application.DoEvents();
    }

    public void Dispose() { Ana_.Dispose(); Ana.Bitti = false; Ana.Firma_Id = 0; Application.DoEvents(); }

    T Alan<T>(object Nesne, string Ad) => Ekran.Alan<T>(Nesne, Ad);
    Uc_Seçim Seçim => Alan<Uc_Seçim>(Ana_, "Seçim");
    /// <summary>
    /// Every main-window button is pressed through the one handler Btn_Yeni_Click with the named
    /// button as sender, so the tests rely on that handler choosing the screen by sender.
    /// </summary>
    void Düğme(string Ad) => Ekran.Çağır(Ana_, "Btn_Yeni_Click", Alan<Button>(Ana_, Ad), EventArgs.Empty);
    ComboBox Cmb(string Ad) => Alan<ComboBox>(Seçim, Ad);
    string[] Liste(string Ad) => Cmb(Ad).Items.Cast<object>().Select(o => o.ToString()).ToArray();

    /// <summary>
    /// The label picks the mode: Lbl_Ekle opens an empty card, Lbl_Edit the selected YMM; the sicil
    /// number and phone are fixed, so only name and VKN vary between calls.
    /// </summary>
    void YmmKaydet(string Etiket, string Ad, string Vkn)
    {
        Ekran.Çağır(Seçim, "Lbl_Ekle_Click", Alan<Label>(Seçim, Etiket), EventArgs.Empty);
        var Ymm = Alan<Uc_Ymm>(Seçim, "Ymm");
        Alan<TextBox>(Ymm, "Txt_Ad").Text = Ad;
        Alan<TextBox>(Ymm, "Txt_SNo").Text = "123";
        Alan<TextBox>(Ymm, "Txt_VKN").Text = Vkn;
        Alan<TextBox>(Ymm, "Txt_Telefon").Text = "02165550000";
        Ekran.Çağır(Ymm, "Btn_Kaydet_Click");
    }

    /// <summary>
    /// Lbl_EkleS adds a contract and Lbl_EditS edits the selected one, as in the edit at index 0
    /// below.
    /// </summary>
    void SözleşmeKaydet(string Etiket, string Unvan, string Vkn)
    {
        Ekran.Çağır(Seçim, "Lbl_EkleS_Click", Alan<Label>(Seçim, Etiket), EventArgs.Empty);
        var S = Alan<Uc_Sözleşme>(Seçim, "Sözleşme");
        Alan<TextBox>(S, "Txt_Unvan").Text = Unvan;
        Alan<TextBox>(S, "Txt_VKN").Text = Vkn;
        Alan<TextBox>(S, "Txt_Konu").Text = "KDV İadesi";
        Ekran.Çağır(S, "Btn_Kaydet_Click");
    }

    [Fact]
    public void AnaPencere_SözleşmeSeçilinceEkranlarAçilir_KapanincaProgramBiter()
    {
        // Belge stays disabled until a contract or free work is chosen.
        Assert.False(Alan<Button>(Ana_, "Btn_Belge").Enabled);
        Düğme("Btn_Yeni");
        Assert.True(Seçim.Visible);
        Ekran.Çağır(Seçim, "Btn_Serbest_Click");
        Assert.Equal("Serbest çalışma", Ana_.Text);
        Assert.False(Seçim.Visible);
        Assert.True(Alan<Button>(Ana_, "Btn_Belge").Enabled && Alan<Button>(Ana_, "Btn_Beyan").Enabled && Alan<Button>(Ana_, "Btn_Karşit").Enabled);
        Düğme("Btn_Belge");
        Assert.True(Alan<Uc_Belge>(Ana_, "Belge").Visible);
        Düğme("Btn_Beyan");
        Assert.True(Alan<Uc_Beyan>(Ana_, "Beyan").Visible && !Alan<Uc_Belge>(Ana_, "Belge").Visible);
        Düğme("Btn_Karşit");
        Assert.True(Alan<Uc_Karşi>(Ana_, "Karşi").Visible);
        // Closing the window must set Ana.Bitti.
        Ana_.Close();
        Assert.True(Ana.Bitti);
    }

    [Fact]
    public void YmmVeSözleşme_EkleDüzeltSil_SeçimHatirlanir()
    {
        Düğme("Btn_Yeni");
        YmmKaydet("Lbl_Ekle", "Ali Veli", "1111111111");
        YmmKaydet("Lbl_Ekle", "Ayşe Kaya", "2222222222");
        Assert.Equal(new[] { "Ali Veli", "Ayşe Kaya" }, Liste("Cmb_Ymm"));
        YmmKaydet("Lbl_Ekle", "Ali Veli Yeni", "1111111111");                  // same VKN: the record is updated
        Assert.Equal(new[] { "Ali Veli Yeni", "Ayşe Kaya" }, Liste("Cmb_Ymm"));
        Cmb("Cmb_Ymm").SelectedIndex = 1;
        Ekran.Çağır(Seçim, "Lbl_Ekle_Click", Alan<Label>(Seçim, "Lbl_Edit"), EventArgs.Empty);
        var Ymm = Alan<Uc_Ymm>(Seçim, "Ymm");
        Assert.Equal(("Ayşe Kaya", "2222222222", "123", "02165550000"), (Alan<TextBox>(Ymm, "Txt_Ad").Text, Alan<TextBox>(Ymm, "Txt_VKN").Text,
            Alan<TextBox>(Ymm, "Txt_SNo").Text, Alan<TextBox>(Ymm, "Txt_Telefon").Text));
        Ekran.Çağır(Ymm, "Btn_Vazgeç_Click");

        SözleşmeKaydet("Lbl_EkleS", "Beta Tekstil", "5555555555");
        SözleşmeKaydet("Lbl_EkleS", "Gama Gıda", "6666666666");
        Cmb("Cmb_Sözleşme").SelectedIndex = 0;
        SözleşmeKaydet("Lbl_EditS", "Beta Tekstil A.Ş.", "5555555555");
        Assert.Equal(new[] { "Beta Tekstil A.Ş.", "Gama Gıda" }, Liste("Cmb_Sözleşme"));
        Cmb("Cmb_Sözleşme").SelectedIndex = 1;
        // Ymm_Listesi returns '|'-separated entries with the id first; entry 1 is Ayşe Kaya given
        // the order checked above.
        Assert.Equal("Ayşe Kaya", Secret.BasitŞifrele(MSSQL.Ymm_Bilgileri(int.Parse(MSSQL.Ymm_Listesi(11)[1].Split('|')[0])).Split('|')[0], "-", ""));

        Ekran.Çağır(Seçim, "Btn_Tamam_Click");
        Assert.Equal(("Gama Gıda", "6666666666"), (Ana_.Text, Ana.Firma_VKN));
        Assert.NotEqual(0, Ana.Sözleşme_Id);
        Assert.True(Alan<Button>(Ana_, "Btn_Karşit").Enabled);
        // Both stored positions are 1 because index 1 was chosen in each box at 641 and 653; the
        // second window below must restore those choices.
        Assert.Equal((1, 1), (Ana.Ayarlari_Oku().Ymm_Yer, Ana.Ayarlari_Oku().Sözleşme_Yer));

        var İkinci = new FrmAna();                                             // the next start
        İkinci.Show();
        Application.DoEvents();
        Ekran.Çağır(İkinci, "Btn_Yeni_Click", Alan<Button>(İkinci, "Btn_Yeni"), EventArgs.Empty);
        var Seçim2 = Alan<Uc_Seçim>(İkinci, "Seçim");
        Assert.Equal("Ayşe Kaya", Alan<ComboBox>(Seçim2, "Cmb_Ymm").Text);
        Assert.Equal("Gama Gıda", Alan<ComboBox>(Seçim2, "Cmb_Sözleşme").Text);
        İkinci.Dispose();

        // Answering No keeps both contracts; answering Yes then deletes the selected one, Gama
        // Gıda at index 1.
        Assert.Contains("sözleşmesi silinsin mi?", Ekran.Mesajlar(() => Ekran.Çağır(Seçim, "Lbl_SilS_Click"), DialogResult.No).Single());
        Assert.Equal(2, Liste("Cmb_Sözleşme").Length);
        Ekran.Mesajlar(() => Ekran.Çağır(Seçim, "Lbl_SilS_Click"), DialogResult.Yes);
        Assert.Equal(new[] { "Beta Tekstil A.Ş." }, Liste("Cmb_Sözleşme"));
        Ekran.Mesajlar(() => Ekran.Çağır(Seçim, "Lbl_Delete_Click"), DialogResult.Yes);
        Assert.Single(Liste("Cmb_Ymm"));
    }

    [Fact]
    public void SeçilmemişYaDaSilinmişYmm_KartAçilmaz()
    {
        Düğme("Btn_Yeni");
        YmmKaydet("Lbl_Ekle", "Ali Veli", "1111111111");
        // A position of 5 is past the single YMM, so after Başla none is selected and adding a
        // contract must warn instead of opening the card.
        Ana.User.Ymm_Yer = 5;
        Seçim.Başla();
        Assert.Equal("Önce bir YMM seçmelisiniz!", Ekran.Mesajlar(() => Ekran.Çağır(Seçim, "Lbl_EkleS_Click", Alan<Label>(Seçim, "Lbl_EkleS"), EventArgs.Empty)).Single());
        Assert.False(Alan<Uc_Sözleşme>(Seçim, "Sözleşme").Visible);

        Cmb("Cmb_Ymm").SelectedIndex = 0;
        // The YMM is deleted from the database while still selected in the box, so the edit card
        // must stay hidden.
        MSSQL.Ymm_Sil(int.Parse(MSSQL.Ymm_Listesi(11).Single().Split('|')[0]));
        Ekran.Mesajlar(() => Ekran.Çağır(Seçim, "Lbl_Ekle_Click", Alan<Label>(Seçim, "Lbl_Edit"), EventArgs.Empty));
        Assert.False(Alan<Uc_Ymm>(Seçim, "Ymm").Visible);
    }

    [Fact]
    public void Ayarlar_ŞifreSorma_VeŞifreDeğiştirmeSunucudaReddedilir()
    {
        // Each click flips ŞifreSorma, so two clicks return it to false.
        Ekran.Çağır(Ana_, "MnŞifreSor_Click");
        Assert.True(Ana.Ayarlari_Oku().ŞifreSorma);
        Ekran.Çağır(Ana_, "MnŞifreSor_Click");
        Assert.False(Ana.Ayarlari_Oku().ŞifreSorma);

        var Mesajlar = new System.Collections.Generic.List<string>();
        // Açilan works on the form the menu opens: first with two different entries, then with
        // equal ones, each try's messages collected in order.
        Ekran.Mesajlar(() => Ekran.Çağır(Ana_, "MnŞifreDeğiştir_Click"), Açilan: F =>
        {
            Alan<TextBox>(F, "Txt_Şifre").Text = "yeni1";
            Alan<TextBox>(F, "Txt_Şifre2").Text = "yeni2";
            Mesajlar.AddRange(Ekran.Mesajlar(() => Ekran.Çağır(F, "Btn_Tamam_Click")));
            Alan<TextBox>(F, "Txt_Şifre2").Text = "yeni1";
            Mesajlar.AddRange(Ekran.Mesajlar(() => Ekran.Çağır(F, "Btn_Tamam_Click")));
        });
        Assert.StartsWith("Yeni şifre en az 4 karakter", Mesajlar[0]);
        Assert.StartsWith("Şifre değiştirilemedi!", Mesajlar[1]);
    }
}
