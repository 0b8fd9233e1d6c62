using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using nsZenvoRia.Tools;

partial class FrmGiriş
{
    // Form overrides dispose to clean up the component list.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    // Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGiriş));
        this.PicLogo = new System.Windows.Forms.PictureBox();
        this.label4 = new System.Windows.Forms.Label();
        this.Lbl_Derleme = new System.Windows.Forms.Label();
        this.Lbl_Sürüm = new System.Windows.Forms.Label();
        this.Label3 = new System.Windows.Forms.Label();
        this.Lbl_Tarih = new System.Windows.Forms.Label();
        this.Lbl1 = new System.Windows.Forms.Label();
        this.LblCopyRight = new System.Windows.Forms.Label();
        this.Pnl_Bilgi = new System.Windows.Forms.Panel();
        this.Rtf_1 = new Ex_RichTextBox();
        this.Pnl_Giriş = new System.Windows.Forms.Panel();
        this.Chk_Sorma = new System.Windows.Forms.CheckBox();
        this.Lbl_Test5l = new System.Windows.Forms.Label();
        this.Lbl_Test5 = new System.Windows.Forms.Label();
        this.Lbl_Gizle = new System.Windows.Forms.Label();
        this.Lbl_YeniLisans = new System.Windows.Forms.Label();
        this.Txt_MNo = new System.Windows.Forms.TextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.Txt_KAd = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.Chk_Hatirla = new System.Windows.Forms.CheckBox();
        this.Lbl_Parola = new System.Windows.Forms.Label();
        this.Txt_Şifre = new System.Windows.Forms.TextBox();
        this.label20 = new System.Windows.Forms.Label();
        this.Btn_Vazgeç = new System.Windows.Forms.Button();
        this.Btn_Giriş = new System.Windows.Forms.Button();
        this.label2 = new System.Windows.Forms.Label();
        this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
        this.Başlik = new Başlik();
        ((System.ComponentModel.ISupportInitialize)(this.PicLogo)).BeginInit();
        this.Pnl_Bilgi.SuspendLayout();
        this.Pnl_Giriş.SuspendLayout();
        this.SuspendLayout();
        // 
        // PicLogo
        // 
        this.PicLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.PicLogo.ErrorImage = null;
        this.PicLogo.InitialImage = null;
        this.PicLogo.Location = new System.Drawing.Point(4, 28);
        this.PicLogo.Name = "PicLogo";
        this.PicLogo.Size = new System.Drawing.Size(404, 64);
        this.PicLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.PicLogo.TabIndex = 58;
        this.PicLogo.TabStop = false;
        this.PicLogo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicLogo_MouseClick);
        this.PicLogo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PicLogo_MouseMove);
        // 
        // label4
        // 
        this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.label4.BackColor = System.Drawing.Color.Silver;
        this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.label4.Location = new System.Drawing.Point(179, 94);
        this.label4.Margin = new System.Windows.Forms.Padding(0);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(48, 16);
        this.label4.TabIndex = 4;
        this.label4.Text = "Derleme";
        // 
        // Lbl_Derleme
        // 
        this.Lbl_Derleme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Lbl_Derleme.AutoSize = true;
        this.Lbl_Derleme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Derleme.ForeColor = System.Drawing.Color.Black;
        this.Lbl_Derleme.Location = new System.Drawing.Point(229, 94);
        this.Lbl_Derleme.Name = "Lbl_Derleme";
        this.Lbl_Derleme.Size = new System.Drawing.Size(39, 16);
        this.Lbl_Derleme.TabIndex = 5;
        this.Lbl_Derleme.Text = "64 Bit";
        // 
        // Lbl_Sürüm
        // 
        this.Lbl_Sürüm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Lbl_Sürüm.AutoSize = true;
        this.Lbl_Sürüm.ForeColor = System.Drawing.Color.Black;
        this.Lbl_Sürüm.Location = new System.Drawing.Point(331, 94);
        this.Lbl_Sürüm.Margin = new System.Windows.Forms.Padding(0);
        this.Lbl_Sürüm.Name = "Lbl_Sürüm";
        this.Lbl_Sürüm.Size = new System.Drawing.Size(40, 13);
        this.Lbl_Sürüm.TabIndex = 7;
        this.Lbl_Sürüm.Text = "1.0.0.1";
        // 
        // Label3
        // 
        this.Label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Label3.BackColor = System.Drawing.Color.Silver;
        this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Label3.Location = new System.Drawing.Point(290, 93);
        this.Label3.Margin = new System.Windows.Forms.Padding(0);
        this.Label3.Name = "Label3";
        this.Label3.Size = new System.Drawing.Size(40, 16);
        this.Label3.TabIndex = 6;
        this.Label3.Text = "Sürüm";
        // 
        // Lbl_Tarih
        // 
        this.Lbl_Tarih.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Lbl_Tarih.AutoSize = true;
        this.Lbl_Tarih.ForeColor = System.Drawing.Color.Black;
        this.Lbl_Tarih.Location = new System.Drawing.Point(73, 94);
        this.Lbl_Tarih.Margin = new System.Windows.Forms.Padding(0);
        this.Lbl_Tarih.Name = "Lbl_Tarih";
        this.Lbl_Tarih.Size = new System.Drawing.Size(89, 13);
        this.Lbl_Tarih.TabIndex = 3;
        this.Lbl_Tarih.Text = "18 Temmuz 2020";
        // 
        // Lbl1
        // 
        this.Lbl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Lbl1.BackColor = System.Drawing.Color.Silver;
        this.Lbl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Lbl1.Location = new System.Drawing.Point(5, 93);
        this.Lbl1.Margin = new System.Windows.Forms.Padding(0);
        this.Lbl1.Name = "Lbl1";
        this.Lbl1.Size = new System.Drawing.Size(65, 16);
        this.Lbl1.TabIndex = 2;
        this.Lbl1.Text = "Güncelleme";
        // 
        // LblCopyRight
        // 
        this.LblCopyRight.BackColor = System.Drawing.Color.Black;
        this.LblCopyRight.ForeColor = System.Drawing.Color.White;
        this.LblCopyRight.Location = new System.Drawing.Point(3, 3);
        this.LblCopyRight.Name = "LblCopyRight";
        this.LblCopyRight.Size = new System.Drawing.Size(395, 14);
        this.LblCopyRight.TabIndex = 0;
        this.LblCopyRight.Text = "Hakkı";
        this.LblCopyRight.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // Pnl_Bilgi
        // 
        this.Pnl_Bilgi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Pnl_Bilgi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Pnl_Bilgi.Controls.Add(this.Rtf_1);
        this.Pnl_Bilgi.Controls.Add(this.label4);
        this.Pnl_Bilgi.Controls.Add(this.LblCopyRight);
        this.Pnl_Bilgi.Controls.Add(this.Lbl_Derleme);
        this.Pnl_Bilgi.Controls.Add(this.Lbl1);
        this.Pnl_Bilgi.Controls.Add(this.Lbl_Sürüm);
        this.Pnl_Bilgi.Controls.Add(this.Lbl_Tarih);
        this.Pnl_Bilgi.Controls.Add(this.Label3);
        this.Pnl_Bilgi.Location = new System.Drawing.Point(5, 272);
        this.Pnl_Bilgi.Name = "Pnl_Bilgi";
        this.Pnl_Bilgi.Size = new System.Drawing.Size(403, 115);
        this.Pnl_Bilgi.TabIndex = 1;
        // 
        // Rtf_1
        // 
        this.Rtf_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(150)))), ((int)(((byte)(66)))));
        this.Rtf_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.Rtf_1.ForeColor = System.Drawing.Color.Black;
        this.Rtf_1.Location = new System.Drawing.Point(5, 21);
        this.Rtf_1.Name = "Rtf_1";
        this.Rtf_1.SelectionAlignment = nsZenvoRia.Tools.Hizala.IkiYana;
        this.Rtf_1.Size = new System.Drawing.Size(393, 67);
        this.Rtf_1.TabIndex = 0;
        this.Rtf_1.TabStop = false;
        this.Rtf_1.Text = "";
        // 
        // Pnl_Giriş
        // 
        this.Pnl_Giriş.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Pnl_Giriş.Controls.Add(this.Chk_Sorma);
        this.Pnl_Giriş.Controls.Add(this.Lbl_Test5l);
        this.Pnl_Giriş.Controls.Add(this.Lbl_Test5);
        this.Pnl_Giriş.Controls.Add(this.Lbl_Gizle);
        this.Pnl_Giriş.Controls.Add(this.Lbl_YeniLisans);
        this.Pnl_Giriş.Controls.Add(this.Txt_MNo);
        this.Pnl_Giriş.Controls.Add(this.label5);
        this.Pnl_Giriş.Controls.Add(this.Txt_KAd);
        this.Pnl_Giriş.Controls.Add(this.label1);
        this.Pnl_Giriş.Controls.Add(this.Chk_Hatirla);
        this.Pnl_Giriş.Controls.Add(this.Lbl_Parola);
        this.Pnl_Giriş.Controls.Add(this.Txt_Şifre);
        this.Pnl_Giriş.Controls.Add(this.label20);
        this.Pnl_Giriş.Controls.Add(this.Btn_Vazgeç);
        this.Pnl_Giriş.Controls.Add(this.Btn_Giriş);
        this.Pnl_Giriş.Controls.Add(this.label2);
        this.Pnl_Giriş.Location = new System.Drawing.Point(5, 99);
        this.Pnl_Giriş.Name = "Pnl_Giriş";
        this.Pnl_Giriş.Size = new System.Drawing.Size(403, 165);
        this.Pnl_Giriş.TabIndex = 0;
        // 
        // Chk_Sorma
        // 
        this.Chk_Sorma.AutoSize = true;
        this.Chk_Sorma.ForeColor = System.Drawing.Color.Black;
        this.Chk_Sorma.Location = new System.Drawing.Point(312, 98);
        this.Chk_Sorma.Name = "Chk_Sorma";
        this.Chk_Sorma.Size = new System.Drawing.Size(88, 17);
        this.Chk_Sorma.TabIndex = 241;
        this.Chk_Sorma.TabStop = false;
        this.Chk_Sorma.Text = "Tekrar sorma";
        this.TBilgi.SetToolTip(this.Chk_Sorma, "Bu bilgisayarda şifre sorma");
        this.Chk_Sorma.UseVisualStyleBackColor = true;
        this.Chk_Sorma.Visible = false;
        // 
        // Lbl_Test5l
        // 
        this.Lbl_Test5l.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Lbl_Test5l.AutoSize = true;
        this.Lbl_Test5l.Cursor = System.Windows.Forms.Cursors.Default;
        this.Lbl_Test5l.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Test5l.ForeColor = System.Drawing.Color.Black;
        this.Lbl_Test5l.Location = new System.Drawing.Point(172, 140);
        this.Lbl_Test5l.Name = "Lbl_Test5l";
        this.Lbl_Test5l.Size = new System.Drawing.Size(97, 16);
        this.Lbl_Test5l.TabIndex = 240;
        this.Lbl_Test5l.Text = "Giriş yapılıyor...";
        this.TBilgi.SetToolTip(this.Lbl_Test5l, "Giriş");
        this.Lbl_Test5l.Visible = false;
        // 
        // Lbl_Test5
        // 
        this.Lbl_Test5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Lbl_Test5.AutoSize = true;
        this.Lbl_Test5.BackColor = System.Drawing.Color.Black;
        this.Lbl_Test5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Test5.ForeColor = System.Drawing.Color.White;
        this.Lbl_Test5.Location = new System.Drawing.Point(158, 142);
        this.Lbl_Test5.Name = "Lbl_Test5";
        this.Lbl_Test5.Size = new System.Drawing.Size(13, 13);
        this.Lbl_Test5.TabIndex = 239;
        this.Lbl_Test5.Text = "?";
        this.Lbl_Test5.Visible = false;
        this.Lbl_Test5.BackColorChanged += new System.EventHandler(this.Lbl_Test5_BackColorChanged);
        // 
        // Lbl_Gizle
        // 
        this.Lbl_Gizle.Cursor = System.Windows.Forms.Cursors.Default;
        this.Lbl_Gizle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Gizle.ForeColor = System.Drawing.Color.Black;
        this.Lbl_Gizle.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Gizle.Image")));
        this.Lbl_Gizle.Location = new System.Drawing.Point(293, 89);
        this.Lbl_Gizle.Name = "Lbl_Gizle";
        this.Lbl_Gizle.Size = new System.Drawing.Size(14, 15);
        this.Lbl_Gizle.TabIndex = 6;
        this.TBilgi.SetToolTip(this.Lbl_Gizle, "Şifreyi Göster/Gizle ");
        this.Lbl_Gizle.Visible = false;
        this.Lbl_Gizle.Click += new System.EventHandler(this.Lbl_Gizle_Click);
        // 
        // Lbl_YeniLisans
        // 
        this.Lbl_YeniLisans.AutoSize = true;
        this.Lbl_YeniLisans.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_YeniLisans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_YeniLisans.ForeColor = System.Drawing.Color.Black;
        this.Lbl_YeniLisans.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_YeniLisans.Location = new System.Drawing.Point(6, 129);
        this.Lbl_YeniLisans.Name = "Lbl_YeniLisans";
        this.Lbl_YeniLisans.Size = new System.Drawing.Size(93, 13);
        this.Lbl_YeniLisans.TabIndex = 9;
        this.Lbl_YeniLisans.Text = "Yeni Lisans Talebi";
        this.Lbl_YeniLisans.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.TBilgi.SetToolTip(this.Lbl_YeniLisans, "Programı ilk kullanım için lisans talebi");
        this.Lbl_YeniLisans.Click += new System.EventHandler(this.Lbl_YeniFirma_Click);
        // 
        // Txt_MNo
        // 
        this.Txt_MNo.ForeColor = System.Drawing.Color.Black;
        this.Txt_MNo.Location = new System.Drawing.Point(3, 43);
        this.Txt_MNo.Name = "Txt_MNo";
        this.Txt_MNo.Size = new System.Drawing.Size(306, 20);
        this.Txt_MNo.TabIndex = 1;
        this.Txt_MNo.TextChanged += new System.EventHandler(this.Txt_MNo_TextChanged);
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Cursor = System.Windows.Forms.Cursors.Default;
        this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label5.ForeColor = System.Drawing.Color.Black;
        this.label5.Location = new System.Drawing.Point(6, 24);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(204, 16);
        this.label5.TabIndex = 0;
        this.label5.Text = "Firma unvanı veya vergi kimlik no";
        // 
        // Txt_KAd
        // 
        this.Txt_KAd.ForeColor = System.Drawing.Color.Black;
        this.Txt_KAd.Location = new System.Drawing.Point(3, 87);
        this.Txt_KAd.Name = "Txt_KAd";
        this.Txt_KAd.Size = new System.Drawing.Size(214, 20);
        this.Txt_KAd.TabIndex = 3;
        this.Txt_KAd.TextChanged += new System.EventHandler(this.Txt_MNo_TextChanged);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Cursor = System.Windows.Forms.Cursors.Default;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label1.ForeColor = System.Drawing.Color.Black;
        this.label1.Location = new System.Drawing.Point(6, 69);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(201, 16);
        this.label1.TabIndex = 2;
        this.label1.Text = "Kullanıcı adı veya e-posta adresi";
        // 
        // Chk_Hatirla
        // 
        this.Chk_Hatirla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.Chk_Hatirla.AutoSize = true;
        this.Chk_Hatirla.ForeColor = System.Drawing.Color.Black;
        this.Chk_Hatirla.Location = new System.Drawing.Point(312, 81);
        this.Chk_Hatirla.Name = "Chk_Hatirla";
        this.Chk_Hatirla.Size = new System.Drawing.Size(78, 17);
        this.Chk_Hatirla.TabIndex = 7;
        this.Chk_Hatirla.TabStop = false;
        this.Chk_Hatirla.Text = "Beni hatırla";
        this.Chk_Hatirla.UseVisualStyleBackColor = true;
        this.Chk_Hatirla.Visible = false;
        // 
        // Lbl_Parola
        // 
        this.Lbl_Parola.AutoSize = true;
        this.Lbl_Parola.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Parola.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Parola.ForeColor = System.Drawing.Color.Black;
        this.Lbl_Parola.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_Parola.Location = new System.Drawing.Point(6, 111);
        this.Lbl_Parola.Name = "Lbl_Parola";
        this.Lbl_Parola.Size = new System.Drawing.Size(118, 13);
        this.Lbl_Parola.TabIndex = 8;
        this.Lbl_Parola.Text = "Parolamı Hatırlamıyorum";
        this.Lbl_Parola.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.TBilgi.SetToolTip(this.Lbl_Parola, "Şifre hatırlatma servisi");
        this.Lbl_Parola.Click += new System.EventHandler(this.Lbl_Parola_Click);
        // 
        // Txt_Şifre
        // 
        this.Txt_Şifre.ForeColor = System.Drawing.Color.Black;
        this.Txt_Şifre.Location = new System.Drawing.Point(225, 87);
        this.Txt_Şifre.Name = "Txt_Şifre";
        this.Txt_Şifre.PasswordChar = '#';
        this.Txt_Şifre.Size = new System.Drawing.Size(84, 20);
        this.Txt_Şifre.TabIndex = 5;
        this.Txt_Şifre.TextChanged += new System.EventHandler(this.Txt_MNo_TextChanged);
        this.Txt_Şifre.Enter += new System.EventHandler(this.Txt_Şifre_Enter);
        this.Txt_Şifre.Leave += new System.EventHandler(this.Txt_Şifre_Leave);
        // 
        // label20
        // 
        this.label20.AutoSize = true;
        this.label20.Cursor = System.Windows.Forms.Cursors.Default;
        this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label20.ForeColor = System.Drawing.Color.Black;
        this.label20.Location = new System.Drawing.Point(229, 69);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(44, 16);
        this.label20.TabIndex = 4;
        this.label20.Text = "Şifresi";
        // 
        // Btn_Vazgeç
        // 
        this.Btn_Vazgeç.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.Btn_Vazgeç.AutoSize = true;
        this.Btn_Vazgeç.BackColor = System.Drawing.Color.Red;
        this.Btn_Vazgeç.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Btn_Vazgeç.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Btn_Vazgeç.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Btn_Vazgeç.ForeColor = System.Drawing.Color.White;
        this.Btn_Vazgeç.Location = new System.Drawing.Point(329, 134);
        this.Btn_Vazgeç.Name = "Btn_Vazgeç";
        this.Btn_Vazgeç.Size = new System.Drawing.Size(69, 26);
        this.Btn_Vazgeç.TabIndex = 11;
        this.Btn_Vazgeç.Text = "Vazgeç";
        this.Btn_Vazgeç.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        this.Btn_Vazgeç.UseVisualStyleBackColor = false;
        this.Btn_Vazgeç.Click += new System.EventHandler(this.Btn_Vazgeç_Click);
        // 
        // Btn_Giriş
        // 
        this.Btn_Giriş.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.Btn_Giriş.AutoSize = true;
        this.Btn_Giriş.BackColor = System.Drawing.Color.DarkGreen;
        this.Btn_Giriş.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Btn_Giriş.Enabled = false;
        this.Btn_Giriş.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Btn_Giriş.ForeColor = System.Drawing.Color.White;
        this.Btn_Giriş.Location = new System.Drawing.Point(271, 134);
        this.Btn_Giriş.Name = "Btn_Giriş";
        this.Btn_Giriş.Size = new System.Drawing.Size(57, 26);
        this.Btn_Giriş.TabIndex = 10;
        this.Btn_Giriş.Text = "Giriş";
        this.Btn_Giriş.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.Btn_Giriş.UseVisualStyleBackColor = false;
        this.Btn_Giriş.EnabledChanged += new System.EventHandler(this.Btn_Giriş_EnabledChanged);
        this.Btn_Giriş.Click += new System.EventHandler(this.Btn_Giriş_Click);
        // 
        // label2
        // 
        this.label2.BackColor = System.Drawing.Color.Black;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label2.ForeColor = System.Drawing.Color.White;
        this.label2.Location = new System.Drawing.Point(3, 3);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(395, 18);
        this.label2.TabIndex = 0;
        this.label2.Text = "Yetkili kullanıcı ve şifresini giriniz";
        this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // Başlik
        // 
        this.Başlik.BackColor = System.Drawing.Color.Transparent;
        this.Başlik.Dock = System.Windows.Forms.DockStyle.Top;
        this.Başlik.Location = new System.Drawing.Point(0, 0);
        this.Başlik.Name = "Başlik";
        this.Başlik.Size = new System.Drawing.Size(413, 24);
        this.Başlik.TabIndex = 0;
        // 
        // FrmGiriş
        // 
        this.AcceptButton = this.Btn_Giriş;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(150)))), ((int)(((byte)(66)))));
        this.CancelButton = this.Btn_Vazgeç;
        this.ClientSize = new System.Drawing.Size(413, 391);
        this.Controls.Add(this.Pnl_Giriş);
        this.Controls.Add(this.Pnl_Bilgi);
        this.Controls.Add(this.PicLogo);
        this.Controls.Add(this.Başlik);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "FrmGiriş";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Giriş formu";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.FrmGiriş_Load);
        this.Shown += new System.EventHandler(this.FrmGiriş_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.PicLogo)).EndInit();
        this.Pnl_Bilgi.ResumeLayout(false);
        this.Pnl_Bilgi.PerformLayout();
        this.Pnl_Giriş.ResumeLayout(false);
        this.Pnl_Giriş.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    internal System.Windows.Forms.PictureBox PicLogo;
    internal System.Windows.Forms.Label label4;
    internal System.Windows.Forms.Label Lbl_Derleme;
    internal System.Windows.Forms.Label Lbl_Sürüm;
    internal System.Windows.Forms.Label Label3;
    internal System.Windows.Forms.Label Lbl_Tarih;
    internal System.Windows.Forms.Label Lbl1;
    internal System.Windows.Forms.Label LblCopyRight;
    Ex_RichTextBox Rtf_1;
    System.Windows.Forms.Panel Pnl_Bilgi;
    System.Windows.Forms.Panel Pnl_Giriş;
    internal System.Windows.Forms.Label label2;
    internal System.Windows.Forms.Button Btn_Vazgeç;
    internal System.Windows.Forms.Button Btn_Giriş;
    System.Windows.Forms.TextBox Txt_MNo;
    System.Windows.Forms.Label label5;
    System.Windows.Forms.TextBox Txt_KAd;
    System.Windows.Forms.Label label1;
    System.Windows.Forms.CheckBox Chk_Hatirla;
    System.Windows.Forms.Label Lbl_Parola;
    System.Windows.Forms.TextBox Txt_Şifre;
    System.Windows.Forms.Label label20;
    System.Windows.Forms.Label Lbl_Gizle;
    System.Windows.Forms.Label Lbl_YeniLisans;
    System.Windows.Forms.ToolTip TBilgi;
    System.Windows.Forms.Label Lbl_Test5l;
    System.Windows.Forms.Label Lbl_Test5;
    System.Windows.Forms.CheckBox Chk_Sorma;
}
