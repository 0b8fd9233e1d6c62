/*
 * Tests for stored settings and contract data, the login form, password reminder and new-licence
 * request. The licence server cannot be reached, so network steps end in an error message.
 * Ana.Bitti is the flag for ending the program and Firma_Id stays 0 when login fails, so the
 * constructor and Dispose reset them for each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class GirisTestleri : IDisposable
{
    public GirisTestleri()
    {
        Ana.Klasör = Örnekler.Klasör();
        Ana.Bitti = false;
        Ana.Firma_Id = 0;
        MSSQL.VtBağlantiCümlesiÖğren();
    }

    public void Dispose() { Ana.Bitti = false; Application.DoEvents(); }

    /// <summary>
    /// E-mails are written as files into this temp folder, which the licence request test reads.
    /// </summary>
    static readonly string PostaKlasörü = Path.Combine(Path.GetTempPath(), "KDVIade_EPosta");

    [Fact]
    public void AyarlarVeSözleşmeVerisiSaklanir()
    {
        Ana.User = new Ana.User_ { Firma = "1234567890", Ad = "ali@ornek.com", Şifre = "gizli1", BeniHatirla = true, Ymm_Yer = 2 };
        Ana.Ayarlari_Kaydet();
        // Settings go to the only file in Ana.Klasör, and the password is not stored there as
        // plain text.
        Assert.DoesNotContain("gizli1", File.ReadAllText(Directory.GetFiles(Ana.Klasör).Single()));
        // User is cleared so that the values compared below can only come from the file.
        Ana.User = default;
        Ana.User_ Okunan = Ana.Ayarlari_Oku();
        Assert.Equal(("1234567890", "ali@ornek.com", "gizli1", true, 2), (Okunan.Firma, Okunan.Ad, Okunan.Şifre, Okunan.BeniHatirla, Okunan.Ymm_Yer));

        Ana.Sözleşme_Id = 5;
        Ana.Veri = new Ana.Veri_ { Fatura = new[] { new AktarV1.eFatura._Fatura { Nosu = "A1" } } };
        Ana.VeriKaydet();
        // Data is stored per contract: id 0 reads no invoices, and switching back to 5 brings A1
        // back.
        Ana.Sözleşme_Id = 0;
        Ana.VeriOku();
        Assert.Null(Ana.Veri.Fatura);
        Ana.Sözleşme_Id = 5;
        Ana.VeriOku();
        Assert.Equal("A1", Ana.Veri.Fatura.Single().Nosu);
    }

    [Fact]
    public void GirişEkrani_HatirlananBilgilerleKendiliğindenDener()
    {
        Ana.User = new Ana.User_ { Firma = "1234567890", Ad = "ali@ornek.com", Şifre = "gizli1", BeniHatirla = true, ŞifreSorma = true };
        Ana.Ayarlari_Kaydet();
        var F = new FrmGiriş();
        // With remembered details and ŞifreSorma set, showing the form fills the boxes and tries
        // to log in at once. The attempt fails on the connection, so Firma_Id stays 0.
        var M = Ekran.Mesajlar(() => F.Show());
        Assert.Equal("1234567890", Ekran.Alan<TextBox>(F, "Txt_MNo").Text);
        Assert.Equal("gizli1", Ekran.Alan<TextBox>(F, "Txt_Şifre").Text);
        string Sürüm = Ekran.Alan<Label>(F, "Lbl_Sürüm").Text;
        // The version label is 1.yyyy.MM.dd, and the date label shows the same day as dd.MM.yyyy.
        Assert.Matches(@"^1\.\d{4}\.\d{2}\.\d{2}$", Sürüm);
        Assert.Equal(DateTime.ParseExact(Sürüm.Substring(2), "yyyy.MM.dd", null).ToString("dd.MM.yyyy"), Ekran.Alan<Label>(F, "Lbl_Tarih").Text);
        Assert.Equal(new[] { "İnternet bağlantısında bir sorun var!" }, M);
        Assert.Equal(0, Ana.Firma_Id);

        // A three-letter password leaves the login button disabled, while "gizli1" enables it in
        // the next test.
        Ekran.Alan<TextBox>(F, "Txt_Şifre").Text = "abc";
        Assert.False(Ekran.Alan<Button>(F, "Btn_Giriş").Enabled);
        Ekran.Çağır(F, "Lbl_Gizle_Click");
        // Lbl_Gizle_Click clears PasswordChar so the password shows in plain text.
        Assert.Equal('\0', Ekran.Alan<TextBox>(F, "Txt_Şifre").PasswordChar);
        F.Dispose();
    }

    [Fact]
    public void LisansSunucusuReddeder_ÜçüncüHatadaProgramBiter()
    {
        var F = new FrmGiriş();
        F.Show();
        Ekran.Alan<TextBox>(F, "Txt_MNo").Text = "1234567890";
        Ekran.Alan<TextBox>(F, "Txt_KAd").Text = "ali@ornek.com";
        Ekran.Alan<TextBox>(F, "Txt_Şifre").Text = "gizli1";
        Assert.True(Ekran.Alan<Button>(F, "Btn_Giriş").Enabled);
        // The first refused login gives one message and the "Hata var!" label but does not end the
        // program.
        var M = Ekran.Mesajlar(() => Ekran.Çağır(F, "Btn_Giriş_Click"));
        Assert.Single(M);
        Assert.Equal("Hata var!", Ekran.Alan<Label>(F, "Lbl_Test5l").Text);
        Assert.False(Ana.Bitti);
        // The second and third failures follow. The third of the same kind shows the
        // repeated-error message and sets Bitti.
        M = Ekran.Mesajlar(() => { Ekran.Çağır(F, "Btn_Giriş_Click"); Ekran.Çağır(F, "Btn_Giriş_Click"); });
        Assert.StartsWith("Tekrarlanan aynı türden hata", M.Last());
        Assert.True(Ana.Bitti);
        Assert.Equal(0, Ana.Firma_Id);
    }

    [Fact]
    public void ParolaHatirlatma_BilgiİsterSonraSunucuyaSorar()
    {
        var F = new FrmGiriş();
        F.Show();
        Ekran.Alan<TextBox>(F, "Txt_MNo").Text = "Firma";
        // The reminder first asks for the firm number and user name, and only then contacts the
        // server, which fails.
        var M = Ekran.Mesajlar(() => Ekran.Çağır(F, "Lbl_Parola_Click"));
        Assert.StartsWith("Lütfen önce aşağıdaki bilgileri", M.Single());
        Ekran.Alan<TextBox>(F, "Txt_MNo").Text = "1234567890";
        Ekran.Alan<TextBox>(F, "Txt_KAd").Text = "ali@ornek.com";
        M = Ekran.Mesajlar(() => Ekran.Çağır(F, "Lbl_Parola_Click"));
        Assert.Equal("İnternet bağlantısında bir sorun var!", M.Single());
        F.Dispose();
    }

    [Fact]
    public void Vazgeç_ProgramiBitirir()
    {
        var F = new FrmGiriş();
        F.Show();
        // Cancelling sets Bitti and disposes the form.
        Ekran.Çağır(F, "Btn_Vazgeç_Click");
        Assert.True(Ana.Bitti);
        Assert.True(F.IsDisposed);
    }

    [Fact]
    public void YeniLisansTalebi_DoğrulamaKoduEPostaylaGider_SunucuReddeder()
    {
        var F = new FrmYeni();
        F.Show();
        void Yaz(string Kutu, string Metin) => Ekran.Alan<TextBox>(F, Kutu).Text = Metin;
        Yaz("Txt_MNo", "Deneme Ticaret"); Yaz("Txt_VKN", "10000000147"); Yaz("Txt_Adres", "Atatürk Cad. 5");
        Yaz("Txt_KAd", "Ali Veli"); Yaz("Txt_Şifre", "gizli1"); Yaz("Txt_Şifre2", "gizli1");
        Yaz("Txt_Posta", "ali@ornek.com");
        // The verify link appears once the form has been filled in.
        Assert.True(Ekran.Alan<Label>(F, "Lbl_Doğrula").Visible);
        // Files already in the mail folder are noted so the one new e-mail can be found.
        string[] Önce = Directory.Exists(PostaKlasörü) ? Directory.GetFiles(PostaKlasörü) : new string[0];
        Ekran.Mesajlar(() => Ekran.Çağır(F, "Lbl_Doğrula_Click"));
        string Posta = File.ReadAllText(Directory.GetFiles(PostaKlasörü).Except(Önce).Single());
        Assert.Contains("Kime: ali@ornek.com", Posta);
        // The mail carries a six-digit code in bold, which is taken from the HTML.
        string Kod = System.Text.RegularExpressions.Regex.Match(Posta, @"Doğrulama Kodu: <b>(\d{6})</b>").Groups[1].Value;
        Assert.True(Ekran.Alan<TextBox>(F, "Txt_Doğrula").Visible);

        // A wrong code shows "Hatalı!" and the right one "Başarılı.", but the button also needs a
        // valid ID number and matching passwords.
        Yaz("Txt_Doğrula", "999");
        Assert.Equal("Hatalı!", Ekran.Alan<Label>(F, "Lbl_Test5l").Text);
        Yaz("Txt_Doğrula", Kod);
        Assert.Equal("Başarılı.", Ekran.Alan<Label>(F, "Lbl_Test5l").Text);
        Assert.False(Ekran.Alan<Button>(F, "Btn_Giriş").Enabled);   // 10000000147 is no valid TCKN
        Yaz("Txt_VKN", "10000000146");
        Assert.True(Ekran.Alan<Button>(F, "Btn_Giriş").Enabled);
        Yaz("Txt_Şifre2", "gizli2");
        Assert.False(Ekran.Alan<Button>(F, "Btn_Giriş").Enabled);
        Yaz("Txt_Şifre2", "gizli1");

        // The server refuses the request, so one error message is shown.
        var M = Ekran.Mesajlar(() => Ekran.Çağır(F, "Btn_Giriş_Click"));
        Assert.StartsWith("Talebinizin alınması sırasında bir hata oluştu!", M.Single());
        F.Dispose();
    }
}
