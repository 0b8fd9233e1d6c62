/*
 * Lets the user set a new password: it checks for at least 4 characters and matching entries,
 * sends the BasitŞifrele form to MSSQL.ŞifreDeğiştir for Ana.User.Id, and reports each outcome
 * with Genel.Uyar.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// FrmŞifre : Kullanıcının lisans şifresini değiştirir
/// </summary>
public partial class FrmŞifre : Form
{
    public FrmŞifre()
    {
        InitializeComponent();
        Icon = Ana.IkonÖğren();
    }

    private void Btn_Tamam_Click(object sender, EventArgs e)
    {
        if (Txt_Şifre.TextLength < 4 || Txt_Şifre.Text != Txt_Şifre2.Text)
            Genel.Uyar("Yeni şifre en az 4 karakter olmalı ve iki kutuya aynı girilmelidir!", "Dikkat", "");
        else if (MSSQL.ŞifreDeğiştir(Ana.User.Id, Secret.BasitŞifrele(Txt_Şifre.Text, "+", "")))
        {
            // Reached only when the server call returned true, so a failed change leaves Ana.User
            // and the settings file as they were.
            Ana.User.Şifre = Txt_Şifre.Text;
            Ana.Ayarlari_Kaydet();
            Genel.Uyar("Şifreniz değiştirildi.", "Bilgi", "");
            Close();
        }
        else Genel.Uyar("Şifre değiştirilemedi!\nİnternet bağlantısında bir sorun olabilir.", "Dikkat", "");
    }

    private void Btn_Vazgeç_Click(object sender, EventArgs e)
    {
        Close();
    }
}
