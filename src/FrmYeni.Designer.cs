using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

public partial class FrmYeni : Form {

	Başlik Başlik;
	Panel Pnl_Firma;
	TextBox Txt_MNo;
	Label label5;
	TextBox Txt_KAd;
	Label label1;
	TextBox Txt_Şifre;
	Label label20;
	internal Button Btn_Vazgeç;
	internal Button Btn_Giriş;
	internal Label label2;
	internal PictureBox PicLogo;
	TextBox Txt_VKN;
	Label label3;
	ToolTip TBilgi;
	TextBox Txt_Adres;
	Label label4;
	Panel Pnl_User;
	internal Label label9;
	Label label6;
	TextBox Txt_Şifre2;
	Label Lbl_Kod;
	TextBox Txt_Doğrula;
	Label label7;
	TextBox Txt_Posta;
	Label Lbl_Test5l;
	Label Lbl_Test5;
	Label Lbl_Fiyat;
	Label Lbl_6698;
	Label Lbl_Sözleşme;
	Label label10;
	CheckBox Chk_Okudum;
	Label Lbl_Doğrula;
	Label label8;
	private System.ComponentModel.IContainer components = null;

	protected override void Dispose(bool disposing) {
		if(disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	[System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		this.Pnl_Firma = new System.Windows.Forms.Panel();
		this.label10 = new System.Windows.Forms.Label();
		this.Chk_Okudum = new System.Windows.Forms.CheckBox();
		this.Lbl_Fiyat = new System.Windows.Forms.Label();
		this.Lbl_6698 = new System.Windows.Forms.Label();
		this.Lbl_Sözleşme = new System.Windows.Forms.Label();
		this.Txt_Adres = new System.Windows.Forms.TextBox();
		this.label4 = new System.Windows.Forms.Label();
		this.Txt_VKN = new System.Windows.Forms.TextBox();
		this.label3 = new System.Windows.Forms.Label();
		this.Txt_MNo = new System.Windows.Forms.TextBox();
		this.label5 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.Txt_KAd = new System.Windows.Forms.TextBox();
		this.label1 = new System.Windows.Forms.Label();
		this.Txt_Şifre = new System.Windows.Forms.TextBox();
		this.label20 = new System.Windows.Forms.Label();
		this.Btn_Vazgeç = new System.Windows.Forms.Button();
		this.Btn_Giriş = new System.Windows.Forms.Button();
		this.PicLogo = new System.Windows.Forms.PictureBox();
		this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
		this.Lbl_Test5l = new System.Windows.Forms.Label();
		this.Lbl_Kod = new System.Windows.Forms.Label();
		this.Lbl_Doğrula = new System.Windows.Forms.Label();
		this.Pnl_User = new System.Windows.Forms.Panel();
		this.Lbl_Test5 = new System.Windows.Forms.Label();
		this.Txt_Doğrula = new System.Windows.Forms.TextBox();
		this.label7 = new System.Windows.Forms.Label();
		this.Txt_Posta = new System.Windows.Forms.TextBox();
		this.label6 = new System.Windows.Forms.Label();
		this.Txt_Şifre2 = new System.Windows.Forms.TextBox();
		this.label9 = new System.Windows.Forms.Label();
		this.label8 = new System.Windows.Forms.Label();
		this.Başlik = new Başlik();
		this.Pnl_Firma.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.PicLogo)).BeginInit();
		this.Pnl_User.SuspendLayout();
		this.SuspendLayout();
		// 
		// Pnl_Firma
		// 
		this.Pnl_Firma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Pnl_Firma.Controls.Add(this.label10);
		this.Pnl_Firma.Controls.Add(this.Chk_Okudum);
		this.Pnl_Firma.Controls.Add(this.Lbl_Fiyat);
		this.Pnl_Firma.Controls.Add(this.Lbl_6698);
		this.Pnl_Firma.Controls.Add(this.Lbl_Sözleşme);
		this.Pnl_Firma.Controls.Add(this.Txt_Adres);
		this.Pnl_Firma.Controls.Add(this.label4);
		this.Pnl_Firma.Controls.Add(this.Txt_VKN);
		this.Pnl_Firma.Controls.Add(this.label3);
		this.Pnl_Firma.Controls.Add(this.Txt_MNo);
		this.Pnl_Firma.Controls.Add(this.label5);
		this.Pnl_Firma.Controls.Add(this.label2);
		this.Pnl_Firma.Location = new System.Drawing.Point(4, 100);
		this.Pnl_Firma.Name = "Pnl_Firma";
		this.Pnl_Firma.Size = new System.Drawing.Size(403, 157);
		this.Pnl_Firma.TabIndex = 0;
		// 
		// label10
		// 
		this.label10.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.label10.AutoSize = true;
		this.label10.Cursor = System.Windows.Forms.Cursors.Hand;
		this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.label10.ForeColor = System.Drawing.Color.Black;
		this.label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.label10.Location = new System.Drawing.Point(96, 115);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(91, 13);
		this.label10.TabIndex = 7;
		this.label10.Text = "Gizlilik Sözleşmesi";
		this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.TBilgi.SetToolTip(this.label10, "Gizlilik sözleşmesini okumak için tıklayın");
		this.label10.Visible = false;
		this.label10.Click += new System.EventHandler(this.Lbl_Sözleşme_Click);
		// 
		// Chk_Okudum
		// 
		this.Chk_Okudum.AutoSize = true;
		this.Chk_Okudum.Checked = true;
		this.Chk_Okudum.CheckState = System.Windows.Forms.CheckState.Checked;
		this.Chk_Okudum.ForeColor = System.Drawing.Color.Black;
		this.Chk_Okudum.Location = new System.Drawing.Point(6, 136);
		this.Chk_Okudum.Name = "Chk_Okudum";
		this.Chk_Okudum.Size = new System.Drawing.Size(395, 17);
		this.Chk_Okudum.TabIndex = 10;
		this.Chk_Okudum.TabStop = false;
		this.Chk_Okudum.Text = "Sözleşmeleri, 6698 SK Bilgilendirme Metnini, Fiyat Listesini Okudum ve Anladım";
		this.TBilgi.SetToolTip(this.Chk_Okudum, "Bu metinleri okumak için ilgili düğmelere tıklayınız.");
		this.Chk_Okudum.UseVisualStyleBackColor = true;
		this.Chk_Okudum.CheckedChanged += new System.EventHandler(this.Txt_MNo_TextChanged);
		// 
		// Lbl_Fiyat
		// 
		this.Lbl_Fiyat.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.Lbl_Fiyat.AutoSize = true;
		this.Lbl_Fiyat.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Lbl_Fiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Lbl_Fiyat.ForeColor = System.Drawing.Color.Black;
		this.Lbl_Fiyat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.Lbl_Fiyat.Location = new System.Drawing.Point(327, 115);
		this.Lbl_Fiyat.Name = "Lbl_Fiyat";
		this.Lbl_Fiyat.Size = new System.Drawing.Size(68, 13);
		this.Lbl_Fiyat.TabIndex = 9;
		this.Lbl_Fiyat.Text = "Fiyatlandırma";
		this.Lbl_Fiyat.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.TBilgi.SetToolTip(this.Lbl_Fiyat, "Fiyat listesini görmek ve\r\nFiyatlandırma politikamızı okumak için tıklayın");
		this.Lbl_Fiyat.Visible = false;
		this.Lbl_Fiyat.Click += new System.EventHandler(this.Lbl_Sözleşme_Click);
		// 
		// Lbl_6698
		// 
		this.Lbl_6698.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.Lbl_6698.AutoSize = true;
		this.Lbl_6698.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Lbl_6698.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Lbl_6698.ForeColor = System.Drawing.Color.Black;
		this.Lbl_6698.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.Lbl_6698.Location = new System.Drawing.Point(188, 115);
		this.Lbl_6698.Name = "Lbl_6698";
		this.Lbl_6698.Size = new System.Drawing.Size(138, 13);
		this.Lbl_6698.TabIndex = 8;
		this.Lbl_6698.Text = "6698 SK Bilgilendirme Metni";
		this.Lbl_6698.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.TBilgi.SetToolTip(this.Lbl_6698, "6698 Sayılı Kanun uyarınca\r\n\"Bilgilendirme Metnini\" okumak için tıklayın");
		this.Lbl_6698.Visible = false;
		this.Lbl_6698.Click += new System.EventHandler(this.Lbl_Sözleşme_Click);
		// 
		// Lbl_Sözleşme
		// 
		this.Lbl_Sözleşme.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.Lbl_Sözleşme.AutoSize = true;
		this.Lbl_Sözleşme.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Lbl_Sözleşme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Lbl_Sözleşme.ForeColor = System.Drawing.Color.Black;
		this.Lbl_Sözleşme.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.Lbl_Sözleşme.Location = new System.Drawing.Point(3, 115);
		this.Lbl_Sözleşme.Name = "Lbl_Sözleşme";
		this.Lbl_Sözleşme.Size = new System.Drawing.Size(92, 13);
		this.Lbl_Sözleşme.TabIndex = 6;
		this.Lbl_Sözleşme.Text = "Lisans Sözleşmesi";
		this.Lbl_Sözleşme.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.TBilgi.SetToolTip(this.Lbl_Sözleşme, "Program kullanım ve lisanslama sözleşmesini okumak için tıklayın");
		this.Lbl_Sözleşme.Visible = false;
		this.Lbl_Sözleşme.Click += new System.EventHandler(this.Lbl_Sözleşme_Click);
		// 
		// Txt_Adres
		// 
		this.Txt_Adres.ForeColor = System.Drawing.Color.Black;
		this.Txt_Adres.Location = new System.Drawing.Point(3, 86);
		this.Txt_Adres.MaxLength = 200;
		this.Txt_Adres.Name = "Txt_Adres";
		this.Txt_Adres.Size = new System.Drawing.Size(395, 20);
		this.Txt_Adres.TabIndex = 5;
		this.Txt_Adres.TextChanged += new System.EventHandler(this.Txt_MNo_TextChanged);
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Cursor = System.Windows.Forms.Cursors.Default;
		this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.label4.ForeColor = System.Drawing.Color.Black;
		this.label4.Location = new System.Drawing.Point(3, 67);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(46, 16);
		this.label4.TabIndex = 4;
		this.label4.Text = "Adresi";
		// 
		// Txt_VKN
		// 
		this.Txt_VKN.ForeColor = System.Drawing.Color.Black;
		this.Txt_VKN.Location = new System.Drawing.Point(320, 41);
		this.Txt_VKN.MaxLength = 200;
		this.Txt_VKN.Name = "Txt_VKN";
		this.Txt_VKN.Size = new System.Drawing.Size(78, 20);
		this.Txt_VKN.TabIndex = 3;
		this.Txt_VKN.TextChanged += new System.EventHandler(this.Txt_MNo_TextChanged);
		this.Txt_VKN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_VKN_KeyPress);
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Cursor = System.Windows.Forms.Cursors.Default;
		this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.label3.ForeColor = System.Drawing.Color.Black;
		this.label3.Location = new System.Drawing.Point(320, 23);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(60, 16);
		this.label3.TabIndex = 2;
		this.label3.Text = "Vergi No";
		// 
		// Txt_MNo
		// 
		this.Txt_MNo.ForeColor = System.Drawing.Color.Black;
		this.Txt_MNo.Location = new System.Drawing.Point(3, 41);
		this.Txt_MNo.MaxLength = 200;
		this.Txt_MNo.Name = "Txt_MNo";
		this.Txt_MNo.Size = new System.Drawing.Size(311, 20);
		this.Txt_MNo.TabIndex = 1;
		this.Txt_MNo.TextChanged += new System.EventHandler(this.Txt_MNo_TextChanged);
		this.Txt_MNo.Leave += new System.EventHandler(this.Txt_MNo_Leave);
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Cursor = System.Windows.Forms.Cursors.Default;
		this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.label5.ForeColor = System.Drawing.Color.Black;
		this.label5.Location = new System.Drawing.Point(3, 23);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(83, 16);
		this.label5.TabIndex = 0;
		this.label5.Text = "Firma unvanı";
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
		this.label2.Text = "Firma fatura bilgilerini giriniz";
		this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		// 
		// Txt_KAd
		// 
		this.Txt_KAd.ForeColor = System.Drawing.Color.Black;
		this.Txt_KAd.Location = new System.Drawing.Point(3, 43);
		this.Txt_KAd.MaxLength = 200;
		this.Txt_KAd.Name = "Txt_KAd";
		this.Txt_KAd.Size = new System.Drawing.Size(219, 20);
		this.Txt_KAd.TabIndex = 1;
		this.Txt_KAd.TextChanged += new System.EventHandler(this.Txt_MNo_TextChanged);
		this.Txt_KAd.Leave += new System.EventHandler(this.Txt_KAd_Leave);
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Cursor = System.Windows.Forms.Cursors.Default;
		this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.label1.ForeColor = System.Drawing.Color.Black;
		this.label1.Location = new System.Drawing.Point(3, 25);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(78, 16);
		this.label1.TabIndex = 0;
		this.label1.Text = "Kullanıcı adı";
		// 
		// Txt_Şifre
		// 
		this.Txt_Şifre.ForeColor = System.Drawing.Color.Black;
		this.Txt_Şifre.Location = new System.Drawing.Point(228, 43);
		this.Txt_Şifre.MaxLength = 200;
		this.Txt_Şifre.Name = "Txt_Şifre";
		this.Txt_Şifre.PasswordChar = '#';
		this.Txt_Şifre.Size = new System.Drawing.Size(82, 20);
		this.Txt_Şifre.TabIndex = 3;
		this.Txt_Şifre.TextChanged += new System.EventHandler(this.Txt_MNo_TextChanged);
		// 
		// label20
		// 
		this.label20.AutoSize = true;
		this.label20.Cursor = System.Windows.Forms.Cursors.Default;
		this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.label20.ForeColor = System.Drawing.Color.Black;
		this.label20.Location = new System.Drawing.Point(228, 25);
		this.label20.Name = "label20";
		this.label20.Size = new System.Drawing.Size(44, 16);
		this.label20.TabIndex = 2;
		this.label20.Text = "Şifresi";
		// 
		// Btn_Vazgeç
		// 
		this.Btn_Vazgeç.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		this.Btn_Vazgeç.AutoSize = true;
		this.Btn_Vazgeç.BackColor = System.Drawing.Color.Red;
		this.Btn_Vazgeç.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Btn_Vazgeç.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.Btn_Vazgeç.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Btn_Vazgeç.ForeColor = System.Drawing.Color.White;
		this.Btn_Vazgeç.Location = new System.Drawing.Point(267, 400);
		this.Btn_Vazgeç.Name = "Btn_Vazgeç";
		this.Btn_Vazgeç.Size = new System.Drawing.Size(69, 26);
		this.Btn_Vazgeç.TabIndex = 3;
		this.Btn_Vazgeç.Text = "Vazgeç";
		this.Btn_Vazgeç.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
		this.Btn_Vazgeç.UseVisualStyleBackColor = false;
		this.Btn_Vazgeç.Click += new System.EventHandler(this.Btn_Vazgeç_Click);
		// 
		// Btn_Giriş
		// 
		this.Btn_Giriş.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		this.Btn_Giriş.AutoSize = true;
		this.Btn_Giriş.BackColor = System.Drawing.Color.DarkGreen;
		this.Btn_Giriş.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Btn_Giriş.Enabled = false;
		this.Btn_Giriş.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Btn_Giriş.ForeColor = System.Drawing.Color.White;
		this.Btn_Giriş.Location = new System.Drawing.Point(338, 400);
		this.Btn_Giriş.Name = "Btn_Giriş";
		this.Btn_Giriş.Size = new System.Drawing.Size(68, 26);
		this.Btn_Giriş.TabIndex = 2;
		this.Btn_Giriş.Text = "Gönder";
		this.Btn_Giriş.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.Btn_Giriş.UseVisualStyleBackColor = false;
		this.Btn_Giriş.Click += new System.EventHandler(this.Btn_Giriş_Click);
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
		this.PicLogo.TabIndex = 60;
		this.PicLogo.TabStop = false;
		this.PicLogo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicLogo_MouseClick);
		this.PicLogo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PicLogo_MouseMove);
		// 
		// Lbl_Test5l
		// 
		this.Lbl_Test5l.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.Lbl_Test5l.AutoSize = true;
		this.Lbl_Test5l.Cursor = System.Windows.Forms.Cursors.Default;
		this.Lbl_Test5l.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Lbl_Test5l.ForeColor = System.Drawing.Color.Black;
		this.Lbl_Test5l.Location = new System.Drawing.Point(333, 109);
		this.Lbl_Test5l.Name = "Lbl_Test5l";
		this.Lbl_Test5l.Size = new System.Drawing.Size(60, 16);
		this.Lbl_Test5l.TabIndex = 11;
		this.Lbl_Test5l.Text = "Girilmedi";
		this.TBilgi.SetToolTip(this.Lbl_Test5l, "Doğrulama kodu girişi");
		this.Lbl_Test5l.Visible = false;
		// 
		// Lbl_Kod
		// 
		this.Lbl_Kod.AutoSize = true;
		this.Lbl_Kod.Cursor = System.Windows.Forms.Cursors.Default;
		this.Lbl_Kod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Lbl_Kod.ForeColor = System.Drawing.Color.Black;
		this.Lbl_Kod.Location = new System.Drawing.Point(316, 69);
		this.Lbl_Kod.Name = "Lbl_Kod";
		this.Lbl_Kod.Size = new System.Drawing.Size(58, 16);
		this.Lbl_Kod.TabIndex = 8;
		this.Lbl_Kod.Text = "Kodu Gir";
		this.TBilgi.SetToolTip(this.Lbl_Kod, "Doğrulama kodunu girin");
		this.Lbl_Kod.Visible = false;
		// 
		// Lbl_Doğrula
		// 
		this.Lbl_Doğrula.AutoSize = true;
		this.Lbl_Doğrula.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Lbl_Doğrula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Lbl_Doğrula.ForeColor = System.Drawing.Color.Black;
		this.Lbl_Doğrula.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.Lbl_Doğrula.Location = new System.Drawing.Point(225, 91);
		this.Lbl_Doğrula.Name = "Lbl_Doğrula";
		this.Lbl_Doğrula.Size = new System.Drawing.Size(86, 13);
		this.Lbl_Doğrula.TabIndex = 10;
		this.Lbl_Doğrula.Text = "Doğrulama Kodu";
		this.Lbl_Doğrula.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.TBilgi.SetToolTip(this.Lbl_Doğrula, "E-Posta adresini doğrulama kodu almak için tıklayın");
		this.Lbl_Doğrula.Visible = false;
		this.Lbl_Doğrula.VisibleChanged += new System.EventHandler(this.Lbl_Doğrula_VisibleChanged);
		this.Lbl_Doğrula.Click += new System.EventHandler(this.Lbl_Doğrula_Click);
		// 
		// Pnl_User
		// 
		this.Pnl_User.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.Pnl_User.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Pnl_User.Controls.Add(this.Lbl_Test5l);
		this.Pnl_User.Controls.Add(this.Lbl_Test5);
		this.Pnl_User.Controls.Add(this.Lbl_Doğrula);
		this.Pnl_User.Controls.Add(this.Lbl_Kod);
		this.Pnl_User.Controls.Add(this.Txt_Doğrula);
		this.Pnl_User.Controls.Add(this.label7);
		this.Pnl_User.Controls.Add(this.Txt_Posta);
		this.Pnl_User.Controls.Add(this.label6);
		this.Pnl_User.Controls.Add(this.Txt_Şifre2);
		this.Pnl_User.Controls.Add(this.label9);
		this.Pnl_User.Controls.Add(this.label1);
		this.Pnl_User.Controls.Add(this.Txt_KAd);
		this.Pnl_User.Controls.Add(this.label20);
		this.Pnl_User.Controls.Add(this.Txt_Şifre);
		this.Pnl_User.Location = new System.Drawing.Point(4, 264);
		this.Pnl_User.Name = "Pnl_User";
		this.Pnl_User.Size = new System.Drawing.Size(403, 130);
		this.Pnl_User.TabIndex = 1;
		// 
		// Lbl_Test5
		// 
		this.Lbl_Test5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.Lbl_Test5.AutoSize = true;
		this.Lbl_Test5.BackColor = System.Drawing.Color.Black;
		this.Lbl_Test5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Lbl_Test5.ForeColor = System.Drawing.Color.White;
		this.Lbl_Test5.Location = new System.Drawing.Point(319, 111);
		this.Lbl_Test5.Name = "Lbl_Test5";
		this.Lbl_Test5.Size = new System.Drawing.Size(13, 13);
		this.Lbl_Test5.TabIndex = 10;
		this.Lbl_Test5.Text = "?";
		this.Lbl_Test5.Visible = false;
		this.Lbl_Test5.BackColorChanged += new System.EventHandler(this.Lbl_Test5_BackColorChanged);
		// 
		// Txt_Doğrula
		// 
		this.Txt_Doğrula.ForeColor = System.Drawing.Color.Black;
		this.Txt_Doğrula.Location = new System.Drawing.Point(316, 87);
		this.Txt_Doğrula.MaxLength = 200;
		this.Txt_Doğrula.Name = "Txt_Doğrula";
		this.Txt_Doğrula.PasswordChar = '#';
		this.Txt_Doğrula.Size = new System.Drawing.Size(82, 20);
		this.Txt_Doğrula.TabIndex = 9;
		this.Txt_Doğrula.Visible = false;
		this.Txt_Doğrula.TextChanged += new System.EventHandler(this.Txt_MNo_TextChanged);
		// 
		// label7
		// 
		this.label7.AutoSize = true;
		this.label7.Cursor = System.Windows.Forms.Cursors.Default;
		this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.label7.ForeColor = System.Drawing.Color.Black;
		this.label7.Location = new System.Drawing.Point(3, 69);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(96, 16);
		this.label7.TabIndex = 6;
		this.label7.Text = "E-Posta adresi";
		// 
		// Txt_Posta
		// 
		this.Txt_Posta.ForeColor = System.Drawing.Color.Black;
		this.Txt_Posta.Location = new System.Drawing.Point(3, 87);
		this.Txt_Posta.MaxLength = 200;
		this.Txt_Posta.Name = "Txt_Posta";
		this.Txt_Posta.Size = new System.Drawing.Size(219, 20);
		this.Txt_Posta.TabIndex = 7;
		this.Txt_Posta.TextChanged += new System.EventHandler(this.Txt_Posta_TextChanged);
		// 
		// label6
		// 
		this.label6.AutoSize = true;
		this.label6.Cursor = System.Windows.Forms.Cursors.Default;
		this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.label6.ForeColor = System.Drawing.Color.Black;
		this.label6.Location = new System.Drawing.Point(316, 25);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(77, 16);
		this.label6.TabIndex = 4;
		this.label6.Text = "Şifre Tekrar";
		// 
		// Txt_Şifre2
		// 
		this.Txt_Şifre2.ForeColor = System.Drawing.Color.Black;
		this.Txt_Şifre2.Location = new System.Drawing.Point(316, 43);
		this.Txt_Şifre2.MaxLength = 200;
		this.Txt_Şifre2.Name = "Txt_Şifre2";
		this.Txt_Şifre2.PasswordChar = '#';
		this.Txt_Şifre2.Size = new System.Drawing.Size(82, 20);
		this.Txt_Şifre2.TabIndex = 5;
		this.Txt_Şifre2.TextChanged += new System.EventHandler(this.Txt_MNo_TextChanged);
		// 
		// label9
		// 
		this.label9.BackColor = System.Drawing.Color.Black;
		this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.label9.ForeColor = System.Drawing.Color.White;
		this.label9.Location = new System.Drawing.Point(3, 3);
		this.label9.Name = "label9";
		this.label9.Size = new System.Drawing.Size(395, 18);
		this.label9.TabIndex = 0;
		this.label9.Text = "Programı kullanmaya tam yetkili kişinin bilgilerini giriniz";
		this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		// 
		// label8
		// 
		this.label8.AutoSize = true;
		this.label8.Cursor = System.Windows.Forms.Cursors.Default;
		this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.label8.ForeColor = System.Drawing.Color.Black;
		this.label8.Location = new System.Drawing.Point(35, 405);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(233, 16);
		this.label8.TabIndex = 61;
		this.label8.Text = "Tüm bilgileri tam ve doğru girmelisiniz.";
		// 
		// Başlik
		// 
		this.Başlik.BackColor = System.Drawing.Color.Transparent;
		this.Başlik.Dock = System.Windows.Forms.DockStyle.Top;
		this.Başlik.Location = new System.Drawing.Point(0, 0);
		this.Başlik.Name = "Başlik";
		this.Başlik.Size = new System.Drawing.Size(411, 24);
		this.Başlik.TabIndex = 1;
		// 
		// FrmYeni
		// 
		this.AcceptButton = this.Btn_Giriş;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(150)))), ((int)(((byte)(66)))));
		this.CancelButton = this.Btn_Vazgeç;
		this.ClientSize = new System.Drawing.Size(411, 429);
		this.Controls.Add(this.label8);
		this.Controls.Add(this.Pnl_User);
		this.Controls.Add(this.Pnl_Firma);
		this.Controls.Add(this.PicLogo);
		this.Controls.Add(this.Başlik);
		this.Controls.Add(this.Btn_Vazgeç);
		this.Controls.Add(this.Btn_Giriş);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Name = "FrmYeni";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "gg";
		this.Load += new System.EventHandler(this.FrmYeni_Load);
		this.Pnl_Firma.ResumeLayout(false);
		this.Pnl_Firma.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.PicLogo)).EndInit();
		this.Pnl_User.ResumeLayout(false);
		this.Pnl_User.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
}
