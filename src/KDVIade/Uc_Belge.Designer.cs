namespace KDVIade
{
    partial class Uc_Belge
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_Belge));
            this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
            this.Lbl_Temizle = new System.Windows.Forms.Label();
            this.RB_2 = new System.Windows.Forms.RadioButton();
            this.RB_1 = new System.Windows.Forms.RadioButton();
            this.Pnl_Ana = new System.Windows.Forms.Panel();
            this.Lbl_Arşiv = new System.Windows.Forms.Label();
            this.Pnl_3 = new System.Windows.Forms.Panel();
            this.Lbl_P2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Lbl_P1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Pnl_Göster = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.RB_10 = new System.Windows.Forms.RadioButton();
            this.RB_11 = new System.Windows.Forms.RadioButton();
            this.Pnl_Sira = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbSirala = new System.Windows.Forms.ComboBox();
            this.Pnl_2 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.GrD_2 = new Ex_Grid();
            this.Pnl_1 = new System.Windows.Forms.Panel();
            this.Lbl_Başlik = new System.Windows.Forms.Label();
            this.GrD_1 = new Ex_Grid();
            this.Chk_AltKlasör = new System.Windows.Forms.CheckBox();
            this.Lbl_Klasör = new System.Windows.Forms.Label();
            this.Lbl_Fatura = new System.Windows.Forms.Label();
            this.Lbl_Excel = new System.Windows.Forms.Label();
            this.Grid_1 = new Ex_Grid();
            this.Pnl_Ana.SuspendLayout();
            this.Pnl_3.SuspendLayout();
            this.Pnl_Göster.SuspendLayout();
            this.Pnl_Sira.SuspendLayout();
            this.Pnl_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrD_2)).BeginInit();
            this.Pnl_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrD_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_1)).BeginInit();
            this.SuspendLayout();
            // 
            // Lbl_Temizle
            // 
            this.Lbl_Temizle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Lbl_Temizle.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Temizle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Temizle.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Temizle.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Temizle.Image")));
            this.Lbl_Temizle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Temizle.Location = new System.Drawing.Point(119, 453);
            this.Lbl_Temizle.Name = "Lbl_Temizle";
            this.Lbl_Temizle.Size = new System.Drawing.Size(62, 16);
            this.Lbl_Temizle.TabIndex = 263;
            this.Lbl_Temizle.Text = "Temizle";
            this.Lbl_Temizle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Temizle, "Gösterimi temizle");
            this.Lbl_Temizle.Click += new System.EventHandler(this.Lbl_Temizle_Click);
            // 
            // RB_2
            // 
            this.RB_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RB_2.Location = new System.Drawing.Point(210, 1);
            this.RB_2.Name = "RB_2";
            this.RB_2.Size = new System.Drawing.Size(45, 20);
            this.RB_2.TabIndex = 268;
            this.RB_2.Text = "Z-A";
            this.TBilgi.SetToolTip(this.RB_2, "Sondan başa");
            this.RB_2.UseVisualStyleBackColor = true;
            this.RB_2.Click += new System.EventHandler(this.RB_2_Click);
            // 
            // RB_1
            // 
            this.RB_1.Checked = true;
            this.RB_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RB_1.Location = new System.Drawing.Point(160, 1);
            this.RB_1.Name = "RB_1";
            this.RB_1.Size = new System.Drawing.Size(45, 20);
            this.RB_1.TabIndex = 267;
            this.RB_1.TabStop = true;
            this.RB_1.Text = "A-Z";
            this.TBilgi.SetToolTip(this.RB_1, "Baştan sona");
            this.RB_1.UseVisualStyleBackColor = true;
            this.RB_1.Click += new System.EventHandler(this.RB_2_Click);
            // 
            // Pnl_Ana
            // 
            this.Pnl_Ana.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Ana.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Ana.Controls.Add(this.Lbl_Arşiv);
            this.Pnl_Ana.Controls.Add(this.Pnl_3);
            this.Pnl_Ana.Controls.Add(this.Pnl_Göster);
            this.Pnl_Ana.Controls.Add(this.Pnl_Sira);
            this.Pnl_Ana.Controls.Add(this.Pnl_2);
            this.Pnl_Ana.Controls.Add(this.Pnl_1);
            this.Pnl_Ana.Controls.Add(this.Chk_AltKlasör);
            this.Pnl_Ana.Controls.Add(this.Lbl_Klasör);
            this.Pnl_Ana.Controls.Add(this.Lbl_Fatura);
            this.Pnl_Ana.Controls.Add(this.Lbl_Temizle);
            this.Pnl_Ana.Controls.Add(this.Lbl_Excel);
            this.Pnl_Ana.Controls.Add(this.Grid_1);
            this.Pnl_Ana.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Ana.Name = "Pnl_Ana";
            this.Pnl_Ana.Size = new System.Drawing.Size(1289, 527);
            this.Pnl_Ana.TabIndex = 0;
            // 
            // Lbl_Arşiv
            // 
            this.Lbl_Arşiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Lbl_Arşiv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Arşiv.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Arşiv.Image")));
            this.Lbl_Arşiv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Arşiv.Location = new System.Drawing.Point(347, 506);
            this.Lbl_Arşiv.Name = "Lbl_Arşiv";
            this.Lbl_Arşiv.Size = new System.Drawing.Size(106, 16);
            this.Lbl_Arşiv.TabIndex = 276;
            this.Lbl_Arşiv.Text = "E-Arşiv Liste Ekle";
            this.Lbl_Arşiv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Arşiv.Click += new System.EventHandler(this.Lbl_Arşiv_Click);
            // 
            // Pnl_3
            // 
            this.Pnl_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_3.Controls.Add(this.Lbl_P2);
            this.Pnl_3.Controls.Add(this.label7);
            this.Pnl_3.Controls.Add(this.Lbl_P1);
            this.Pnl_3.Controls.Add(this.label4);
            this.Pnl_3.Controls.Add(this.label3);
            this.Pnl_3.Location = new System.Drawing.Point(320, 393);
            this.Pnl_3.Name = "Pnl_3";
            this.Pnl_3.Size = new System.Drawing.Size(132, 60);
            this.Pnl_3.TabIndex = 275;
            // 
            // Lbl_P2
            // 
            this.Lbl_P2.AutoSize = true;
            this.Lbl_P2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_P2.Location = new System.Drawing.Point(63, 38);
            this.Lbl_P2.Name = "Lbl_P2";
            this.Lbl_P2.Size = new System.Drawing.Size(14, 13);
            this.Lbl_P2.TabIndex = 275;
            this.Lbl_P2.Text = "1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 274;
            this.label7.Text = "Döviz Kuru :";
            // 
            // Lbl_P1
            // 
            this.Lbl_P1.AutoSize = true;
            this.Lbl_P1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_P1.Location = new System.Drawing.Point(63, 22);
            this.Lbl_P1.Name = "Lbl_P1";
            this.Lbl_P1.Size = new System.Drawing.Size(32, 13);
            this.Lbl_P1.TabIndex = 273;
            this.Lbl_P1.Text = "TRY";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 272;
            this.label4.Text = "Para Birimi  :";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = System.Drawing.Color.Lavender;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 18);
            this.label3.TabIndex = 254;
            this.label3.Text = "Para Birimi ve Kur";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pnl_Göster
            // 
            this.Pnl_Göster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Göster.Controls.Add(this.label2);
            this.Pnl_Göster.Controls.Add(this.RB_10);
            this.Pnl_Göster.Controls.Add(this.RB_11);
            this.Pnl_Göster.Location = new System.Drawing.Point(3, 422);
            this.Pnl_Göster.Name = "Pnl_Göster";
            this.Pnl_Göster.Size = new System.Drawing.Size(261, 25);
            this.Pnl_Göster.TabIndex = 274;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 271;
            this.label2.Text = "Göster ->";
            // 
            // RB_10
            // 
            this.RB_10.Checked = true;
            this.RB_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RB_10.Location = new System.Drawing.Point(52, 1);
            this.RB_10.Name = "RB_10";
            this.RB_10.Size = new System.Drawing.Size(98, 20);
            this.RB_10.TabIndex = 267;
            this.RB_10.TabStop = true;
            this.RB_10.Text = "Belge Stil Verisi";
            this.RB_10.UseVisualStyleBackColor = true;
            this.RB_10.Click += new System.EventHandler(this.RB_10_Click);
            // 
            // RB_11
            // 
            this.RB_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RB_11.Location = new System.Drawing.Point(156, 1);
            this.RB_11.Name = "RB_11";
            this.RB_11.Size = new System.Drawing.Size(96, 20);
            this.RB_11.TabIndex = 268;
            this.RB_11.Text = "GİB Genel Stili";
            this.RB_11.UseVisualStyleBackColor = true;
            this.RB_11.Click += new System.EventHandler(this.RB_10_Click);
            // 
            // Pnl_Sira
            // 
            this.Pnl_Sira.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Sira.Controls.Add(this.label1);
            this.Pnl_Sira.Controls.Add(this.CmbSirala);
            this.Pnl_Sira.Controls.Add(this.RB_1);
            this.Pnl_Sira.Controls.Add(this.RB_2);
            this.Pnl_Sira.Location = new System.Drawing.Point(2, 391);
            this.Pnl_Sira.Name = "Pnl_Sira";
            this.Pnl_Sira.Size = new System.Drawing.Size(262, 25);
            this.Pnl_Sira.TabIndex = 273;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 271;
            this.label1.Text = "Sırala";
            // 
            // CmbSirala
            // 
            this.CmbSirala.FormattingEnabled = true;
            this.CmbSirala.Items.AddRange(new object[] {
            "Sıralama Yapma",
            "Tarihe Göre",
            "Unvana Göre",
            "Vergi/TCKN'ya Göre",
            "Tutara Göre",
            "KDV'ye Göre",
            "Tevkifata Göre"});
            this.CmbSirala.Location = new System.Drawing.Point(36, 1);
            this.CmbSirala.Name = "CmbSirala";
            this.CmbSirala.Size = new System.Drawing.Size(117, 21);
            this.CmbSirala.TabIndex = 272;
            this.CmbSirala.SelectedIndexChanged += new System.EventHandler(this.CmbSirala_SelectedIndexChanged);
            // 
            // Pnl_2
            // 
            this.Pnl_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_2.Controls.Add(this.label16);
            this.Pnl_2.Controls.Add(this.GrD_2);
            this.Pnl_2.Location = new System.Drawing.Point(1067, 393);
            this.Pnl_2.Name = "Pnl_2";
            this.Pnl_2.Size = new System.Drawing.Size(215, 134);
            this.Pnl_2.TabIndex = 270;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Black;
            this.label16.Dock = System.Windows.Forms.DockStyle.Top;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label16.ForeColor = System.Drawing.Color.Lavender;
            this.label16.Location = new System.Drawing.Point(0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(213, 18);
            this.label16.TabIndex = 254;
            this.label16.Text = "İrsaliye Detay Listesi";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GrD_2
            // 
            this.GrD_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GrD_2.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
            this.GrD_2.BaşlikKalin = false;
            this.GrD_2.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
            this.GrD_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GrD_2.Location = new System.Drawing.Point(0, 18);
            this.GrD_2.Name = "GrD_2";
            this.GrD_2.PopUpAktif = false;
            this.GrD_2.SatirinTamaminiSeç = false;
            this.GrD_2.Size = new System.Drawing.Size(215, 108);
            this.GrD_2.TabIndex = 253;
            this.GrD_2.ToplamVar = false;
            // 
            // Pnl_1
            // 
            this.Pnl_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_1.Controls.Add(this.Lbl_Başlik);
            this.Pnl_1.Controls.Add(this.GrD_1);
            this.Pnl_1.Location = new System.Drawing.Point(458, 393);
            this.Pnl_1.Name = "Pnl_1";
            this.Pnl_1.Size = new System.Drawing.Size(603, 134);
            this.Pnl_1.TabIndex = 269;
            // 
            // Lbl_Başlik
            // 
            this.Lbl_Başlik.BackColor = System.Drawing.Color.Black;
            this.Lbl_Başlik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lbl_Başlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Başlik.ForeColor = System.Drawing.Color.Lavender;
            this.Lbl_Başlik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Başlik.Name = "Lbl_Başlik";
            this.Lbl_Başlik.Size = new System.Drawing.Size(601, 18);
            this.Lbl_Başlik.TabIndex = 254;
            this.Lbl_Başlik.Text = "Mal/Hizmet Detay Listesi";
            this.Lbl_Başlik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GrD_1
            // 
            this.GrD_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GrD_1.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
            this.GrD_1.BaşlikKalin = false;
            this.GrD_1.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
            this.GrD_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GrD_1.Location = new System.Drawing.Point(0, 18);
            this.GrD_1.Name = "GrD_1";
            this.GrD_1.PopUpAktif = false;
            this.GrD_1.SatirinTamaminiSeç = false;
            this.GrD_1.Size = new System.Drawing.Size(603, 108);
            this.GrD_1.TabIndex = 253;
            this.GrD_1.ToplamVar = false;
            // 
            // Chk_AltKlasör
            // 
            this.Chk_AltKlasör.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Chk_AltKlasör.AutoSize = true;
            this.Chk_AltKlasör.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Chk_AltKlasör.Location = new System.Drawing.Point(120, 506);
            this.Chk_AltKlasör.Name = "Chk_AltKlasör";
            this.Chk_AltKlasör.Size = new System.Drawing.Size(108, 17);
            this.Chk_AltKlasör.TabIndex = 266;
            this.Chk_AltKlasör.Text = "Alt Klasörler Dahil";
            this.Chk_AltKlasör.UseVisualStyleBackColor = true;
            // 
            // Lbl_Klasör
            // 
            this.Lbl_Klasör.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Lbl_Klasör.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Klasör.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Klasör.Image")));
            this.Lbl_Klasör.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Klasör.Location = new System.Drawing.Point(228, 506);
            this.Lbl_Klasör.Name = "Lbl_Klasör";
            this.Lbl_Klasör.Size = new System.Drawing.Size(86, 16);
            this.Lbl_Klasör.TabIndex = 265;
            this.Lbl_Klasör.Text = "Klasör Yükle";
            this.Lbl_Klasör.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Klasör.Click += new System.EventHandler(this.Lbl_Klasör_Click);
            // 
            // Lbl_Fatura
            // 
            this.Lbl_Fatura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Lbl_Fatura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Fatura.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Fatura.Image")));
            this.Lbl_Fatura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Fatura.Location = new System.Drawing.Point(3, 506);
            this.Lbl_Fatura.Name = "Lbl_Fatura";
            this.Lbl_Fatura.Size = new System.Drawing.Size(82, 16);
            this.Lbl_Fatura.TabIndex = 264;
            this.Lbl_Fatura.Text = "Fatura Yükle";
            this.Lbl_Fatura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Fatura.Click += new System.EventHandler(this.Lbl_Fatura_Click);
            // 
            // Lbl_Excel
            // 
            this.Lbl_Excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Lbl_Excel.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Excel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Excel.ForeColor = System.Drawing.Color.DarkBlue;
            this.Lbl_Excel.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Excel.Image")));
            this.Lbl_Excel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Excel.Location = new System.Drawing.Point(187, 453);
            this.Lbl_Excel.Name = "Lbl_Excel";
            this.Lbl_Excel.Size = new System.Drawing.Size(76, 16);
            this.Lbl_Excel.TabIndex = 262;
            this.Lbl_Excel.Text = "Excele Ver";
            this.Lbl_Excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Excel.Click += new System.EventHandler(this.Lbl_Excel_Click);
            // 
            // Grid_1
            // 
            this.Grid_1.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
            this.Grid_1.BaşlikKalin = false;
            this.Grid_1.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
            this.Grid_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid_1.Location = new System.Drawing.Point(0, 0);
            this.Grid_1.Name = "Grid_1";
            this.Grid_1.PopUpAktif = false;
            this.Grid_1.SatirinTamaminiSeç = false;
            this.Grid_1.Size = new System.Drawing.Size(1289, 383);
            this.Grid_1.TabIndex = 236;
            this.Grid_1.ToplamVar = false;
            this.Grid_1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_1_CellEnter);
            this.Grid_1.DoubleClick += new System.EventHandler(this.Grid_1_DoubleClick);
            // 
            // Uc_Belge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(150)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.Pnl_Ana);
            this.Name = "Uc_Belge";
            this.Size = new System.Drawing.Size(1289, 530);
            this.Load += new System.EventHandler(this.Uc_Belge_Load);
            this.Pnl_Ana.ResumeLayout(false);
            this.Pnl_Ana.PerformLayout();
            this.Pnl_3.ResumeLayout(false);
            this.Pnl_3.PerformLayout();
            this.Pnl_Göster.ResumeLayout(false);
            this.Pnl_Göster.PerformLayout();
            this.Pnl_Sira.ResumeLayout(false);
            this.Pnl_Sira.PerformLayout();
            this.Pnl_2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrD_2)).EndInit();
            this.Pnl_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrD_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolTip TBilgi;
        private System.Windows.Forms.Panel Pnl_Ana;
        private Ex_Grid Grid_1;
        private System.Windows.Forms.Label Lbl_Temizle;
        private System.Windows.Forms.Label Lbl_Excel;
        private System.Windows.Forms.CheckBox Chk_AltKlasör;
        private System.Windows.Forms.Label Lbl_Klasör;
        private System.Windows.Forms.Label Lbl_Fatura;
        private System.Windows.Forms.RadioButton RB_2;
        private System.Windows.Forms.RadioButton RB_1;
        private System.Windows.Forms.Panel Pnl_1;
        private System.Windows.Forms.Label Lbl_Başlik;
        private Ex_Grid GrD_1;
        private System.Windows.Forms.Panel Pnl_2;
        private System.Windows.Forms.Label label16;
        private Ex_Grid GrD_2;
        private System.Windows.Forms.ComboBox CmbSirala;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel Pnl_Sira;
        private System.Windows.Forms.Panel Pnl_Göster;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton RB_10;
        private System.Windows.Forms.RadioButton RB_11;
        private System.Windows.Forms.Panel Pnl_3;
        private System.Windows.Forms.Label Lbl_P1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label Lbl_P2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label Lbl_Arşiv;
    }
}
