/*
 * Runs the login form: the load step fills the version panel and restores saved credentials, and
 * the login button sends the entered company, user and password to the server and branches on the
 * text status it returns. The three text boxes share one handler that enables the login button,
 * and that button's enabled state in turn shows or hides the two checkboxes. Every login or
 * password-reminder attempt routes its progress through Lbl_Test5, whose BackColorChanged handler
 * turns each color into a mark and a status text. On success the settings are saved and the form
 * closes; three failed clicks end the program.
 */
using KDVIade.Properties;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

public partial class FrmGiriş : Form
{
    /// <summary>
    /// Counts login clicks that did not succeed; a successful login closes the form before the
    /// limit is checked.
    /// </summary>
    int HataSay;
    Başlik Başlik;
    public FrmGiriş()
    {
        InitializeComponent();
    }

    void FrmGiriş_Load(object sender, EventArgs e)
    {
        EkranDizan();
    }

    void EkranDizan()
    {
        Icon = Ana.IkonÖğren();
        Başlik.Başlat(Icon, Application.ProductName + " Giriş", false, true);
        PicLogo.Image = Ana.LogoÖğren();

        LblCopyRight.Text = "Her Hakkı Saklıdır © 2003-" + DateTime.Now.Year + ", " + Web_Adres.Şirket_k + ", ®" + Genel.SağdanAl(Application.ProductVersion, 4);
        Rtf_1.Text =
            "Uyarı: Bu bilgisayar programı telif hakkı yasası tarafından korunmuştur. " +
            "Bu programın tamamen veya bir bölümünün program sahibinin (" + Web_Adres.Şirket + ") izni olmaksızın " +
            "değiştirilmesi, üretilmesi ve dağıtılması suçtur. " +
            "Bunu yapanlar hakkında, kanunun yasal ve cezai hükümleri geçerli olacaktır.";

        // Throws during load unless the product version from index 2 onward parses as a date.
        Lbl_Tarih.Text = System.Convert.ToDateTime(Application.ProductVersion.Substring(2)).ToString("dd.MM.yyyy");
        Lbl_Sürüm.Text = Application.ProductVersion;
        if (Environment.Is64BitProcess) Lbl_Derleme.Text = "64 Bit"; else Lbl_Derleme.Text = "32 Bit";

        // Filling the text boxes below fires their TextChanged handler, so restored values can
        // enable the login button and show the checkboxes.
        Ana.User = Ana.Ayarlari_Oku();
        Chk_Hatirla.Checked = Ana.User.BeniHatirla;

        if (Chk_Hatirla.Checked)
        {
            Txt_MNo.Text = Ana.User.Firma;
            Txt_KAd.Text = Ana.User.Ad;
            Txt_Şifre.Text = Ana.User.Şifre;
            // This value, restored here during Load, decides whether FrmGiriş_Shown logs in
            // without waiting for the user.
            Chk_Sorma.Checked = Ana.User.ŞifreSorma;
        }
    }

    void PicLogo_MouseMove(object sender, MouseEventArgs e)
    {
        // The hand cursor appears only inside this fixed rectangle of the logo; the click handler
        // relies on the cursor set here.
        if (e.X > 293 & e.X < 397 & e.Y > 45 & e.Y < 55)
            PicLogo.Cursor = Cursors.Hand;
        else PicLogo.Cursor = Cursors.Default;
    }

    void PicLogo_MouseClick(object sender, MouseEventArgs e)
    {
        // Opens the address only when the last mouse move left the hand cursor, that is, inside
        // the rectangle above.
        if (PicLogo.Cursor == Cursors.Hand) Process.Start(Web_Adres.Url);
    }

    void Btn_Vazgeç_Click(object sender, EventArgs e)
    {
        Ana.Bitir();
    }

    void BilgiVermeHazirla(string Işlem)
    {
        // The order matters: setting BackColor to Black fires Lbl_Test5_BackColorChanged, which
        // writes "X" and "Hata var!", and the next two lines overwrite those. If the label is
        // already Black, no event fires.
        Lbl_Test5.Visible = true;
        Lbl_Test5l.Visible = true;
        Lbl_Test5.BackColor = Color.Black;
        Lbl_Test5.Text = "?";
        Lbl_Test5l.Text = Işlem;
        // Pumps pending messages so the status labels are painted before the blocking server call.
        Application.DoEvents();
    }

    void Btn_Giriş_Click(object sender, EventArgs e)
    {
        BilgiVermeHazirla("Giriş yapılıyor...");
        HataSay++;
        try
        {
            MSSQL._User m = MSSQL.Giriş(Secret.BasitŞifrele(Txt_MNo.Text), Secret.BasitŞifrele(Txt_KAd.Text), Secret.BasitŞifrele(Txt_Şifre.Text),Genel.ExeAdi());
            // Only these five strings are failures; any other status falls to default and counts
            // as a successful login.
            switch (m.Sonuç)
            {
                case "Yok!":
                    Genel.Uyar("Bu bilgilerde lisanslı kullanıcımız yok!\n\n" +
                        "İlk defa lisans almak için \"Yeni lisans Talebi\" düğmesini kullanabilirsiniz.\n\n" +
                        "Eski kullanıcı iseniz lütfen firmanızla irtibata geçiniz. " +
                        "Onaylanmamış ya da iptal edilmiş yetkilerde şifre hatırlatması kapalıdır!", "Dikkat");
                    break;
                case "Onay Bekliyor!":
                    Genel.Uyar("Firmanızın lisans talebi onaylanma aşamasında...\n\nLütfen bir müddet sonra tekrar deneyiniz.", "Dikkat");
                    break;
                case "Yasaklanmış!":
                    Genel.Uyar("Firma lisansı askıya alınmış!" +
                        "\n\nLütfen program lisansını aldığınız şirketle irtibata geçiniz.", "Dikkat");
                    break;
                case "Süre!":
                    Genel.Uyar("Firma lisansının süresi dolmuş!\n\n" +
                        "Lütfen süre uzatımı için gerekli girişimnleri yapınız.", "Dikkat");
                    break;
                case "Yetkisiz!": // Kendisi firma yetkililerince askıya alınmışlar
                    Genel.Uyar("Bu firma tarafından yetkiniz iptal edilmiş!\n\nLütfen firma yetkilileri ile görüşünüz.", "Dikkat");
                    break;
                default:
                    Ana.Firma_Id = m.Firma_Id;
                    Lbl_Test5.BackColor = Color.DarkGreen;
                    // The fields are set on a local copy and then stored back into Ana.User, so
                    // Ayarlari_Kaydet sees the updated values.
                    Ana.User_ Usr = Ana.User;
                    Usr.Firma = Txt_MNo.Text;
                    Usr.Id = m.Id;
                    Usr.Ad = Txt_KAd.Text;
                    Usr.Şifre = Txt_Şifre.Text;
                    Usr.BeniHatirla = Chk_Hatirla.Checked;
                    Usr.ŞifreSorma = Chk_Sorma.Checked;
                    Ana.User = Usr;
                    Ana.Ayarlari_Kaydet();
                    Close();
                    return;
            }
        }
        catch (System.Exception)
        {
            // Any exception is reported as a connection problem and still counts toward HataSay.
            Genel.Uyar("İnternet bağlantısında bir sorun var!", "Dikkat");
        }

        Lbl_Test5.BackColor = Color.DarkRed;
        // HataSay reaches 3 on the third failed click: 1 and 2 only mark the attempt red, 3 ends
        // the program.
        if (HataSay > 2)
        {
            Genel.Uyar("Tekrarlanan aynı türden hata nedeniyle bu program kapatılacaktır!", "Dikkat");
            Ana.Bitir();
        }
    }

    void Lbl_Gizle_Click(object sender, EventArgs e)
    {
        // A PasswordChar of '\0' shows the text as typed; any other value masks it, so each click
        // flips between the two.
        Txt_Şifre.PasswordChar = (Txt_Şifre.PasswordChar != '\0') ? '\0' : '#';
    }

    void Txt_Şifre_Leave(object sender, EventArgs e)
    {
        Lbl_Gizle.Visible = false;
        // Masks the password again whenever focus leaves the box, so a revealed password does not
        // stay visible.
        Txt_Şifre.PasswordChar = '#';
    }

    void Txt_Şifre_Enter(object sender, EventArgs e)
    {
        Lbl_Gizle.Visible = true;
    }

    void Txt_MNo_TextChanged(object sender, EventArgs e)
    {
        // Shared by all three text boxes. Example: "abc", "ali" and "1234" enable the button, but
        // a three-character password like "123" does not.
        Btn_Giriş.Enabled = (Txt_MNo.TextLength > 2 && Txt_KAd.TextLength > 2 && Txt_Şifre.TextLength > 3);
    }

    void Btn_Giriş_EnabledChanged(object sender, EventArgs e)
    {
        Chk_Hatirla.Visible = Btn_Giriş.Enabled;
        Chk_Sorma.Visible = Btn_Giriş.Enabled;
    }

    void Lbl_YeniFirma_Click(object sender, EventArgs e)
    {
        Hide();
        // ShowDialog blocks until the new-license form closes, and only then is this form shown
        // again.
        new FrmYeni().ShowDialog();
        Visible = true;
    }

    void Lbl_Parola_Click(object sender, EventArgs e)
    {
        // Needs a company entry of 10 or 11 characters and a valid e-mail address in the user box;
        // 9 or 12 characters fall to the warning below.
        if (Txt_MNo.Text.Length > 9 && Txt_MNo.Text.Length < 12 && EPosta.EPostaAdresiGeçerli(Txt_KAd.Text))
        {
            BilgiVermeHazirla("Şifre araştırma?");
            try
            {
                string m = MSSQL.ŞifreÖğren(Secret.BasitŞifrele(Txt_MNo.Text.ToLower()), Secret.BasitŞifrele(Txt_KAd.Text.ToLower()), Genel.ExeAdi());
                switch (m)
                {
                    case "Yok!":
                        Genel.Uyar("Bu bilgilerde lisanslı ve/veya yetkili kullanıcımız yok!\n\nProgramı firmanızda ilk defa kullanmak için \"Yeni lisans Talebi\" düğmesini kullanabilirsiniz. " +
                            "\n\nEski kullanıcı iseniz lütfen firmanızla irtibata geçiniz. Onaylanmamış ya da iptal edilmiş yetkilerde şifre hatırlatması kapalıdır!", "Dikkat");
                        break;
                    default:
                        // Şifreleme için artı sayılarını bilgi aktarımında kullandım. Yukardaki 'Şifre' şifrelemesinde - sayıları da şifreleme değerlerinde vardır.
                        string EBilgi = "Program (<i>" + Genel.ExeAdi() + "</i>) için belirlediğiniz şifre aşağıdaki gibidir:" +
                            "<br>Şifreniz : <b>" + Secret.BasitŞifrele(m, "-", "") + "</b>" + EPosta.EPostaMetniSonu();

                        // On a successful send the method returns early, so the red mark at the
                        // end is skipped.
                        if (EPosta.EPostaGönder(Txt_KAd.Text, "Şifre Hatırlatma Talebi", EBilgi, false))
                        {
                            Lbl_Test5.BackColor = Color.DarkGreen;
                            Genel.Uyar("Şifreniz e-posta adresinize gönderilmiştir.\nSağlıklı çalışmalar dileriz.", "Dikkat");
                            return;
                        }
                        else
                        {
                            Genel.Uyar("Şifrenizin öğrenilmesi sırasında bir hata oluştu!\nE-Posta adresiniz hatalı veya genel internet üzerinde bir hata olabilir.", "Dikkat");
                        }
                        break;
                }
            }
            catch
            {
                Genel.Uyar("İnternet bağlantısında bir sorun var!", "Dikkat");
            }
            Lbl_Test5.BackColor = Color.DarkRed;
        }
        else Genel.Uyar("Lütfen önce aşağıdaki bilgileri ilgili ilk iki kutuya tam ve doğru olarak giriniz:" +
            "\n1- Firmanıza ilişkin vergi kimlik no,\n2- E-posta adresiniz." +
            "\n\nGerekli araştırma yapıldıktan sonra şifreniz e-posta adresinize gönderilecektir.", "Dikkat");
    }

    void Lbl_Test5_BackColorChanged(object sender, EventArgs e)
    {
        Label Lbl = (sender as Label);
        // DarkGreen gives the success mark and text; every other color, Black included, gives "X"
        // and "Hata var!".
        if (Lbl.BackColor == Color.DarkGreen)
        {
            Lbl.Text = "ü";
            Lbl.Font = new Font("Wingdings", 8.25F);
        }
        else
        {
            Lbl.Text = "X";
            Lbl.Font = new Font("Microsoft Sans Serif", 8.25F);
        }
        Lbl_Test5l.ForeColor = Lbl.BackColor;
        Lbl_Test5l.Text = (Lbl.BackColor == Color.DarkGreen) ? "Başarılı..." : "Hata var!";
    }

    void FrmGiriş_Shown(object sender, EventArgs e)
    {
        // When the restored "don't ask again" box is checked, the button is enabled and clicked at
        // once, so a login attempt starts as soon as the form first appears.
        if (Chk_Sorma.Checked)
        {
            Btn_Giriş.Enabled = true;
            Btn_Giriş.PerformClick();
        }
    }
}
