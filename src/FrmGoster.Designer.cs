namespace KDVIade
{
    partial class FrmGöster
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGöster));
            this.Web = new System.Windows.Forms.WebBrowser();
            this.Lbl_Print = new System.Windows.Forms.Label();
            this.Lbl_Temizle = new System.Windows.Forms.Label();
            this.Pnl_Göster = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.RB_10 = new System.Windows.Forms.RadioButton();
            this.RB_11 = new System.Windows.Forms.RadioButton();
            this.Pnl_1 = new System.Windows.Forms.Panel();
            this.Pnl_Göster.SuspendLayout();
            this.Pnl_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Web
            // 
            this.Web.Location = new System.Drawing.Point(398, 25);
            this.Web.MinimumSize = new System.Drawing.Size(20, 20);
            this.Web.Name = "Web";
            this.Web.ScriptErrorsSuppressed = true;
            this.Web.Size = new System.Drawing.Size(72, 40);
            this.Web.TabIndex = 2;
            this.Web.Visible = false;
            // 
            // Lbl_Print
            // 
            this.Lbl_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Print.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Print.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Print.Image")));
            this.Lbl_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Print.Location = new System.Drawing.Point(332, 7);
            this.Lbl_Print.Name = "Lbl_Print";
            this.Lbl_Print.Size = new System.Drawing.Size(57, 16);
            this.Lbl_Print.TabIndex = 214;
            this.Lbl_Print.Text = "Yazdır";
            this.Lbl_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Print.Click += new System.EventHandler(this.Lbl_Print_Click);
            // 
            // Lbl_Temizle
            // 
            this.Lbl_Temizle.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Temizle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Temizle.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Temizle.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Temizle.Image")));
            this.Lbl_Temizle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Temizle.Location = new System.Drawing.Point(263, 7);
            this.Lbl_Temizle.Name = "Lbl_Temizle";
            this.Lbl_Temizle.Size = new System.Drawing.Size(62, 16);
            this.Lbl_Temizle.TabIndex = 213;
            this.Lbl_Temizle.Text = "Temizle";
            this.Lbl_Temizle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Temizle.Click += new System.EventHandler(this.Lbl_Temizle_Click);
            // 
            // Pnl_Göster
            // 
            this.Pnl_Göster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Göster.Controls.Add(this.label2);
            this.Pnl_Göster.Controls.Add(this.RB_10);
            this.Pnl_Göster.Controls.Add(this.RB_11);
            this.Pnl_Göster.Location = new System.Drawing.Point(2, 3);
            this.Pnl_Göster.Name = "Pnl_Göster";
            this.Pnl_Göster.Size = new System.Drawing.Size(251, 25);
            this.Pnl_Göster.TabIndex = 275;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 271;
            this.label2.Text = "Göster ->";
            // 
            // RB_10
            // 
            this.RB_10.Checked = true;
            this.RB_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RB_10.Location = new System.Drawing.Point(51, 1);
            this.RB_10.Name = "RB_10";
            this.RB_10.Size = new System.Drawing.Size(99, 20);
            this.RB_10.TabIndex = 267;
            this.RB_10.TabStop = true;
            this.RB_10.Text = "Belge Stil Verisi";
            this.RB_10.UseVisualStyleBackColor = true;
            this.RB_10.Click += new System.EventHandler(this.RB_10_Click);
            // 
            // RB_11
            // 
            this.RB_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RB_11.Location = new System.Drawing.Point(153, 1);
            this.RB_11.Name = "RB_11";
            this.RB_11.Size = new System.Drawing.Size(93, 20);
            this.RB_11.TabIndex = 268;
            this.RB_11.Text = "GİB Genel Stili";
            this.RB_11.UseVisualStyleBackColor = true;
            this.RB_11.Click += new System.EventHandler(this.RB_10_Click);
            // 
            // Pnl_1
            // 
            this.Pnl_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_1.Controls.Add(this.Web);
            this.Pnl_1.Location = new System.Drawing.Point(-1, 34);
            this.Pnl_1.Name = "Pnl_1";
            this.Pnl_1.Size = new System.Drawing.Size(942, 417);
            this.Pnl_1.TabIndex = 276;
            // 
            // FrmGöster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(150)))), ((int)(((byte)(66)))));
            this.ClientSize = new System.Drawing.Size(941, 450);
            this.Controls.Add(this.Pnl_1);
            this.Controls.Add(this.Pnl_Göster);
            this.Controls.Add(this.Lbl_Print);
            this.Controls.Add(this.Lbl_Temizle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGöster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fatura Gösterimi";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.FrmGöster_Shown);
            this.Pnl_Göster.ResumeLayout(false);
            this.Pnl_Göster.PerformLayout();
            this.Pnl_1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser Web;
        private System.Windows.Forms.Label Lbl_Print;
        private System.Windows.Forms.Label Lbl_Temizle;
        private System.Windows.Forms.Panel Pnl_Göster;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton RB_10;
        private System.Windows.Forms.RadioButton RB_11;
        private System.Windows.Forms.Panel Pnl_1;
    }
}
