/*
 * Edits the contract card of one YMM inside a hideable panel. A caller must call Başla first,
 * which stores the ids, loads any existing record and shows it; Btn_Kaydet_Click then sends those
 * ids and the field values back through MSSQL. Closing hides the control.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// Uc_Sözleşme : Seçili YMM'nin tasdik sözleşmesi kartı (ekleme ve düzeltme)
/// </summary>
public partial class Uc_Sözleşme : UserControl
{
    /// <summary>
    /// Both ids are set in Başla and reused by the save handler, so saving before Başla sends
    /// zeros.
    /// </summary>
    int Id, Ymm_Id;
    public event EventHandler Değişti;

    public Uc_Sözleşme()
    {
        InitializeComponent();
    }

    public void Başla(int Sözleşme_Id, int Ymm_Id)
    {
        Id = Sözleşme_Id;
        this.Ymm_Id = Ymm_Id;
        Genel.TümTextKutulariniTemizle(Pnl_Ana);
        Dtp_Tarih.Value = DateTime.Today;
        // Id 0 leaves a blank form dated today, with nothing read from the database.
        if (Sözleşme_Id == 0) return;
        try
        {
            // The record arrives as one '|'-joined string; the text boxes map to indexes 0 to 9 in
            // order, and the fields read back here with "-" are the same ones saved with "+".
            string[] B = MSSQL.Sözleşme_Bilgileri(Sözleşme_Id).Split('|');
            Txt_Unvan.Text = Secret.BasitŞifrele(B[0], "-", "");
            Txt_VDaire.Text = B[1];
            Txt_VKN.Text = Secret.BasitŞifrele(B[2], "-", "");
            Txt_Adres.Text = B[3];
            Txt_Telefon.Text = Secret.BasitŞifrele(B[4], "-", "");
            Txt_Faks.Text = Secret.BasitŞifrele(B[5], "-", "");
            Txt_Konu.Text = B[6];
            Dtp_Tarih.Value = Convert.ToDateTime(B[7]);
            Txt_SNo.Text = B[8];
            Txt_DönemveTutar.Text = B[9];
        }
        catch { Genel.Uyar("İnternet bağlantısında bir sorun var!", "Dikkat", ""); Visible = false; }
    }

    private void Btn_Kaydet_Click(object sender, EventArgs e)
    {
        // Only the date part of the picker is saved; on success Değişti fires before the card
        // hides.
        if (MSSQL.Sözleşme_Ekle(Id, Ymm_Id, Secret.BasitŞifrele(Txt_Unvan.Text, "+", ""), Txt_VDaire.Text, Secret.BasitŞifrele(Txt_VKN.Text, "+", ""), Txt_Adres.Text,
            Secret.BasitŞifrele(Txt_Telefon.Text, "+", ""), Secret.BasitŞifrele(Txt_Faks.Text, "+", ""), Txt_Konu.Text, Dtp_Tarih.Value.Date, Txt_SNo.Text, Txt_DönemveTutar.Text))
        {
            Değişti?.Invoke(this, e);
            Visible = false;
        }
        else Genel.Uyar("Sözleşme bilgileri kaydedilemedi!", "Dikkat", "");
    }

    /// <summary>
    /// Cancel hides the card without raising Değişti, so listeners are told only about saved
    /// changes.
    /// </summary>
    private void Btn_Vazgeç_Click(object sender, EventArgs e)
    {
        Visible = false;
    }
}
