/*
 * A user control that turns the rows of its grid into invoice records and appends them to
 * Ana.Veri.Fatura. Başla must run first: it lays the grid out through GridTasarla.EArşiv and
 * leaves one row. Listeye Ekle saves the data, raises Değişti, then hides the control; Vazgeç only
 * hides it.
 */
using AktarV1;
using System;
using System.Windows.Forms;

namespace KDVIade
{
    public partial class Uc_Arşiv : UserControl
    {
        public event EventHandler Değişti;

        public Uc_Arşiv()
        {
            InitializeComponent();
        }

        public void Başla()
        {
            GridTasarla.EArşiv(Grid_1);
            Grid_1.RowCount = 1;
        }

        private void Btn_Ekle_Click(object sender, EventArgs e)
        {
            eFatura._Fatura[] Fatura = Ana.Veri.Fatura ?? new eFatura._Fatura[0];
            for (int Satir = 0; Satir < Grid_1.RowCount; Satir++)
            {
                // A row is skipped only when both column 0 (seller title) and column 2 (invoice
                // number) are blank after trimming, so a row with just other columns filled is
                // dropped.
                if (Grid_1.MetinÖğren(0, Satir).Trim() == "" && Grid_1.MetinÖğren(2, Satir).Trim() == "")
                    continue;
                eFatura._Fatura F = new eFatura._Fatura();
                F.Satici.Unvan = Grid_1.MetinÖğren(0, Satir);
                F.Satici.VKN = Grid_1.MetinÖğren(1, Satir);
                F.Nosu = Grid_1.MetinÖğren(2, Satir);
                F.Tarih = Grid_1.TarihÖğren(3, Satir);
                // A blank column 7 gives "TRY"; the exchange rate is set to 1 whatever currency is
                // read.
                F.ParaBirimi = Grid_1.MetinÖğren(7, Satir) == "" ? "TRY" : Grid_1.MetinÖğren(7, Satir);
                F.DövizKuru = 1;
                F.Mal = new[] { new eFatura._Mal { Cins = Grid_1.MetinÖğren(8, Satir), Miktar = Grid_1.MetinÖğren(9, Satir), Tutar = Grid_1.RakamÖğren(4, Satir), KDV = Grid_1.RakamÖğren(6, Satir) } };
                F.Tutar = Grid_1.RakamÖğren(4, Satir);
                F.KDV = Grid_1.RakamÖğren(6, Satir);
                F.Alici.VKN = Ana.Firma_VKN;
                F.Geçerli = true;
                // The array grows by one per kept row, so an existing list of 3 plus two filled
                // rows gives 5, old invoices first.
                Array.Resize(ref Fatura, Fatura.Length + 1);
                Fatura[Fatura.Length - 1] = F;
            }
            // The list is stored and saved before Değişti fires, even when no row was kept.
            Ana.Veri.Fatura = Fatura;
            Ana.VeriKaydet();
            Değişti?.Invoke(this, e);
            Visible = false;
        }

        private void Btn_Vazgeç_Click(object sender, EventArgs e)
        {
            Visible = false;
        }
    }
}
