partial class Uc_Ymm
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
        this.Lbl_Başlik = new System.Windows.Forms.Label();
        this.Lbl_Ad = new System.Windows.Forms.Label();
        this.Txt_Ad = new System.Windows.Forms.TextBox();
        this.Lbl_SNo = new System.Windows.Forms.Label();
        this.Txt_SNo = new System.Windows.Forms.TextBox();
        this.Lbl_MNo = new System.Windows.Forms.Label();
        this.Txt_MNo = new System.Windows.Forms.TextBox();
        this.Lbl_Oda = new System.Windows.Forms.Label();
        this.Txt_Oda = new System.Windows.Forms.TextBox();
        this.Lbl_VDaire = new System.Windows.Forms.Label();
        this.Txt_VDaire = new System.Windows.Forms.TextBox();
        this.Lbl_VKN = new System.Windows.Forms.Label();
        this.Txt_VKN = new System.Windows.Forms.TextBox();
        this.Lbl_Telefon = new System.Windows.Forms.Label();
        this.Txt_Telefon = new System.Windows.Forms.TextBox();
        this.Lbl_Faks = new System.Windows.Forms.Label();
        this.Txt_Faks = new System.Windows.Forms.TextBox();
        this.Lbl_Adres = new System.Windows.Forms.Label();
        this.Txt_Adres = new System.Windows.Forms.TextBox();
        this.Btn_Kaydet = new System.Windows.Forms.Button();
        this.Btn_Vazgeç = new System.Windows.Forms.Button();
        this.Pnl_Ana = new System.Windows.Forms.Panel();
        this.Pnl_Ana.SuspendLayout();
        this.SuspendLayout();
        // 
        // Pnl_Ana
        // 
        this.Pnl_Ana.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Pnl_Ana.Controls.Add(this.Lbl_Başlik);
        this.Pnl_Ana.Controls.Add(this.Lbl_Ad);
        this.Pnl_Ana.Controls.Add(this.Txt_Ad);
        this.Pnl_Ana.Controls.Add(this.Lbl_SNo);
        this.Pnl_Ana.Controls.Add(this.Txt_SNo);
        this.Pnl_Ana.Controls.Add(this.Lbl_MNo);
        this.Pnl_Ana.Controls.Add(this.Txt_MNo);
        this.Pnl_Ana.Controls.Add(this.Lbl_Oda);
        this.Pnl_Ana.Controls.Add(this.Txt_Oda);
        this.Pnl_Ana.Controls.Add(this.Lbl_VDaire);
        this.Pnl_Ana.Controls.Add(this.Txt_VDaire);
        this.Pnl_Ana.Controls.Add(this.Lbl_VKN);
        this.Pnl_Ana.Controls.Add(this.Txt_VKN);
        this.Pnl_Ana.Controls.Add(this.Lbl_Telefon);
        this.Pnl_Ana.Controls.Add(this.Txt_Telefon);
        this.Pnl_Ana.Controls.Add(this.Lbl_Faks);
        this.Pnl_Ana.Controls.Add(this.Txt_Faks);
        this.Pnl_Ana.Controls.Add(this.Lbl_Adres);
        this.Pnl_Ana.Controls.Add(this.Txt_Adres);
        this.Pnl_Ana.Controls.Add(this.Btn_Kaydet);
        this.Pnl_Ana.Controls.Add(this.Btn_Vazgeç);
        this.Pnl_Ana.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Pnl_Ana.Name = "Pnl_Ana";
        this.Pnl_Ana.TabIndex = 0;
        // 
        // Lbl_Başlik
        // 
        this.Lbl_Başlik.BackColor = System.Drawing.Color.Black;
        this.Lbl_Başlik.Dock = System.Windows.Forms.DockStyle.Top;
        this.Lbl_Başlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Başlik.ForeColor = System.Drawing.Color.Lavender;
        this.Lbl_Başlik.Name = "Lbl_Başlik";
        this.Lbl_Başlik.Size = new System.Drawing.Size(560, 20);
        this.Lbl_Başlik.Text = "Yeminli Mali Müşavir Bilgileri";
        this.Lbl_Başlik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Lbl_Ad
        // 
        this.Lbl_Ad.AutoSize = true;
        this.Lbl_Ad.Location = new System.Drawing.Point(10, 30);
        this.Lbl_Ad.Name = "Lbl_Ad";
        this.Lbl_Ad.Text = "Adı Soyadı";
        // 
        // Txt_Ad
        // 
        this.Txt_Ad.Location = new System.Drawing.Point(10, 46);
        this.Txt_Ad.Name = "Txt_Ad";
        this.Txt_Ad.Size = new System.Drawing.Size(540, 20);
        this.Txt_Ad.TabIndex = 1;
        // 
        // Lbl_SNo
        // 
        this.Lbl_SNo.AutoSize = true;
        this.Lbl_SNo.Location = new System.Drawing.Point(10, 76);
        this.Lbl_SNo.Name = "Lbl_SNo";
        this.Lbl_SNo.Text = "Sicil No";
        // 
        // Txt_SNo
        // 
        this.Txt_SNo.Location = new System.Drawing.Point(10, 92);
        this.Txt_SNo.Name = "Txt_SNo";
        this.Txt_SNo.Size = new System.Drawing.Size(265, 20);
        this.Txt_SNo.TabIndex = 2;
        // 
        // Lbl_MNo
        // 
        this.Lbl_MNo.AutoSize = true;
        this.Lbl_MNo.Location = new System.Drawing.Point(285, 76);
        this.Lbl_MNo.Name = "Lbl_MNo";
        this.Lbl_MNo.Text = "Mühür No";
        // 
        // Txt_MNo
        // 
        this.Txt_MNo.Location = new System.Drawing.Point(285, 92);
        this.Txt_MNo.Name = "Txt_MNo";
        this.Txt_MNo.Size = new System.Drawing.Size(265, 20);
        this.Txt_MNo.TabIndex = 3;
        // 
        // Lbl_Oda
        // 
        this.Lbl_Oda.AutoSize = true;
        this.Lbl_Oda.Location = new System.Drawing.Point(10, 122);
        this.Lbl_Oda.Name = "Lbl_Oda";
        this.Lbl_Oda.Text = "Bağlı Olduğu Oda";
        // 
        // Txt_Oda
        // 
        this.Txt_Oda.Location = new System.Drawing.Point(10, 138);
        this.Txt_Oda.Name = "Txt_Oda";
        this.Txt_Oda.Size = new System.Drawing.Size(265, 20);
        this.Txt_Oda.TabIndex = 4;
        // 
        // Lbl_VDaire
        // 
        this.Lbl_VDaire.AutoSize = true;
        this.Lbl_VDaire.Location = new System.Drawing.Point(285, 122);
        this.Lbl_VDaire.Name = "Lbl_VDaire";
        this.Lbl_VDaire.Text = "Vergi Dairesi";
        // 
        // Txt_VDaire
        // 
        this.Txt_VDaire.Location = new System.Drawing.Point(285, 138);
        this.Txt_VDaire.Name = "Txt_VDaire";
        this.Txt_VDaire.Size = new System.Drawing.Size(265, 20);
        this.Txt_VDaire.TabIndex = 5;
        // 
        // Lbl_VKN
        // 
        this.Lbl_VKN.AutoSize = true;
        this.Lbl_VKN.Location = new System.Drawing.Point(10, 168);
        this.Lbl_VKN.Name = "Lbl_VKN";
        this.Lbl_VKN.Text = "Vergi Kimlik No";
        // 
        // Txt_VKN
        // 
        this.Txt_VKN.Location = new System.Drawing.Point(10, 184);
        this.Txt_VKN.Name = "Txt_VKN";
        this.Txt_VKN.Size = new System.Drawing.Size(265, 20);
        this.Txt_VKN.TabIndex = 6;
        // 
        // Lbl_Telefon
        // 
        this.Lbl_Telefon.AutoSize = true;
        this.Lbl_Telefon.Location = new System.Drawing.Point(285, 168);
        this.Lbl_Telefon.Name = "Lbl_Telefon";
        this.Lbl_Telefon.Text = "Telefon";
        // 
        // Txt_Telefon
        // 
        this.Txt_Telefon.Location = new System.Drawing.Point(285, 184);
        this.Txt_Telefon.Name = "Txt_Telefon";
        this.Txt_Telefon.Size = new System.Drawing.Size(265, 20);
        this.Txt_Telefon.TabIndex = 7;
        // 
        // Lbl_Faks
        // 
        this.Lbl_Faks.AutoSize = true;
        this.Lbl_Faks.Location = new System.Drawing.Point(10, 214);
        this.Lbl_Faks.Name = "Lbl_Faks";
        this.Lbl_Faks.Text = "Faks";
        // 
        // Txt_Faks
        // 
        this.Txt_Faks.Location = new System.Drawing.Point(10, 230);
        this.Txt_Faks.Name = "Txt_Faks";
        this.Txt_Faks.Size = new System.Drawing.Size(265, 20);
        this.Txt_Faks.TabIndex = 8;
        // 
        // Lbl_Adres
        // 
        this.Lbl_Adres.AutoSize = true;
        this.Lbl_Adres.Location = new System.Drawing.Point(10, 260);
        this.Lbl_Adres.Name = "Lbl_Adres";
        this.Lbl_Adres.Text = "Adresi";
        // 
        // Txt_Adres
        // 
        this.Txt_Adres.Location = new System.Drawing.Point(10, 276);
        this.Txt_Adres.Name = "Txt_Adres";
        this.Txt_Adres.Size = new System.Drawing.Size(540, 20);
        this.Txt_Adres.TabIndex = 9;
        // 
        // Btn_Vazgeç
        // 
        this.Btn_Vazgeç.BackColor = System.Drawing.Color.Red;
        this.Btn_Vazgeç.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
        this.Btn_Vazgeç.ForeColor = System.Drawing.Color.White;
        this.Btn_Vazgeç.Location = new System.Drawing.Point(460, 310);
        this.Btn_Vazgeç.Name = "Btn_Vazgeç";
        this.Btn_Vazgeç.Size = new System.Drawing.Size(85, 27);
        this.Btn_Vazgeç.TabIndex = 10;
        this.Btn_Vazgeç.Text = "Vazgeç";
        this.Btn_Vazgeç.UseVisualStyleBackColor = false;
        this.Btn_Vazgeç.Click += new System.EventHandler(this.Btn_Vazgeç_Click);
        // 
        // Btn_Kaydet
        // 
        this.Btn_Kaydet.BackColor = System.Drawing.Color.DarkGreen;
        this.Btn_Kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
        this.Btn_Kaydet.ForeColor = System.Drawing.Color.White;
        this.Btn_Kaydet.Location = new System.Drawing.Point(370, 310);
        this.Btn_Kaydet.Name = "Btn_Kaydet";
        this.Btn_Kaydet.Size = new System.Drawing.Size(85, 27);
        this.Btn_Kaydet.TabIndex = 11;
        this.Btn_Kaydet.Text = "Kaydet";
        this.Btn_Kaydet.UseVisualStyleBackColor = false;
        this.Btn_Kaydet.Click += new System.EventHandler(this.Btn_Kaydet_Click);
        // 
        // Uc_Ymm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(150)))), ((int)(((byte)(66)))));
        this.Controls.Add(this.Pnl_Ana);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.Name = "Uc_Ymm";
        this.Size = new System.Drawing.Size(560, 348);
        this.Pnl_Ana.ResumeLayout(false);
        this.Pnl_Ana.PerformLayout();
        this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel Pnl_Ana;
    private System.Windows.Forms.Label Lbl_Başlik;
    private System.Windows.Forms.Label Lbl_Ad;
    private System.Windows.Forms.TextBox Txt_Ad;
    private System.Windows.Forms.Label Lbl_SNo;
    private System.Windows.Forms.TextBox Txt_SNo;
    private System.Windows.Forms.Label Lbl_MNo;
    private System.Windows.Forms.TextBox Txt_MNo;
    private System.Windows.Forms.Label Lbl_Oda;
    private System.Windows.Forms.TextBox Txt_Oda;
    private System.Windows.Forms.Label Lbl_VDaire;
    private System.Windows.Forms.TextBox Txt_VDaire;
    private System.Windows.Forms.Label Lbl_VKN;
    private System.Windows.Forms.TextBox Txt_VKN;
    private System.Windows.Forms.Label Lbl_Telefon;
    private System.Windows.Forms.TextBox Txt_Telefon;
    private System.Windows.Forms.Label Lbl_Faks;
    private System.Windows.Forms.TextBox Txt_Faks;
    private System.Windows.Forms.Label Lbl_Adres;
    private System.Windows.Forms.TextBox Txt_Adres;
    private System.Windows.Forms.Button Btn_Kaydet;
    private System.Windows.Forms.Button Btn_Vazgeç;
}
