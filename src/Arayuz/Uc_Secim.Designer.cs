partial class Uc_Seçim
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_Seçim));
        this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
        this.Pnl_Ymm = new System.Windows.Forms.Panel();
        this.Cmb_Ymm = new System.Windows.Forms.ComboBox();
        this.Lbl_Ekle = new System.Windows.Forms.Label();
        this.Lbl_Delete = new System.Windows.Forms.Label();
        this.Lbl_Edit = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.Pnl_Sözleşme = new System.Windows.Forms.Panel();
        this.Cmb_Sözleşme = new System.Windows.Forms.ComboBox();
        this.Lbl_EkleS = new System.Windows.Forms.Label();
        this.Lbl_SilS = new System.Windows.Forms.Label();
        this.Lbl_EditS = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.Btn_Tamam = new System.Windows.Forms.Button();
        this.BtnVazgeç = new System.Windows.Forms.Button();
        this.Btn_Serbest = new System.Windows.Forms.Button();
        this.Pnl_Ymm.SuspendLayout();
        this.Pnl_Sözleşme.SuspendLayout();
        this.SuspendLayout();
        // 
        // Pnl_Ymm
        // 
        this.Pnl_Ymm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.Pnl_Ymm.BackColor = System.Drawing.Color.Transparent;
        this.Pnl_Ymm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Pnl_Ymm.Controls.Add(this.Cmb_Ymm);
        this.Pnl_Ymm.Controls.Add(this.Lbl_Ekle);
        this.Pnl_Ymm.Controls.Add(this.Lbl_Delete);
        this.Pnl_Ymm.Controls.Add(this.Lbl_Edit);
        this.Pnl_Ymm.Controls.Add(this.label2);
        this.Pnl_Ymm.Location = new System.Drawing.Point(3, 3);
        this.Pnl_Ymm.Name = "Pnl_Ymm";
        this.Pnl_Ymm.Size = new System.Drawing.Size(471, 73);
        this.Pnl_Ymm.TabIndex = 1;
        // 
        // Cmb_Ymm
        // 
        this.Cmb_Ymm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.Cmb_Ymm.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Cmb_Ymm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Cmb_Ymm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Cmb_Ymm.FormattingEnabled = true;
        this.Cmb_Ymm.Location = new System.Drawing.Point(3, 21);
        this.Cmb_Ymm.Name = "Cmb_Ymm";
        this.Cmb_Ymm.Size = new System.Drawing.Size(462, 24);
        this.Cmb_Ymm.TabIndex = 297;
        this.Cmb_Ymm.SelectedIndexChanged += new System.EventHandler(this.Cmb_Ymm_SelectedIndexChanged);
        // 
        // Lbl_Ekle
        // 
        this.Lbl_Ekle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Lbl_Ekle.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Ekle.ForeColor = System.Drawing.Color.Black;
        this.Lbl_Ekle.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Ekle.Image")));
        this.Lbl_Ekle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_Ekle.Location = new System.Drawing.Point(3, 51);
        this.Lbl_Ekle.Name = "Lbl_Ekle";
        this.Lbl_Ekle.Size = new System.Drawing.Size(46, 16);
        this.Lbl_Ekle.TabIndex = 296;
        this.Lbl_Ekle.Text = "Ekle";
        this.Lbl_Ekle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Lbl_Ekle.Click += new System.EventHandler(this.Lbl_Ekle_Click);
        // 
        // Lbl_Delete
        // 
        this.Lbl_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.Lbl_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Delete.ForeColor = System.Drawing.Color.DarkRed;
        this.Lbl_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Delete.Image")));
        this.Lbl_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_Delete.Location = new System.Drawing.Point(429, 51);
        this.Lbl_Delete.Name = "Lbl_Delete";
        this.Lbl_Delete.Size = new System.Drawing.Size(36, 16);
        this.Lbl_Delete.TabIndex = 295;
        this.Lbl_Delete.Text = "Sil";
        this.Lbl_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Lbl_Delete.Visible = false;
        this.Lbl_Delete.Click += new System.EventHandler(this.Lbl_Delete_Click);
        // 
        // Lbl_Edit
        // 
        this.Lbl_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Lbl_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Edit.ForeColor = System.Drawing.Color.Black;
        this.Lbl_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Edit.Image")));
        this.Lbl_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_Edit.Location = new System.Drawing.Point(55, 51);
        this.Lbl_Edit.Name = "Lbl_Edit";
        this.Lbl_Edit.Size = new System.Drawing.Size(54, 16);
        this.Lbl_Edit.TabIndex = 294;
        this.Lbl_Edit.Text = "Düzelt";
        this.Lbl_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Lbl_Edit.Visible = false;
        this.Lbl_Edit.Click += new System.EventHandler(this.Lbl_Ekle_Click);
        // 
        // label2
        // 
        this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.label2.BackColor = System.Drawing.Color.Black;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label2.ForeColor = System.Drawing.Color.White;
        this.label2.Location = new System.Drawing.Point(3, 3);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(462, 18);
        this.label2.TabIndex = 0;
        this.label2.Text = "Yeminli Mali Müşavir Seçimi";
        this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // Pnl_Sözleşme
        // 
        this.Pnl_Sözleşme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.Pnl_Sözleşme.BackColor = System.Drawing.Color.Transparent;
        this.Pnl_Sözleşme.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Pnl_Sözleşme.Controls.Add(this.Cmb_Sözleşme);
        this.Pnl_Sözleşme.Controls.Add(this.Lbl_EkleS);
        this.Pnl_Sözleşme.Controls.Add(this.Lbl_SilS);
        this.Pnl_Sözleşme.Controls.Add(this.Lbl_EditS);
        this.Pnl_Sözleşme.Controls.Add(this.label5);
        this.Pnl_Sözleşme.Location = new System.Drawing.Point(3, 96);
        this.Pnl_Sözleşme.Name = "Pnl_Sözleşme";
        this.Pnl_Sözleşme.Size = new System.Drawing.Size(471, 70);
        this.Pnl_Sözleşme.TabIndex = 2;
        // 
        // Cmb_Sözleşme
        // 
        this.Cmb_Sözleşme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.Cmb_Sözleşme.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Cmb_Sözleşme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Cmb_Sözleşme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Cmb_Sözleşme.FormattingEnabled = true;
        this.Cmb_Sözleşme.Location = new System.Drawing.Point(3, 20);
        this.Cmb_Sözleşme.Name = "Cmb_Sözleşme";
        this.Cmb_Sözleşme.Size = new System.Drawing.Size(462, 24);
        this.Cmb_Sözleşme.TabIndex = 297;
        this.Cmb_Sözleşme.SelectedIndexChanged += new System.EventHandler(this.Cmb_Sözleşme_SelectedIndexChanged);
        // 
        // Lbl_EkleS
        // 
        this.Lbl_EkleS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Lbl_EkleS.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_EkleS.ForeColor = System.Drawing.Color.Black;
        this.Lbl_EkleS.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_EkleS.Image")));
        this.Lbl_EkleS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_EkleS.Location = new System.Drawing.Point(3, 48);
        this.Lbl_EkleS.Name = "Lbl_EkleS";
        this.Lbl_EkleS.Size = new System.Drawing.Size(46, 16);
        this.Lbl_EkleS.TabIndex = 296;
        this.Lbl_EkleS.Text = "Ekle";
        this.Lbl_EkleS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Lbl_EkleS.Click += new System.EventHandler(this.Lbl_EkleS_Click);
        // 
        // Lbl_SilS
        // 
        this.Lbl_SilS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.Lbl_SilS.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_SilS.ForeColor = System.Drawing.Color.DarkRed;
        this.Lbl_SilS.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_SilS.Image")));
        this.Lbl_SilS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_SilS.Location = new System.Drawing.Point(429, 48);
        this.Lbl_SilS.Name = "Lbl_SilS";
        this.Lbl_SilS.Size = new System.Drawing.Size(36, 16);
        this.Lbl_SilS.TabIndex = 295;
        this.Lbl_SilS.Text = "Sil";
        this.Lbl_SilS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Lbl_SilS.Click += new System.EventHandler(this.Lbl_SilS_Click);
        // 
        // Lbl_EditS
        // 
        this.Lbl_EditS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Lbl_EditS.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_EditS.ForeColor = System.Drawing.Color.Black;
        this.Lbl_EditS.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_EditS.Image")));
        this.Lbl_EditS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_EditS.Location = new System.Drawing.Point(55, 48);
        this.Lbl_EditS.Name = "Lbl_EditS";
        this.Lbl_EditS.Size = new System.Drawing.Size(54, 16);
        this.Lbl_EditS.TabIndex = 294;
        this.Lbl_EditS.Text = "Düzelt";
        this.Lbl_EditS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Lbl_EditS.Click += new System.EventHandler(this.Lbl_EkleS_Click);
        // 
        // label5
        // 
        this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.label5.BackColor = System.Drawing.Color.Black;
        this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label5.ForeColor = System.Drawing.Color.White;
        this.label5.Location = new System.Drawing.Point(3, 3);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(462, 18);
        this.label5.TabIndex = 0;
        this.label5.Text = "Sözleşme Seçimi";
        this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // Btn_Tamam
        // 
        this.Btn_Tamam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.Btn_Tamam.AutoSize = true;
        this.Btn_Tamam.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Btn_Tamam.BackColor = System.Drawing.Color.White;
        this.Btn_Tamam.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Btn_Tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Btn_Tamam.ForeColor = System.Drawing.Color.DarkGreen;
        this.Btn_Tamam.Location = new System.Drawing.Point(345, 170);
        this.Btn_Tamam.Name = "Btn_Tamam";
        this.Btn_Tamam.Size = new System.Drawing.Size(64, 26);
        this.Btn_Tamam.TabIndex = 20;
        this.Btn_Tamam.Text = "Tamam";
        this.Btn_Tamam.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        this.Btn_Tamam.UseVisualStyleBackColor = false;
        this.Btn_Tamam.Click += new System.EventHandler(this.Btn_Tamam_Click);
        // 
        // BtnVazgeç
        // 
        this.BtnVazgeç.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.BtnVazgeç.AutoSize = true;
        this.BtnVazgeç.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.BtnVazgeç.BackColor = System.Drawing.Color.White;
        this.BtnVazgeç.Cursor = System.Windows.Forms.Cursors.Hand;
        this.BtnVazgeç.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.BtnVazgeç.ForeColor = System.Drawing.Color.DarkRed;
        this.BtnVazgeç.Location = new System.Drawing.Point(411, 170);
        this.BtnVazgeç.Name = "BtnVazgeç";
        this.BtnVazgeç.Size = new System.Drawing.Size(63, 26);
        this.BtnVazgeç.TabIndex = 21;
        this.BtnVazgeç.Text = "Vazgeç";
        this.BtnVazgeç.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        this.BtnVazgeç.UseVisualStyleBackColor = false;
        this.BtnVazgeç.Click += new System.EventHandler(this.BtnVazgeç_Click);
        // 
        // Btn_Serbest
        // 
        this.Btn_Serbest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Btn_Serbest.AutoSize = true;
        this.Btn_Serbest.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Btn_Serbest.BackColor = System.Drawing.Color.White;
        this.Btn_Serbest.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Btn_Serbest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Btn_Serbest.ForeColor = System.Drawing.Color.DarkGreen;
        this.Btn_Serbest.Location = new System.Drawing.Point(10, 170);
        this.Btn_Serbest.Name = "Btn_Serbest";
        this.Btn_Serbest.Size = new System.Drawing.Size(97, 26);
        this.Btn_Serbest.TabIndex = 22;
        this.Btn_Serbest.Text = "Serbest Çalış";
        this.Btn_Serbest.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        this.Btn_Serbest.UseVisualStyleBackColor = false;
        this.Btn_Serbest.Click += new System.EventHandler(this.Btn_Serbest_Click);
        // 
        // Uc_Seçim
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
        this.Controls.Add(this.Btn_Serbest);
        this.Controls.Add(this.Btn_Tamam);
        this.Controls.Add(this.BtnVazgeç);
        this.Controls.Add(this.Pnl_Sözleşme);
        this.Controls.Add(this.Pnl_Ymm);
        this.Name = "Uc_Seçim";
        this.Size = new System.Drawing.Size(482, 200);
        this.Load += new System.EventHandler(this.Uc_Sözleşme_Load);
        this.Pnl_Ymm.ResumeLayout(false);
        this.Pnl_Sözleşme.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.ToolTip TBilgi;
    private System.Windows.Forms.Panel Pnl_Ymm;
    internal System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label Lbl_Ekle;
    private System.Windows.Forms.Label Lbl_Delete;
    private System.Windows.Forms.Label Lbl_Edit;
    private System.Windows.Forms.ComboBox Cmb_Ymm;
    private System.Windows.Forms.Panel Pnl_Sözleşme;
    private System.Windows.Forms.ComboBox Cmb_Sözleşme;
    private System.Windows.Forms.Label Lbl_EkleS;
    private System.Windows.Forms.Label Lbl_SilS;
    private System.Windows.Forms.Label Lbl_EditS;
    internal System.Windows.Forms.Label label5;
    internal System.Windows.Forms.Button Btn_Tamam;
    internal System.Windows.Forms.Button BtnVazgeç;
    internal System.Windows.Forms.Button Btn_Serbest;
}
