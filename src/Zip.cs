using System.IO.Compression;

class Zip
{
    /// <summary>
    /// Zip.ZiplanmişDosyayiKlasöreAç : Zip dosyasını verilen klasöre açar
    /// </summary>
    public static void ZiplanmişDosyayiKlasöreAç(string Klasör, string Dosya)
    {
        ZipFile.ExtractToDirectory(Dosya, Klasör);
    }
}
