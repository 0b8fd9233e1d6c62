/*
 * A user control for choosing a YMM record and then one of its contracts. Both lists come from
 * MSSQL calls as '|'-separated rows, each parsed into a Bilgi_ item. Başla loads the YMM list.
 * Selecting a YMM reloads the contracts, and selecting a contract shows Tamam. Add and edit open
 * Uc_Ymm or Uc_Sözleşme, which are built in Load, and their Değişti events reload the matching
 * list. Tamam or Serbest writes the choice into Ana, then hides the control through the Vazgeç
 * button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


public partial class Uc_Seçim : UserControl
{
    /// <summary>
    /// These stay null until Load runs, so the add and edit clicks depend on Load having happened
    /// first.
    /// </summary>
    Uc_Ymm Ymm;
    Uc_Sözleşme Sözleşme;


    /// <summary>
    /// ToString returns Ad, so a combo shows the name while Id and VKN travel with the item. VKN is
    /// filled only for contract items.
    /// </summary>
    struct Bilgi_
    {
        public int Id;
        public string Ad;
        public string VKN;

        public override string ToString()
        {
            return Ad;
        }
    }

    public Uc_Seçim()
    {
        InitializeComponent();
    }


    public void Başla()
    {
        YMMleri_Oku();
    }

    /// <summary>
    /// Bil[0] is parsed as the Id and Bil[1] goes through Secret.BasitŞifrele. Any exception,
    /// including a malformed row, ends the loop and shows the warning, but items already added stay
    /// in the list. The saved index is restored only when it is in range: with 3 items, Ymm_Yer 2
    /// selects the third item, while Ymm_Yer 3 leaves nothing selected.
    /// </summary>
    private void YMMleri_Oku()
    {
        Cmb_Ymm.Items.Clear();
        try
        {
            string[] L = MSSQL.Ymm_Listesi(Ana.Firma_Id);
            if (L != null)
            {
                for (int i = 0; i < L.Length; i++)
                {
                    string[] Bil = L[i].Split('|');
                    Bilgi_ Bilgi = new Bilgi_();
                    Bilgi.Id = Convert.ToInt32(Bil[0]);
                    Bilgi.Ad = Secret.BasitŞifrele(Bil[1], "-", "");
                    Cmb_Ymm.Items.Add(Bilgi);
                }
            }
        }
        catch { Genel.Uyar("İnternet bağlantısında bir sorun var!", "Dikkat", ""); }
        Pnl_Sözleşme.Visible = Cmb_Ymm.Items.Count > 0;
        // Clearing the items drops the selection, so these labels are hidden until
        // Cmb_Ymm_SelectedIndexChanged shows them again.
        Lbl_Edit.Visible = false;
        Lbl_Delete.Visible = false;

        // Setting SelectedIndex raises SelectedIndexChanged, and that handler loads the contracts
        // for this YMM.
        if (Cmb_Ymm.Items.Count > 0 && Cmb_Ymm.Items.Count > Ana.User.Ymm_Yer)
            Cmb_Ymm.SelectedIndex = Ana.User.Ymm_Yer;
    }


    /// <summary>
    /// Both editors start hidden, and each one's Değişti event refreshes its own list.
    /// </summary>
    private void Uc_Sözleşme_Load(object sender, EventArgs e)
    {
        Ymm = new Uc_Ymm();
        UcKontrol_Ayarla(Ymm);
        Ymm.Değişti += new EventHandler(Ymm_Değişti);

        Sözleşme = new Uc_Sözleşme();
        UcKontrol_Ayarla(Sözleşme);
        Sözleşme.Değişti += new EventHandler(Sözleşme_Değişti);
    }

    private void Ymm_Değişti(object sender, EventArgs e)
    {
        YMMleri_Oku();
    }

    private void UcKontrol_Ayarla(UserControl Uc)
    {
        // The editor gets this control's parent, so it is placed on top as a sibling rather than
        // as a child.
        Uc.Parent = Parent;
        Uc.Location = new Point(10, 120);
        Uc.Visible = false;
    }

    private void UcKontrol_Göster(UserControl Uc)
    {
        Uc.Visible = true;
        Uc.BringToFront();
    }



    /// <summary>
    /// Lbl_Ekle and Lbl_Edit share this handler. The sender decides the argument: 0 for a new
    /// record, or the selected YMM's Id for editing.
    /// </summary>
    private void Lbl_Ekle_Click(object sender, EventArgs e)
    {
        Label L = sender as Label;
        UcKontrol_Göster(Ymm);

        if (L.Equals(Lbl_Ekle))
        {
            Ymm.Başla(0);
        }
        else if (L.Equals(Lbl_Edit))
        {
            Bilgi_ B = (Bilgi_)Cmb_Ymm.SelectedItem;
            Ymm.Başla(B.Id);
        }
    }

    /// <summary>
    /// Lbl_EkleS and Lbl_EditS share this handler. A YMM must be selected because its Id is passed
    /// as the contract editor's second argument.
    /// </summary>
    private void Lbl_EkleS_Click(object sender, EventArgs e)
    {
        if (Cmb_Ymm.SelectedItem == null)
        {
            Genel.Uyar("Önce bir YMM seçmelisiniz!", "Dikkat", "");
            return;
        }
        UcKontrol_Göster(Sözleşme);

        Label L = sender as Label;
        Bilgi_ BYmm = (Bilgi_)Cmb_Ymm.SelectedItem;

        if (L.Equals(Lbl_EkleS))
        {
            Sözleşme.Başla(0, BYmm.Id);
        }
        else if (L.Equals(Lbl_EditS))
        {
            Bilgi_ B = (Bilgi_)Cmb_Sözleşme.SelectedItem;
            Sözleşme.Başla(B.Id, BYmm.Id);
        }
    }



    private void Cmb_Ymm_SelectedIndexChanged(object sender, EventArgs e)
    {
        // An index of -1, as after a clear, is ignored, so the labels stay hidden.
        if (Cmb_Ymm.SelectedIndex > -1)
        {
            Lbl_Edit.Visible = true;
            Lbl_Delete.Visible = true;
            Sözleşmeleri_Oku();
        }
    }


    private void BtnVazgeç_Click(object sender, EventArgs e)
    {
        Visible = false;
    }

    private void Lbl_Delete_Click(object sender, EventArgs e)
    {
        Bilgi_ Bilgi = (Bilgi_)Cmb_Ymm.SelectedItem;
        // The delete runs only after a Yes answer. The reload afterwards applies the saved index
        // again.
        if (MessageBox.Show("Bu işlem geri alınamaz!\n" + Bilgi.Ad + " isimli YMM silinsin mi?", "KDV İade Otomasyonu", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            try
            {
                MSSQL.Ymm_Sil(Bilgi.Id);
                YMMleri_Oku();
            }
            catch { Genel.Uyar("İnternet bağlantısında bir sorun var!", "Dikkat", ""); }
        }
    }




    private void Sözleşme_Değişti(object sender, EventArgs e)
    {
        Sözleşmeleri_Oku();
    }

    /// <summary>
    /// Rows have the form Id|name|VKN and are read for the YMM currently selected. Edit, delete and
    /// Tamam stay hidden until a contract is selected. Sözleşme_Yer is restored only when it is in
    /// range.
    /// </summary>
    private void Sözleşmeleri_Oku()
    {
        Cmb_Sözleşme.Items.Clear();
        try
        {
            Bilgi_ Bilgi = (Bilgi_)Cmb_Ymm.SelectedItem;
            string[] L = MSSQL.Sözleşme_Listesi(Bilgi.Id);
            if (L != null)
            {
                for (int i = 0; i < L.Length; i++)
                {
                    string[] Bil = L[i].Split('|');
                    Bilgi_ B = new Bilgi_();
                    B.Id = Convert.ToInt32(Bil[0]);
                    B.Ad = Secret.BasitŞifrele(Bil[1], "-", "");
                    B.VKN = Secret.BasitŞifrele(Bil[2], "-", "");
                    Cmb_Sözleşme.Items.Add(B);
                }
            }
        }
        catch { Genel.Uyar("İnternet bağlantısında bir sorun var!", "Dikkat", ""); }
        Lbl_EditS.Visible = false;
        Lbl_SilS.Visible = false;
        Btn_Tamam.Visible = false;

        if (Cmb_Sözleşme.Items.Count > Ana.User.Sözleşme_Yer)
        {
            Cmb_Sözleşme.SelectedIndex = Ana.User.Sözleşme_Yer;
        }
    }

    private void Lbl_SilS_Click(object sender, EventArgs e)
    {
        Bilgi_ Bilgi = (Bilgi_)Cmb_Sözleşme.SelectedItem;
        if (MessageBox.Show("Bu işlem geri alınamaz!\n" + Bilgi.Ad + " sözleşmesi silinsin mi?", "KDV İade Otomasyonu", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            try
            {
                MSSQL.Sözleşme_Sil(Bilgi.Id);
                Sözleşmeleri_Oku();
            }
            catch { Genel.Uyar("İnternet bağlantısında bir sorun var!", "Dikkat", ""); }
        }
    }

    private void Cmb_Sözleşme_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (Cmb_Sözleşme.SelectedIndex > -1)
        {
            Lbl_EditS.Visible = true;
            Lbl_SilS.Visible = true;
            Btn_Tamam.Visible = true;
        }
    }

    /// <summary>
    /// Stores both Ids and the VKN in Ana and puts the contract name in the parent's caption. Both
    /// indexes are saved to Ana.User, so the next load selects the same pair again.
    /// </summary>
    private void Btn_Tamam_Click(object sender, EventArgs e)
    {
        Ana.Ymm_Id = ((Bilgi_)Cmb_Ymm.SelectedItem).Id;
        Bilgi_ Bilgi = ((Bilgi_)Cmb_Sözleşme.SelectedItem);
        Ana.Sözleşme_Id = Bilgi.Id;
        Ana.Firma_VKN = Bilgi.VKN;
        Parent.Text = Bilgi.Ad;
        Ana.User.Ymm_Yer = Cmb_Ymm.SelectedIndex;
        Ana.User.Sözleşme_Yer = Cmb_Sözleşme.SelectedIndex;
        Ana.Ayarlari_Kaydet();
        BtnVazgeç.PerformClick();
    }

    /// <summary>
    /// Keeps the YMM Id if one is selected and sets the contract Id to 0. Unlike Tamam, it saves no
    /// indexes.
    /// </summary>
    private void Btn_Serbest_Click(object sender, EventArgs e)
    {
        if (Cmb_Ymm.SelectedItem != null) 
        {
            Ana.Ymm_Id = ((Bilgi_)Cmb_Ymm.SelectedItem).Id;
        }        
        Ana.Sözleşme_Id = 0;
        Ana.Firma_VKN = string.Empty;
        Parent.Text = "Serbest çalışma";
        BtnVazgeç.PerformClick();
    }
}
