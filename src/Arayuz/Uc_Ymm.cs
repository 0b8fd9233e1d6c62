/*
 * Edits the details of one YMM in a hideable card. Başla must run first: it keeps the id, clears
 * the boxes and fills them from the database unless the id is 0. Saving sends that id, the current
 * firm id and the field values through MSSQL, raising Değişti only on success.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// Uc_Ymm : Yeminli mali müşavir kartı (ekleme ve düzeltme)
/// </summary>
public partial class Uc_Ymm : UserControl
{
    int Id;
    public event EventHandler Değişti;

    public Uc_Ymm()
    {
        InitializeComponent();
    }

    public void Başla(int Ymm_Id)
    {
        Id = Ymm_Id;
        Genel.TümTextKutulariniTemizle(Pnl_Ana);
        // Id 0 leaves an empty form and reads nothing.
        if (Ymm_Id == 0) return;
        try
        {
            // The record is one '|'-joined string with the nine fields at indexes 0 to 8; the
            // fields read here with "-" are written with "+" in the save handler.
            string[] B = MSSQL.Ymm_Bilgileri(Ymm_Id).Split('|');
            Txt_Ad.Text = Secret.BasitŞifrele(B[0], "-", "");
            Txt_SNo.Text = B[1];
            Txt_MNo.Text = B[2];
            Txt_Oda.Text = B[3];
            Txt_VDaire.Text = B[4];
            Txt_VKN.Text = Secret.BasitŞifrele(B[5], "-", "");
            Txt_Adres.Text = B[6];
            Txt_Telefon.Text = Secret.BasitŞifrele(B[7], "-", "");
            Txt_Faks.Text = Secret.BasitŞifrele(B[8], "-", "");
        }
        catch { Genel.Uyar("İnternet bağlantısında bir sorun var!", "Dikkat", ""); Visible = false; }
    }

    private void Btn_Kaydet_Click(object sender, EventArgs e)
    {
        try
        {
            // The sicil and mühür numbers go through Genel.SayiDeğeri, while the other text fields
            // are sent as typed. A false result keeps the card open and warns, and an exception
            // shows the connection warning instead.
            if (MSSQL.Ymm_Ekle(Ana.Firma_Id, Id, Secret.BasitŞifrele(Txt_Ad.Text, "+", ""), Genel.SayiDeğeri(Txt_SNo.Text), Genel.SayiDeğeri(Txt_MNo.Text),
                Txt_Oda.Text, Txt_VDaire.Text, Secret.BasitŞifrele(Txt_VKN.Text, "+", ""), Txt_Adres.Text,
                Secret.BasitŞifrele(Txt_Telefon.Text, "+", ""), Secret.BasitŞifrele(Txt_Faks.Text, "+", "")))
            {
                Değişti?.Invoke(this, e);
                Visible = false;
            }
            else Genel.Uyar("YMM bilgileri kaydedilemedi!", "Dikkat", "");
        }
        catch { Genel.Uyar("İnternet bağlantısında bir sorun var!", "Dikkat", ""); }
    }

    /// <summary>
    /// Cancel only hides the card, so nothing is saved and Değişti is not raised.
    /// </summary>
    private void Btn_Vazgeç_Click(object sender, EventArgs e)
    {
        Visible = false;
    }
}
