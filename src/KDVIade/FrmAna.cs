/*
 * Main window: on load it sets the icon, starts the title bar and creates five user-control
 * panels, each placed at the same spot and hidden. A shared click handler shows the panel that
 * matches the clicked button and calls its Başla. Changing the form text restarts the title bar
 * and enables three buttons. The settings label opens a menu for changing the password and for the
 * ask-password option, which is saved through Ana, and closing the form calls Ana.Bitir.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pgZorasi;
namespace KDVIade
{
    public partial class FrmAna : Form
    {
        private Uc_Karşi Karşi;
        private Uc_Belge Belge;
        private Uc_Beyan Beyan;
        private Uc_Seçim Seçim;
        private Uc_191 Hs191;
        public FrmAna()
        {
            InitializeComponent();
        }
        private void FrmAna_Load(object sender, EventArgs e)
        {
        EkranDizayn();
        }
        private void EkranDizayn()
        {
            Icon=Ana.IkonÖğren();
            Başlik.Başlat(Icon,Text, true, true);
            MnŞifreSor.Checked = Ana.User.ŞifreSorma;
            // Every panel gets the same location (10, 130), so they overlap and only the visible
            // one is seen.
            Karşi=new Uc_Karşi();UcKontrol_Ayarla(Karşi);
            Belge = new Uc_Belge(); UcKontrol_Ayarla(Belge);
            Beyan = new Uc_Beyan(); UcKontrol_Ayarla(Beyan);
            Seçim= new Uc_Seçim(); UcKontrol_Ayarla(Seçim);
            Hs191 = new Uc_191(); UcKontrol_Ayarla(Hs191);
        }
        private void UcKontrol_Ayarla(UserControl Uc)
        {
            Uc.Parent = this;
            Uc.Location = new Point(10, 130);
            Uc.Visible = false;
        }
        private void UcKontrol_Göster(UserControl Uc)
        {
            Uc.Visible = true;
            Uc.BringToFront();
        }
        private void Btn_Yeni_Click(object sender, EventArgs e)
        {
            Button Buton = sender as Button;
            // Every panel's Visible flag is set first, so the panel that was open before is hidden
            // before the matching branch below shows the new one.
            Karşi.Visible = Buton.Equals(Btn_Karşit);
            Belge.Visible = Buton.Equals(Btn_Belge);
            Beyan.Visible = Buton.Equals(Btn_Beyan);
            Seçim.Visible = Buton.Equals(Btn_Yeni);
            Hs191.Visible=Buton.Equals(Btn_191Hs);
            if (Buton.Equals(Btn_Yeni))
            {
                UcKontrol_Göster(Seçim);
                Seçim.Başla();
            }
            else if (Buton.Equals(Btn_Karşit))
            {
                UcKontrol_Göster(Karşi);
                Karşi.Başla();
            }


            else if (Buton.Equals(Btn_Belge))
            {
                UcKontrol_Göster(Belge);
                Belge.Başla();
            }
            else if (Buton.Equals(Btn_Beyan))
            {
                UcKontrol_Göster(Beyan);
                Beyan.Başla();
            }
            else if (Buton.Equals(Btn_191Hs))
            {
                UcKontrol_Göster(Hs191);
                Hs191.Başla();
            }
        }
        private void FrmAna_TextChanged(object sender, System.EventArgs e)
        {
            Başlik.Başlat(Icon,Text, true, true);
            // These three buttons start disabled in the designer and are enabled on any change to
            // the form text, while Btn_191Hs stays disabled.
            Btn_Beyan.Enabled=true;
            Btn_Belge.Enabled=true;
            Btn_Karşit.Enabled=true;
        }

        private void Lbl_Ayar_Click(object sender, System.EventArgs e)
        {
            // The point (10, 10) inside the label is converted to screen coordinates, so the menu
            // opens just below and right of the label's corner.
            this.CMenü.Show(Lbl_Ayar.PointToScreen(new Point(10, 10)));
        }

        private void MnŞifreDeğiştir_Click(object sender, EventArgs e)
        {
            using (FrmŞifre f = new FrmŞifre())
                f.ShowDialog();
        }

        private void MnŞifreSor_Click(object sender, EventArgs e)
        {
            MnŞifreSor.Checked = !MnŞifreSor.Checked;
            // The new checked state is stored on Ana.User and then written out at once.
            Ana.User.ŞifreSorma = MnŞifreSor.Checked;
            Ana.Ayarlari_Kaydet();
        }

        private void FrmAna_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Ana.Bitir();
        }
    }
}
