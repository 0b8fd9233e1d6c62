/*
 * Holds fixed company names, mail addresses and web addresses as static strings, several built
 * from Url. It also fetches the caller's public IP address as text from the UzakIp endpoint.
 */
using System.Net;
using System.Text;

class Web_Adres
{
    public static string Şirket = "Örnek Yazılım Danışmanlık ve Ticaret A.Ş.";
    public static string Şirket_k = "Örnek Yazılım A.Ş.";
    public static string ŞirketRating = "https://www.google.com.tr/search?q=site:softvendor.example";
    public static string Url = "https://softvendor.example/";
    /// <summary>
    /// These are built from Url once, at type initialization, so assigning Url later at run time
    /// leaves them unchanged.
    /// </summary>
    public static string UrlKök = Url + "assets/program/";
    public static string GeriBildirimMailAdres = "soft@softvendor.example";
    public static string VeriGöndermeMailAdres = "soft@softvendor.example";
    public static string UrlDosya = Url + "assets/belge/";
    public static string UrlFilm = Url + "prog-video/";
    public static string UzakIp = Url + "bilgi.aspx?t=Ip";
    public static string MB_Data = Url + "assets/program/analiz/MB_Data.Zip";

    /// <summary>
    /// Web_Adres.UzakIpÖğren : Uzak ip adresini öğrenir, hata olursa boş döner
    /// </summary>
    /// <returns>Uzak ip adresi</returns>
    public static string UzakIpÖğren()
    {
        // The WebClient is disposed when the method returns, and any download exception is
        // swallowed and yields an empty string.
        using (WebClient wb = new WebClient())
        try
        {
            byte[] Gelen = wb.DownloadData(UzakIp);
            if (Gelen != null) return ByteMetneÇevir(Gelen);
        }
        catch { }
        return "";
    }

    /// <summary>
    /// Web_Adres.ByteMetneÇevir : Byte leri string metne çevirir
    /// </summary>
    /// <param name="Gelen">byte</param>
    /// <returns>string</returns>
    public static string ByteMetneÇevir(byte[] Gelen)
    {
        // Encoding.Default depends on the runtime and the machine's code page, so non-ASCII bytes
        // may decode differently across systems.
        return Encoding.Default.GetString(Gelen);
    }
}
