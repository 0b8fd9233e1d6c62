namespace KDVIade
{
    partial class Uc_Arşiv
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
            this.Pnl_Ana = new System.Windows.Forms.Panel();
            this.Lbl_Başlik = new System.Windows.Forms.Label();
            this.Grid_1 = new Ex_Grid();
            this.Btn_Ekle = new System.Windows.Forms.Button();
            this.Btn_Vazgeç = new System.Windows.Forms.Button();
            this.Pnl_Ana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_1)).BeginInit();
            this.SuspendLayout();
            // 
            // Pnl_Ana
            // 
            this.Pnl_Ana.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Ana.Controls.Add(this.Grid_1);
            this.Pnl_Ana.Controls.Add(this.Lbl_Başlik);
            this.Pnl_Ana.Controls.Add(this.Btn_Ekle);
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
            this.Lbl_Başlik.Size = new System.Drawing.Size(1287, 20);
            this.Lbl_Başlik.Text = "E-Arşiv Fatura Listesi (yazınız veya Ctrl+V ile yapıştırınız)";
            this.Lbl_Başlik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid_1
            // 
            this.Grid_1.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
            this.Grid_1.BaşlikKalin = false;
            this.Grid_1.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
            this.Grid_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid_1.Location = new System.Drawing.Point(0, 20);
            this.Grid_1.Name = "Grid_1";
            this.Grid_1.Size = new System.Drawing.Size(1287, 470);
            this.Grid_1.TabIndex = 1;
            // 
            // Btn_Ekle
            // 
            this.Btn_Ekle.BackColor = System.Drawing.Color.DarkGreen;
            this.Btn_Ekle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.Btn_Ekle.ForeColor = System.Drawing.Color.White;
            this.Btn_Ekle.Location = new System.Drawing.Point(1094, 495);
            this.Btn_Ekle.Name = "Btn_Ekle";
            this.Btn_Ekle.Size = new System.Drawing.Size(110, 27);
            this.Btn_Ekle.TabIndex = 2;
            this.Btn_Ekle.Text = "Listeye Ekle";
            this.Btn_Ekle.UseVisualStyleBackColor = false;
            this.Btn_Ekle.Click += new System.EventHandler(this.Btn_Ekle_Click);
            // 
            // Btn_Vazgeç
            // 
            this.Btn_Vazgeç.BackColor = System.Drawing.Color.Red;
            this.Btn_Vazgeç.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.Btn_Vazgeç.ForeColor = System.Drawing.Color.White;
            this.Btn_Vazgeç.Location = new System.Drawing.Point(1208, 495);
            this.Btn_Vazgeç.Name = "Btn_Vazgeç";
            this.Btn_Vazgeç.Size = new System.Drawing.Size(75, 27);
            this.Btn_Vazgeç.TabIndex = 3;
            this.Btn_Vazgeç.Text = "Vazgeç";
            this.Btn_Vazgeç.UseVisualStyleBackColor = false;
            this.Btn_Vazgeç.Click += new System.EventHandler(this.Btn_Vazgeç_Click);
            // 
            // Uc_Arşiv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(150)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.Pnl_Ana);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Name = "Uc_Arşiv";
            this.Size = new System.Drawing.Size(1289, 527);
            this.Pnl_Ana.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Pnl_Ana;
        private System.Windows.Forms.Label Lbl_Başlik;
        private Ex_Grid Grid_1;
        private System.Windows.Forms.Button Btn_Ekle;
        private System.Windows.Forms.Button Btn_Vazgeç;
    }
}
