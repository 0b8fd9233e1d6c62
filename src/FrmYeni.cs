/*
 * A form that gathers company billing details and a user account, then submits a new license
 * request. Every edit in the form reruns Txt_MNo_TextChanged, which enables the send button only
 * when all field rules hold. A valid e-mail address reveals the verification link, whose click
 * mails a code kept in DoğrulamaKodu. The user must type that code back before sending.
 * Btn_Giriş_Click passes the fields to MSSQL.Yeni_Lisans_Talebi and counts its own calls in
 * HataSay.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

public partial class FrmYeni : Form {

	int HataSay;
	string DoğrulamaKodu;

	public FrmYeni() {
		InitializeComponent();
	}

	void FrmYeni_Load(object sender, EventArgs e) {
		EkranDizayn();
	}

	void EkranDizayn() {
		this.Icon = Ana.IkonÖğren();
		Başlik.Başlat(this.Icon, Application.ProductName + " Yeni Lisans Talebi", false, true);
		PicLogo.Image = Ana.LogoÖğren();
	}

	void PicLogo_MouseMove(object sender, MouseEventArgs e) {
		// The hand cursor appears only inside the logo area where 293 < X < 397 and 293 < Y is
		// replaced by 45 < Y < 55, all bounds exclusive.
		if(e.X > 293 & e.X < 397 & e.Y > 45 & e.Y < 55) PicLogo.Cursor = Cursors.Hand; else PicLogo.Cursor = Cursors.Default;
	}

	void PicLogo_MouseClick(object sender, MouseEventArgs e) {
		// The cursor doubles as a hit test: it is a hand only if the last mouse move was inside
		// that area.
		if(PicLogo.Cursor == Cursors.Hand) Process.Start(Web_Adres.Url);
	}

	void Btn_Vazgeç_Click(object sender, EventArgs e) {
		this.Close();
	}

	void Btn_Giriş_Click(object sender, EventArgs e) {
		// The count rises on every click, whatever the outcome, so a third click that leaves the
		// form open ends the application below.
		this.HataSay++;
		try {
			// Name, tax number, user name, password and e-mail all go through Secret.BasitŞifrele
			// with the same arguments; the address and Genel.ExeAdi() are passed unchanged.
			bool Yeni = MSSQL.Yeni_Lisans_Talebi(Secret.BasitŞifrele(Txt_MNo.Text,"+",""), Secret.BasitŞifrele(Txt_VKN.Text,"+",""), Txt_Adres.Text, Genel.ExeAdi(), Secret.BasitŞifrele(Txt_KAd.Text,"+",""), Secret.BasitŞifrele(Txt_Şifre.Text,"+",""), Secret.BasitŞifrele(Txt_Posta.Text,"+",""));
			if(Yeni) {
				string Msj = "Sayın: " + Txt_MNo.Text + "\nProgramlarımıza (" + Genel.ExeAdi() + ") gösterdiğiniz ilgi için teşekkürler. Lisans talebiniz alınmıştır. \n\nGereği en kısa zamanda (ortalama 1 saat içinde) yapılarak bildirdiğiniz bu e-posta adresi üzerinden size bilgi verilecektir.";
				Genel.Uyar(Msj, "Dikkat", "");
				Close();
			} else {
				// A false result means the request was not recorded; the message tells the user a
				// license already exists.
				Genel.Uyar("Bu program için belirtilen firmanın zaten lisans kaydı var!\n\nŞifrenizi unuttuysanız \"Parolamı Hatırlamıyorum\" düğmesini kullanınız. Yeni lisans talep ettiyseniz lütfen size onay e-postası gelene kadar bekleyiniz. Firma için alt kullanıcı talebiniz varsa firma yöneticisiyle görüşünüz. Diğer başka sorunlar için web sayfamızda belirtilen iletişim kanallarını kullanabilirsiniz.", "Dikkat", "");
			}
		} catch {
			Genel.Uyar("Talebinizin alınması sırasında bir hata oluştu!\nİnternet bağlantısında bir sorun olabilir!", "Dikkat", "");
		}
		if(this.HataSay > 2) {
			Genel.Uyar("Tekrarlanan aynı türden hata nedeniyle bu program kapatılacaktır!", "Dikkat", "");
			Ana.Bitir();
		}
	}

	void Txt_MNo_TextChanged(object sender, EventArgs e) {
		// The tax number passes in two ways: 11 characters that Genel.TCKimlikGeçerli accepts, or
		// exactly 10 characters with no further check. The password needs at least 4 characters
		// and must match the repeat field. The code needs at least 3 characters and must equal
		// DoğrulamaKodu.
		Btn_Giriş.Enabled = (Txt_MNo.TextLength > 2 && ((Txt_VKN.TextLength == 11 && Genel.TCKimlikGeçerli(Txt_VKN.Text,true))||Txt_VKN.TextLength == 10) && Txt_Adres.TextLength > 2 && Chk_Okudum.Checked && Txt_KAd.TextLength > 2 && Txt_Şifre.TextLength > 3 && Txt_Şifre.Text == Txt_Şifre2.Text && Txt_Doğrula.TextLength > 2 && Txt_Doğrula.Text == DoğrulamaKodu);
		// Changing the colour raises Lbl_Test5_BackColorChanged, which sets the status texts to
		// match.
		if(Txt_Doğrula.TextLength == 0) Lbl_Test5.BackColor = Color.Black; else if(Txt_Doğrula.Text == DoğrulamaKodu) Lbl_Test5.BackColor = Color.DarkGreen; else Lbl_Test5.BackColor = Color.Crimson;
	}

	void Txt_VKN_KeyPress(object sender, KeyPressEventArgs e) {
		e.Handled = ( !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) );
	}

	void Lbl_Test5_BackColorChanged(object sender, EventArgs e) {
		if(Lbl_Test5.BackColor == Color.Black) {
			Lbl_Test5l.ForeColor = Color.Black;
			Lbl_Test5.Text = "?";
			Lbl_Test5l.Text = "Girilmedi!";
		} else if(Lbl_Test5.BackColor == Color.DarkGreen) {
			Lbl_Test5l.ForeColor = Color.DarkBlue;
			Lbl_Test5.Text = "ü";
			Lbl_Test5l.Text = "Başarılı.";
		} else if(Lbl_Test5.BackColor == Color.Crimson) {
			Lbl_Test5l.ForeColor = Color.DarkRed;
			Lbl_Test5.Text = "X";
			Lbl_Test5l.Text = "Hatalı!";
		}
		Lbl_Test5.Font = (Lbl_Test5.BackColor == Color.DarkGreen) ? new Font("Wingdings", 8.25f) : new Font("Microsoft Sans Serif", 8.25f);
	}

	void Lbl_Doğrula_VisibleChanged(object sender, EventArgs e) {
		// Hiding the link discards the stored code and the typed code. It also re-enables the
		// link, so a new code can be requested for the new address.
		if(!Lbl_Doğrula.Visible) {
			DoğrulamaKodu = "";
			Txt_Doğrula.Visible = false;
			Txt_Doğrula.Text = "";
			Lbl_Kod.Visible = false;
			Lbl_Test5.Visible = false;
			Lbl_Test5l.Visible = false;
			Lbl_Doğrula.Enabled = true;
		}
	}

	void Lbl_Doğrula_Click(object sender, EventArgs e) {
		// Each click replaces any earlier code. The link stays disabled after a successful send
		// until the e-mail text changes.
		this.DoğrulamaKodu = EPosta.KodÜret(false);
		string Body = "KDV İade Otomasyonu programı lisans talebiniz için bildirdiğiniz e-posta adresi için aşağıdaki doğrulama kodu gönderilmiştir.<br><br>Doğrulama Kodu: <b>" + this.DoğrulamaKodu + "</b><br><br>Bu kodu (Crtl+C) kopyalayıp talep formunda sorulan kutuya (Crtl+V) yapıştırabilirsiniz. <br><br>İyi çalışmalar dileriz." + EPosta.EPostaMetniSonu();
		bool eGönderildi = EPosta.EPostaGönder(Txt_Posta.Text, "Doğrulama Kodu", Body, false);
		if(eGönderildi) {
			Genel.Uyar("E-Posta adresine bir doğrulama kodu gönderilmiştir.\nBu kodu lütfen ilgili doğrulama kodu kutusuna giriniz.", "Dikkat", "");
			Lbl_Doğrula.Enabled = false;
			this.Txt_Doğrula.Visible = true;
			this.Txt_Doğrula.Focus();
			this.Lbl_Kod.Visible = true;
			this.Lbl_Test5.Visible = true;
			this.Lbl_Test5l.Visible = true;
		} else {
			Genel.Uyar("Doğrulama kodu gönderiminde bir hata oluştu!\nE-Posta adresinizde veya genel internette bir hata olabilir.", "Dikkat", "");
		}
	}

	void Txt_Posta_TextChanged(object sender, EventArgs e) {
		// Setting the link to false first makes VisibleChanged run on every edit, even when the
		// new address is also valid. This clears any code tied to the old address.
		Lbl_Doğrula.Visible = false;
		Lbl_Doğrula.Visible = EPosta.EPostaAdresiGeçerli(Txt_Posta.Text);
		// The button state is recomputed because the code box may just have been cleared.
		Txt_MNo_TextChanged(null, null);
	}

	void Lbl_Sözleşme_Click(object sender, EventArgs e) {
		Genel.Uyar("Henüz yapılmadı!","Dikkat","");
	}

	void Txt_KAd_Leave(object sender, EventArgs e) {
		// This assignment raises TextChanged, so the button state is re-evaluated after the text
		// is normalised.
		Txt_KAd.Text = Genel.IlkHarflerBüyük(Txt_KAd.Text,true);
	}

	void Txt_MNo_Leave(object sender, EventArgs e) {
		Txt_MNo.Text = Genel.IlkHarflerBüyük(Txt_MNo.Text,false);
	}
}
