// Stand-in for iTextSharp's text extraction (iTextSharp itself is not to be had here): PdfReader and
// PdfTextExtractor as Ebyn_KDV calls them, handing on to PdfPig. A page's words are grouped into lines
// from top to bottom, each line's words left to right joined by one space, lines joined by "\n".
using System;
using System.Collections.Generic;
using System.Linq;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace iTextSharp.text.pdf
{
    public class PdfReader : IDisposable
    {
        internal readonly PdfDocument Belge;
        public PdfReader(string Dosya) { Belge = PdfDocument.Open(Dosya); }
        public int NumberOfPages => Belge.NumberOfPages;
        public void Dispose() { Belge.Dispose(); }
    }
}

namespace iTextSharp.text.pdf.parser
{
    public static class PdfTextExtractor
    {
        public static string GetTextFromPage(PdfReader Okuyucu, int Sayfa)
        {
            var Satırlar = new List<List<Word>>();
            foreach (Word Kelime in Okuyucu.Belge.GetPage(Sayfa).GetWords().OrderByDescending(k => k.BoundingBox.Bottom))
            {
                List<Word> Satır = Satırlar.FirstOrDefault(s => Math.Abs(s[0].BoundingBox.Bottom - Kelime.BoundingBox.Bottom) < Math.Max(Kelime.BoundingBox.Height / 2, 1));
                if (Satır == null) Satırlar.Add(Satır = new List<Word>());
                Satır.Add(Kelime);
            }
            return string.Join("\n", Satırlar.Select(s => string.Join(" ", s.OrderBy(k => k.BoundingBox.Left).Select(k => k.Text))));
        }
    }
}
