partial class FrmŞifre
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
        this.Lbl_Şifre = new System.Windows.Forms.Label();
        this.Txt_Şifre = new System.Windows.Forms.TextBox();
        this.Lbl_Şifre2 = new System.Windows.Forms.Label();
        this.Txt_Şifre2 = new System.Windows.Forms.TextBox();
        this.Btn_Tamam = new System.Windows.Forms.Button();
        this.Btn_Vazgeç = new System.Windows.Forms.Button();
        this.Pnl_Ana = new System.Windows.Forms.Panel();
        this.Pnl_Ana.SuspendLayout();
        this.SuspendLayout();
        // 
        // Pnl_Ana
        // 
        this.Pnl_Ana.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Pnl_Ana.Controls.Add(this.Lbl_Başlik);
        this.Pnl_Ana.Controls.Add(this.Lbl_Şifre);
        this.Pnl_Ana.Controls.Add(this.Txt_Şifre);
        this.Pnl_Ana.Controls.Add(this.Lbl_Şifre2);
        this.Pnl_Ana.Controls.Add(this.Txt_Şifre2);
        this.Pnl_Ana.Controls.Add(this.Btn_Tamam);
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
        this.Lbl_Başlik.Size = new System.Drawing.Size(300, 20);
        this.Lbl_Başlik.Text = "Şifre Değiştir";
        this.Lbl_Başlik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Lbl_Şifre
        // 
        this.Lbl_Şifre.AutoSize = true;
        this.Lbl_Şifre.Location = new System.Drawing.Point(10, 30);
        this.Lbl_Şifre.Name = "Lbl_Şifre";
        this.Lbl_Şifre.Text = "Yeni Şifre";
        // 
        // Txt_Şifre
        // 
        this.Txt_Şifre.Location = new System.Drawing.Point(10, 46);
        this.Txt_Şifre.Name = "Txt_Şifre";
        this.Txt_Şifre.Size = new System.Drawing.Size(280, 20);
        this.Txt_Şifre.TabIndex = 1;
        this.Txt_Şifre.PasswordChar = '#';
        // 
        // Lbl_Şifre2
        // 
        this.Lbl_Şifre2.AutoSize = true;
        this.Lbl_Şifre2.Location = new System.Drawing.Point(10, 76);
        this.Lbl_Şifre2.Name = "Lbl_Şifre2";
        this.Lbl_Şifre2.Text = "Yeni Şifre (Tekrar)";
        // 
        // Txt_Şifre2
        // 
        this.Txt_Şifre2.Location = new System.Drawing.Point(10, 92);
        this.Txt_Şifre2.Name = "Txt_Şifre2";
        this.Txt_Şifre2.Size = new System.Drawing.Size(280, 20);
        this.Txt_Şifre2.TabIndex = 2;
        this.Txt_Şifre2.PasswordChar = '#';
        // 
        // Btn_Vazgeç
        // 
        this.Btn_Vazgeç.BackColor = System.Drawing.Color.Red;
        this.Btn_Vazgeç.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
        this.Btn_Vazgeç.ForeColor = System.Drawing.Color.White;
        this.Btn_Vazgeç.Location = new System.Drawing.Point(200, 126);
        this.Btn_Vazgeç.Name = "Btn_Vazgeç";
        this.Btn_Vazgeç.Size = new System.Drawing.Size(85, 27);
        this.Btn_Vazgeç.TabIndex = 3;
        this.Btn_Vazgeç.Text = "Vazgeç";
        this.Btn_Vazgeç.UseVisualStyleBackColor = false;
        this.Btn_Vazgeç.Click += new System.EventHandler(this.Btn_Vazgeç_Click);
        // 
        // Btn_Tamam
        // 
        this.Btn_Tamam.BackColor = System.Drawing.Color.DarkGreen;
        this.Btn_Tamam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
        this.Btn_Tamam.ForeColor = System.Drawing.Color.White;
        this.Btn_Tamam.Location = new System.Drawing.Point(110, 126);
        this.Btn_Tamam.Name = "Btn_Tamam";
        this.Btn_Tamam.Size = new System.Drawing.Size(85, 27);
        this.Btn_Tamam.TabIndex = 4;
        this.Btn_Tamam.Text = "Değiştir";
        this.Btn_Tamam.UseVisualStyleBackColor = false;
        this.Btn_Tamam.Click += new System.EventHandler(this.Btn_Tamam_Click);
        // 
        // FrmŞifre
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(150)))), ((int)(((byte)(66)))));
        this.Controls.Add(this.Pnl_Ana);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.Name = "FrmŞifre";
        this.ClientSize = new System.Drawing.Size(300, 164);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Şifre Değiştir";
        this.AcceptButton = this.Btn_Tamam;
        this.CancelButton = this.Btn_Vazgeç;
        this.Pnl_Ana.ResumeLayout(false);
        this.Pnl_Ana.PerformLayout();
        this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel Pnl_Ana;
    private System.Windows.Forms.Label Lbl_Başlik;
    private System.Windows.Forms.Label Lbl_Şifre;
    private System.Windows.Forms.TextBox Txt_Şifre;
    private System.Windows.Forms.Label Lbl_Şifre2;
    private System.Windows.Forms.TextBox Txt_Şifre2;
    private System.Windows.Forms.Button Btn_Tamam;
    private System.Windows.Forms.Button Btn_Vazgeç;
}
