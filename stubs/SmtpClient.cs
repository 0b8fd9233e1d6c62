// Stand-in for the vendor's mail server: System.Net.Mail.SmtpClient with the members EPosta sets.
// No mail leaves this machine: Send writes each message (to, subject, HTML body) to a file under
// the temp path (folder KDVIade_EPosta) and prints the file's path.
using System;
using System.IO;
using System.Linq;

namespace System.Net.Mail
{
    public class SmtpClient : IDisposable
    {
        public int Port { get; set; }
        public string Host { get; set; }
        public bool EnableSsl { get; set; }
        public SmtpDeliveryMethod DeliveryMethod { get; set; }
        public bool UseDefaultCredentials { get; set; }
        public ICredentialsByHost Credentials { get; set; }

        public static string Klasör => Path.Combine(Path.GetTempPath(), "KDVIade_EPosta");

        /// <summary>
        /// Unlike SmtpClient, Send here needs no Host; server settings go unused.
        /// </summary>
        public void Send(MailMessage Mesaj)
        {
            Directory.CreateDirectory(Klasör);
            string Dosya = Path.Combine(Klasör, DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".html");
            File.WriteAllText(Dosya, "Kime: " + string.Join(", ", Mesaj.To.Select(a => a.Address)) + "\nKonu: " + Mesaj.Subject + "\n\n" + Mesaj.Body, Text.Encoding.UTF8);
            Console.WriteLine("E-posta: " + Dosya);
        }

        public void Dispose() { }
    }
}
