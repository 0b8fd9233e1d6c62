/*
 * Keeps the program's shared state in static fields (user record, firm, YMM and contract ids,
 * working data) and stores settings and contract data as binary-serialized files in a KDVIade
 * folder under local application data. Yaz creates that folder before each write, and Oku falls
 * back to a given default when a file is absent. Data files are keyed by Sözleşme_Id, so it has to
 * be set before VeriOku or VeriKaydet. Bitir exits only once, and ResourceDosyalariAktar unpacks
 * embedded templates beside the executable.
 */
using AktarV1;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

/// <summary>
/// Ana : Programın ortak bilgileri (kullanıcı, seçili YMM ve sözleşme, çalışma verisi) ve ayar dosyaları
/// </summary>
static class Ana
{
    [Serializable]
    public struct User_
    {
        public string Firma;
        public int Id;
        public string Ad;
        public string Şifre;
        public bool BeniHatirla;
        public bool ŞifreSorma;
        public int Ymm_Yer;
        public int Sözleşme_Yer;
    }

    [Serializable]
    public class Veri_
    {
        public eFatura._Fatura[] Fatura;
        public ebyn_kdv._Beyanname[] Beyan;
    }

    public static User_ User;
    public static int Firma_Id;
    public static int Ymm_Id;
    public static int Sözleşme_Id;
    public static string Firma_VKN = "";
    public static Veri_ Veri = new Veri_();
    public static bool Bitti;

    // Ayarların ve sözleşme verilerinin saklandığı klasör
    public static string Klasör = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "KDVIade");

    static string AyarDosyasi => Path.Combine(Klasör, "Ayarlar.dat");
    /// <summary>
    /// With Sözleşme_Id 12 the path ends in Veri_12.dat; the id is read on every use, so changing
    /// it switches to another file.
    /// </summary>
    static string VeriDosyasi => Path.Combine(Klasör, "Veri_" + Sözleşme_Id + ".dat");

    static void Yaz(string Dosya, object Nesne)
    {
        Directory.CreateDirectory(Klasör);
        using (FileStream Akış = File.Create(Dosya)) new BinaryFormatter().Serialize(Akış, Nesne);
    }

    /// <summary>
    /// A missing file gives the Yoksa default unchanged; an existing file is cast to T, so a file
    /// holding another type throws InvalidCastException.
    /// </summary>
    static T Oku<T>(string Dosya, T Yoksa)
    {
        if (!File.Exists(Dosya)) return Yoksa;
        using (FileStream Akış = File.OpenRead(Dosya)) return (T)new BinaryFormatter().Deserialize(Akış);
    }

    public static User_ Ayarlari_Oku()
    {
        User_ Kayıt = Oku(AyarDosyasi, new User_());
        Kayıt.Şifre = Secret.Şifrele(Kayıt.Şifre);
        return Kayıt;
    }

    public static void Ayarlari_Kaydet()
    {
        // User_ is a struct, so Kayıt is a copy: only the written record gets Şifrele's result,
        // and Ana.User keeps its password as it was.
        User_ Kayıt = User;
        Kayıt.Şifre = Secret.Şifrele(User.Şifre);
        Yaz(AyarDosyasi, Kayıt);
    }

    public static void VeriOku() { Veri = Oku(VeriDosyasi, new Veri_()); }

    public static void VeriKaydet() { Yaz(VeriDosyasi, Veri); }

    public static Icon IkonÖğren() { return KDVIade.Properties.Resources.Ikon; }

    public static Image LogoÖğren() { return KDVIade.Properties.Resources.Logo; }

    public static void Bitir()
    {
        // The first call sets Bitti and asks the application to exit; later calls return at once.
        if (Bitti) return;
        Bitti = true;
        Application.Exit();
    }

    /// <summary>
    /// Ana.ResourceDosyalariAktar : Programla gelen şablonları, kullanıldıkları yere (program klasörüne) yazar
    /// </summary>
    public static void ResourceDosyalariAktar()
    {
        Assembly Program = typeof(Ana).Assembly;
        foreach (string Ad in Program.GetManifestResourceNames())
        {
            // "Şablon." is 7 characters, so Substring(7) drops the prefix: "Şablon.Rapor.dotx" is
            // written as Rapor.dotx in the executable's folder, replacing any file of that name.
            if (!Ad.StartsWith("Şablon.")) continue;
            using (Stream Kaynak = Program.GetManifestResourceStream(Ad))
            using (FileStream Hedef = File.Create(Path.GetDirectoryName(Application.ExecutablePath) + "\\" + Ad.Substring(7)))
                Kaynak.CopyTo(Hedef);
        }
    }
}
