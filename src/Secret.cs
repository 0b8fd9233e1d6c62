/*
 * Three independent text transforms: a reversible swap of Turkish letters for pipe-prefixed ASCII
 * pairs, a one-step character shift through a fixed alphabet, and a byte-wise XOR with a key. The
 * last two read the running program's name through Genel.ExeAdi, so the same input can give
 * different output in different executables.
 */
using System;
using System.Linq;

internal class Secret
{

    public static string Çevir(string Gelen, bool Kodla = true)
    {
        if (Kodla)
        {
            Gelen = Gelen.Replace("ğ", "|g").Replace("ü", "|u").Replace("ş", "|s").Replace("ı", "|i").Replace("ö", "|o").Replace("ç", "|c");
            Gelen = Gelen.Replace("Ğ", "|G").Replace("Ü", "|U").Replace("Ş", "|S").Replace("İ", "|I").Replace("Ö", "|O").Replace("Ç", "|C");
        }
        else
        {
            // Any pipe pair in the input is decoded, whether or not encoding produced it.
            Gelen = Gelen.Replace("|g", "ğ").Replace("|u", "ü").Replace("|s", "ş").Replace("|i", "ı").Replace("|o", "ö").Replace("|c", "ç");
            Gelen = Gelen.Replace("|G", "Ğ").Replace("|U", "Ü").Replace("|S", "Ş").Replace("|I", "İ").Replace("|O", "Ö").Replace("|C", "Ç");
        }
        return Gelen;
    }


    public static string BasitŞifrele(string Gelen, string Komut = "+", string Prg = "")
    {
        string Donen = "";
        if (!string.IsNullOrEmpty(Gelen))
        {
            int Yon = 1/*ileri*/;
            if (Komut == "-") Yon = -1/*Geri*/;
            // An empty Prg falls back to the executable name, which then picks the alphabet below.
            if (string.IsNullOrEmpty(Prg)) Prg = Genel.ExeAdi();
            string Harfler;
            switch (Prg)
            {
                case "Admin":
                case "KDVIade":
                    Harfler = "1woeu3rytTa4lksd5OQjhfg6qpMZX7NCBVL8KJAS9DFGH0zmxncvbRUYPWE";
                    break;
                default:
                    Harfler = "rq1w2e3t4y5u6o7p8a9s0dfghjklzxcvbnmQWRTYUOPASDFGHJKLZXCVBNME";
                    break;
            }
            for (int i = 0; i < Gelen.Length; i++)
            {
                string Har = Gelen.Substring(i, 1);
                // Characters at either end wrap around: with the default table, "r" moves to "q"
                // going forward and to the last character "E" going back.
                if (Harfler.StartsWith(Har))
                {
                    if (Yon == 1) Har = Harfler.Substring(1, 1);
                    else Har = Harfler.Last().ToString();
                }
                else if (Harfler.EndsWith(Har))
                {
                    if (Yon == 1) Har = Harfler.Substring(0, 1);
                    else Har = Harfler.Substring(Harfler.Length - 2, 1);
                }
                else
                {
                    int Sira = Harfler.IndexOf(Har);
                    if (Sira != -1)
                    {
                        // Other table characters move one place in the Yon direction, so "q"
                        // becomes "1" going forward; characters outside the table, such as "i",
                        // are copied unchanged.
                        Har = Harfler.Substring(Sira + Yon, 1);
                    }
                }
                Donen += Har;
            }
        }
        return Donen;
    }


    public static string Şifrele(string Gelen)
    {
        if (string.IsNullOrEmpty(Gelen)) return "";
        else
        {
            string Şifre;
            switch (Genel.ExeAdi())
            {
                case "KDV Iade":
                    Şifre = "<XOR_KEY_1>";
                    break;
                default:
                    Şifre = "<XOR_KEY_2>";
                    break;
            }
            while (Gelen.Length > Şifre.Length) Şifre += Şifre;
            Byte[] AnaByte = Genel.MetniByteÇevir(Gelen);
            Byte[] SifreByte = Genel.MetniByteÇevir(Şifre);
            // Each byte is XORed with the key byte at the same index, and XORing again with the
            // same key byte restores it.
            for (int i = 0; i < AnaByte.Length; i++) AnaByte[i] = Convert.ToByte(AnaByte[i] ^ SifreByte[i]);
            return Genel.ByteMetneÇevir(AnaByte);
        }
    }

}
