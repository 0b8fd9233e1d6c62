namespace pgZorasi
{
    partial class Uc_191
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TBilgi = new System.Windows.Forms.ToolTip( this.components );
            this.Pnl_1 = new System.Windows.Forms.Panel();
            this.Grid_1 = new Ex_Grid();
            this.Pnl_1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.Grid_1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // Pnl_1
            // 
            this.Pnl_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_1.Controls.Add( this.Grid_1 );
            this.Pnl_1.Location = new System.Drawing.Point( 0, 0 );
            this.Pnl_1.Name = "Pnl_1";
            this.Pnl_1.Size = new System.Drawing.Size( 949, 329 );
            this.Pnl_1.TabIndex = 0;
            // 
            // Grid_1
            // 
            this.Grid_1.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
            this.Grid_1.BaşlikKalin = false;
            this.Grid_1.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
            this.Grid_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_1.Location = new System.Drawing.Point( 0, 0 );
            this.Grid_1.Name = "Grid_1";
            this.Grid_1.PopUpAktif = false;
            this.Grid_1.SatirinTamaminiSeç = false;
            this.Grid_1.Size = new System.Drawing.Size( 949, 300 );
            this.Grid_1.TabIndex = 235;
            this.Grid_1.ToplamVar = false;
            // 
            // Uc_191
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 187 ) ) ) ), ( (int)( ( (byte)( 150 ) ) ) ), ( (int)( ( (byte)( 66 ) ) ) ) );
            this.Controls.Add( this.Pnl_1 );
            this.Name = "Uc_191";
            this.Size = new System.Drawing.Size( 986, 346 );
            this.Load += new System.EventHandler( this.Uc_191_Load );
            this.Pnl_1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.Grid_1 ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion
        private System.Windows.Forms.ToolTip TBilgi;
        private System.Windows.Forms.Panel Pnl_1;
        private Ex_Grid Grid_1;
    }
}
