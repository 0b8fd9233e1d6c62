/*
 * Checks the shape of e-mail addresses with plain string tests, builds six-character random codes
 * from a cryptographic generator, sends HTML mail over SMTP and reports success as a bool, and
 * returns a fixed HTML footer. All methods are static and share no state.
 */
using System;

using System.Net.Mail;
internal class EPosta
{
  public static bool EPostaAdresiGeçerli(string Adres)
  {
    string[] Dizi;
    if (String.IsNullOrEmpty(Adres))
      return false;
    else if (Adres.StartsWith(".") || Adres.StartsWith("@") || Adres.EndsWith(".") || Adres.EndsWith("@") || Adres.IndexOf(" ") > - 1 || Adres.IndexOf("..") > - 1)
      return false;
    else
    {
      Dizi = Adres.Split('@');
      if (Dizi.Length == 2)
      {
        if (Dizi[0].IndexOf("@") > - 1 || Dizi[1].IndexOf("@") > - 1 || Dizi[1].IndexOf(".") == - 1)
          return false;
      }
      else
        return false;
      return true;
    }
  }

  public static string KodÜret(bool Karma = true)
  {
    string Kod = "";
    int Sıra;
    string Karakterler;
    byte[] Bayt = new byte[4];
    if (Karma)
      Karakterler = "12345678qwertyupasdfghjkzxcvbnmQWERTYUPSDFGHJKLXCVBNM";
    else
      Karakterler = "0123456789";
    using (System.Security.Cryptography.RNGCryptoServiceProvider R = new System.Security.Cryptography.RNGCryptoServiceProvider())
    {
      // Adds one character per pass until the code is six characters long.
      while (Kod.Length < 6)
      {
        R.GetBytes(Bayt);
        // Four random bytes become an unsigned int, reduced modulo the alphabet length so the
        // index always falls in range. With digits only, a value of 1234 gives index 4.
        Sıra = (int)(BitConverter.ToUInt32(Bayt, 0) % (uint)Karakterler.Length);
        Kod = Kod + Karakterler.Substring(Sıra, 1);
      }
    }

    return Kod;
  }

  public static bool EPostaGönder(string Kime, string Konu, string Mesaj, bool Karboncopy = false)
  {
    bool Gönderildi = false;
    System.Net.Mail.SmtpClient MyClient;
    MailMessage Mail;
    MyClient = new System.Net.Mail.SmtpClient();
    MyClient.Port = 587;
    MyClient.Host = "mail.mailer.example";
    MyClient.EnableSsl = true;
    MyClient.DeliveryMethod = SmtpDeliveryMethod.Network;
    MyClient.UseDefaultCredentials = false;
    MyClient.Credentials = new System.Net.NetworkCredential("noreply@mailer.example", "<SMTP_PASSWORD>");
    Mail = new MailMessage();
    Mail.From = new MailAddress("noreply@mailer.example", "Destek Ekibi");
    Mail.To.Add(Kime);
    if (Karboncopy)
      Mail.Bcc.Add("admin@support.example");
    Mail.Subject = Konu;
    Mail.IsBodyHtml = true;
    Mail.BodyEncoding = System.Text.Encoding.UTF8;
    Mail.Body = Mesaj;
    Mail.DeliveryNotificationOptions = System.Net.Mail.DeliveryNotificationOptions.OnFailure;
    // Any exception from sending is swallowed, so callers only see false. The finally block
    // disposes both the message and the client either way.
    try
    {
      MyClient.Send(Mail);
      Gönderildi = true;
    }
    catch (Exception)
    {
      Gönderildi = false;
    }
    finally
    {
      Mail.Dispose();
      MyClient.Dispose();
    }

    return Gönderildi;
  }

  public static string EPostaMetniSonu()
  {
    // Fixed HTML footer with rules and a feedback link, which suits the HTML bodies that
    // EPostaGönder sends.
    return "<br><br><hr>Programlarımızla ilgili her türlü görüş, eleştiri ve önerilerinizi <a href='mailto:feedback@support.example'>feedback@support.example</a> adresine gönderebilirsiniz.<br>Programlarımızı sağlıklı günlerde, keyifle kullanmanızı temenni ederiz...<hr>";
  }
}
