namespace KDVIade
{
    partial class FrmAna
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAna));
            this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
            this.Pic_Logo = new System.Windows.Forms.PictureBox();
            this.Lbl_Ayar = new System.Windows.Forms.Label();
            this.Btn_Yeni = new System.Windows.Forms.Button();
            this.Btn_191Hs = new System.Windows.Forms.Button();
            this.Btn_Belge = new System.Windows.Forms.Button();
            this.Btn_Karşit = new System.Windows.Forms.Button();
            this.Btn_Rapor = new System.Windows.Forms.Button();
            this.Btn_Beyan = new System.Windows.Forms.Button();
            this.CMenü = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MnŞifreDeğiştir = new System.Windows.Forms.ToolStripMenuItem();
            this.MnŞifreSor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MnYeniKullanici = new System.Windows.Forms.ToolStripMenuItem();
            this.Başlik = new Başlik();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Logo)).BeginInit();
            this.CMenü.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pic_Logo
            // 
            this.Pic_Logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Pic_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Logo.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Logo.Image")));
            this.Pic_Logo.Location = new System.Drawing.Point(3, 768);
            this.Pic_Logo.Name = "Pic_Logo";
            this.Pic_Logo.Size = new System.Drawing.Size(100, 27);
            this.Pic_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pic_Logo.TabIndex = 222;
            this.Pic_Logo.TabStop = false;
            this.TBilgi.SetToolTip(this.Pic_Logo, "Web sayfamızı ziyaret ediniz.");
            // 
            // Lbl_Ayar
            // 
            this.Lbl_Ayar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Lbl_Ayar.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Ayar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Ayar.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Ayar.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Ayar.Image")));
            this.Lbl_Ayar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Ayar.Location = new System.Drawing.Point(108, 774);
            this.Lbl_Ayar.Name = "Lbl_Ayar";
            this.Lbl_Ayar.Size = new System.Drawing.Size(16, 16);
            this.Lbl_Ayar.TabIndex = 263;
            this.Lbl_Ayar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Ayar, "Listeleme seçenekleri");
            this.Lbl_Ayar.Click += new System.EventHandler(this.Lbl_Ayar_Click);
            // 
            // Btn_Yeni
            // 
            this.Btn_Yeni.AutoSize = true;
            this.Btn_Yeni.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Btn_Yeni.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Yeni.FlatAppearance.BorderSize = 0;
            this.Btn_Yeni.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Btn_Yeni.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Btn_Yeni.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Yeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Yeni.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Yeni.Image")));
            this.Btn_Yeni.Location = new System.Drawing.Point(12, 30);
            this.Btn_Yeni.Name = "Btn_Yeni";
            this.Btn_Yeni.Size = new System.Drawing.Size(77, 90);
            this.Btn_Yeni.TabIndex = 221;
            this.Btn_Yeni.Text = "Sözleşme";
            this.Btn_Yeni.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Yeni.UseVisualStyleBackColor = true;
            this.Btn_Yeni.Click += new System.EventHandler(this.Btn_Yeni_Click);
            // 
            // Btn_191Hs
            // 
            this.Btn_191Hs.AutoSize = true;
            this.Btn_191Hs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Btn_191Hs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_191Hs.Enabled = false;
            this.Btn_191Hs.FlatAppearance.BorderSize = 0;
            this.Btn_191Hs.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Btn_191Hs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Btn_191Hs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_191Hs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_191Hs.Image = ((System.Drawing.Image)(resources.GetObject("Btn_191Hs.Image")));
            this.Btn_191Hs.Location = new System.Drawing.Point(95, 30);
            this.Btn_191Hs.Name = "Btn_191Hs";
            this.Btn_191Hs.Size = new System.Drawing.Size(82, 90);
            this.Btn_191Hs.TabIndex = 226;
            this.Btn_191Hs.Text = "191 Hesap";
            this.Btn_191Hs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_191Hs.UseVisualStyleBackColor = true;
            this.Btn_191Hs.Visible = false;
            this.Btn_191Hs.Click += new System.EventHandler(this.Btn_Yeni_Click);
            // 
            // Btn_Belge
            // 
            this.Btn_Belge.AutoSize = true;
            this.Btn_Belge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Btn_Belge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Belge.Enabled = false;
            this.Btn_Belge.FlatAppearance.BorderSize = 0;
            this.Btn_Belge.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Btn_Belge.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Btn_Belge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Belge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Belge.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Belge.Image")));
            this.Btn_Belge.Location = new System.Drawing.Point(183, 30);
            this.Btn_Belge.Name = "Btn_Belge";
            this.Btn_Belge.Size = new System.Drawing.Size(98, 90);
            this.Btn_Belge.TabIndex = 227;
            this.Btn_Belge.Text = "Alış Faturaları";
            this.Btn_Belge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Belge.UseVisualStyleBackColor = true;
            this.Btn_Belge.Click += new System.EventHandler(this.Btn_Yeni_Click);
            // 
            // Btn_Karşit
            // 
            this.Btn_Karşit.AutoSize = true;
            this.Btn_Karşit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Btn_Karşit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Karşit.Enabled = false;
            this.Btn_Karşit.FlatAppearance.BorderSize = 0;
            this.Btn_Karşit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Btn_Karşit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Btn_Karşit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Karşit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Karşit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Karşit.Image")));
            this.Btn_Karşit.Location = new System.Drawing.Point(382, 30);
            this.Btn_Karşit.Name = "Btn_Karşit";
            this.Btn_Karşit.Size = new System.Drawing.Size(108, 90);
            this.Btn_Karşit.TabIndex = 228;
            this.Btn_Karşit.Text = "Karşıt İnceleme";
            this.Btn_Karşit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Karşit.UseVisualStyleBackColor = true;
            this.Btn_Karşit.Click += new System.EventHandler(this.Btn_Yeni_Click);
            // 
            // Btn_Rapor
            // 
            this.Btn_Rapor.AutoSize = true;
            this.Btn_Rapor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Btn_Rapor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Rapor.Enabled = false;
            this.Btn_Rapor.FlatAppearance.BorderSize = 0;
            this.Btn_Rapor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Btn_Rapor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Btn_Rapor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Rapor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Rapor.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Rapor.Image")));
            this.Btn_Rapor.Location = new System.Drawing.Point(496, 30);
            this.Btn_Rapor.Name = "Btn_Rapor";
            this.Btn_Rapor.Size = new System.Drawing.Size(92, 90);
            this.Btn_Rapor.TabIndex = 229;
            this.Btn_Rapor.Text = "İade Raporu";
            this.Btn_Rapor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Rapor.UseVisualStyleBackColor = true;
            this.Btn_Rapor.Visible = false;
            // 
            // Btn_Beyan
            // 
            this.Btn_Beyan.AutoSize = true;
            this.Btn_Beyan.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Btn_Beyan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Beyan.Enabled = false;
            this.Btn_Beyan.FlatAppearance.BorderSize = 0;
            this.Btn_Beyan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Btn_Beyan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Btn_Beyan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Beyan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Beyan.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Beyan.Image")));
            this.Btn_Beyan.Location = new System.Drawing.Point(287, 30);
            this.Btn_Beyan.Name = "Btn_Beyan";
            this.Btn_Beyan.Size = new System.Drawing.Size(89, 90);
            this.Btn_Beyan.TabIndex = 230;
            this.Btn_Beyan.Text = "KDV Beyanı";
            this.Btn_Beyan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Beyan.UseVisualStyleBackColor = true;
            this.Btn_Beyan.Click += new System.EventHandler(this.Btn_Yeni_Click);
            // 
            // CMenü
            // 
            this.CMenü.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnŞifreDeğiştir,
            this.MnŞifreSor,
            this.toolStripSeparator1,
            this.MnYeniKullanici});
            this.CMenü.Name = "CMonografi";
            this.CMenü.Size = new System.Drawing.Size(181, 98);
            // 
            // MnŞifreDeğiştir
            // 
            this.MnŞifreDeğiştir.Name = "MnŞifreDeğiştir";
            this.MnŞifreDeğiştir.Size = new System.Drawing.Size(180, 22);
            this.MnŞifreDeğiştir.Text = "Şifre Değiştir";
            this.MnŞifreDeğiştir.Click += new System.EventHandler(this.MnŞifreDeğiştir_Click);
            // 
            // MnŞifreSor
            // 
            this.MnŞifreSor.Name = "MnŞifreSor";
            this.MnŞifreSor.Size = new System.Drawing.Size(180, 22);
            this.MnŞifreSor.Text = "Şifre Sorma";
            this.MnŞifreSor.Click += new System.EventHandler(this.MnŞifreSor_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // MnYeniKullanici
            // 
            this.MnYeniKullanici.Enabled = false;
            this.MnYeniKullanici.Name = "MnYeniKullanici";
            this.MnYeniKullanici.Size = new System.Drawing.Size(180, 22);
            this.MnYeniKullanici.Text = "Yeni Kullanıcı Ekle";
            // 
            // Başlik
            // 
            this.Başlik.BackColor = System.Drawing.Color.Transparent;
            this.Başlik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Başlik.Location = new System.Drawing.Point(0, 0);
            this.Başlik.Name = "Başlik";
            this.Başlik.Size = new System.Drawing.Size(1346, 24);
            this.Başlik.TabIndex = 1;
            // 
            // FrmAna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(150)))), ((int)(((byte)(66)))));
            this.ClientSize = new System.Drawing.Size(1346, 798);
            this.Controls.Add(this.Lbl_Ayar);
            this.Controls.Add(this.Btn_Beyan);
            this.Controls.Add(this.Btn_Rapor);
            this.Controls.Add(this.Btn_Karşit);
            this.Controls.Add(this.Btn_Belge);
            this.Controls.Add(this.Btn_191Hs);
            this.Controls.Add(this.Pic_Logo);
            this.Controls.Add(this.Btn_Yeni);
            this.Controls.Add(this.Başlik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmAna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KDV İade Otomasyonu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAna_FormClosing);
            this.Load += new System.EventHandler(this.FrmAna_Load);
            this.TextChanged += new System.EventHandler(this.FrmAna_TextChanged);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Logo)).EndInit();
            this.CMenü.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolTip TBilgi;
        private Başlik Başlik;
        private System.Windows.Forms.Button Btn_Yeni;
        private System.Windows.Forms.PictureBox Pic_Logo;
        private System.Windows.Forms.Button Btn_191Hs;
        private System.Windows.Forms.Button Btn_Belge;
        private System.Windows.Forms.Button Btn_Karşit;
        private System.Windows.Forms.Button Btn_Rapor;
        private System.Windows.Forms.Button Btn_Beyan;
        private System.Windows.Forms.Label Lbl_Ayar;
        private System.Windows.Forms.ContextMenuStrip CMenü;
        private System.Windows.Forms.ToolStripMenuItem MnŞifreDeğiştir;
        private System.Windows.Forms.ToolStripMenuItem MnŞifreSor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MnYeniKullanici;
    }
}
