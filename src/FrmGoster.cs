/*
 * Shows an XML file as HTML by running an XSLT stylesheet over it and loading the result into a
 * WebBrowser. DosyaDönüştür rereads the file each time it runs: in the constructor, when the form
 * is first shown, and on every radio-button click. RB_10 asks for the stylesheet embedded in the
 * file; RB_11, or a failed extraction, uses the "general" stylesheet from the resources. Transform
 * returns the output text and reports failures through an out message.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;

namespace KDVIade
{
    public partial class FrmGöster : Form
    {
        /// <summary>
        /// Path of the XML file, read again on every conversion.
        /// </summary>
        string XDosya;
        public FrmGöster(string Dosya, bool Gömülü)
        {
            InitializeComponent();

            // Gömülü picks the embedded stylesheet; the other radio button is kept as its
            // opposite.
            RB_10.Checked = Gömülü;
            RB_11.Checked = !RB_10.Checked;

            XDosya = Dosya;
            DosyaDönüştür();
        }

        private void Lbl_Temizle_Click(object sender, EventArgs e)
        {
            // Empties and hides the browser; the file is not touched, so a later conversion shows
            // it again.
            Web.DocumentText = "";
            Web.Visible = false;
        }

        private void Lbl_Print_Click(object sender, EventArgs e)
        {
            Web.Print();
        }
        #region Buton
        /// <summary>
        /// Both radio buttons use this handler.
        /// </summary>
        private void RB_10_Click(object sender, EventArgs e)
        {
            DosyaDönüştür();
        }
        #endregion
        #region İşlemler
        void Göster(string Ad, string Veri)
        {
            this.Text = "Dosya ->" + Ad;
            Web.DocumentText = Veri;
            // The browser is declared small and hidden; here it fills its panel and is shown.
            Web.Dock = DockStyle.Fill;
            Web.Visible = true;
            Web.BringToFront();
        }
        void DosyaDönüştür()
        {
            string XML;
            using (StreamReader S = new StreamReader(XDosya))
                XML = S.ReadToEnd();

            string xsl = "";
            if (RB_10.Checked)
            {
                // The stylesheet is expected as base64 text between the opening and closing
                // cbc:EmbeddedDocumentBinaryObject tags, after the opening tag's attributes.
                int Basla = XML.IndexOf("<cbc:EmbeddedDocumentBinaryObject");

                if (Basla > -1) Basla = XML.IndexOf(">", Basla);
                if (Basla > -1) Basla = XML.IndexOf(">", Basla);
                if (Basla > -1)
                {
                    int Son = XML.IndexOf("</cbc:EmbeddedDocumentBinaryObject>", Basla);
                    if (Son > -1)
                    {
                        // Takes the text after the opening tag's '>' up to the closing tag. For
                        // example, '>' at index 40 and the closing tag at 100 give 59 characters
                        // starting at 41.
                        string Metin = XML.Substring(Basla + 1, Son - Basla - 1);

                        // Text that is not valid base64 is ignored, leaving xsl empty so that the
                        // general stylesheet is used.
                        try { xsl = Genel.ByteMetneÇevir(Convert.FromBase64String(Metin)); }
                        catch (FormatException) { }
                    }
                }
            }
            // Reached when the general style is chosen or no embedded stylesheet could be read.
            if (RB_11.Checked || string.IsNullOrEmpty(xsl))
                xsl = Properties.Resources.ResourceManager.GetString("general");

            // If neither the file nor the resources yield a stylesheet, the file is reported as
            // unsupported.
            if (!string.IsNullOrEmpty(xsl))
            {
                string hata = "";
                string Şablon_XML = Transform(XML, xsl, out hata);
                // On a transform error only the message is shown, and the browser keeps its
                // previous content.
                if (hata != "") MessageBox.Show(hata);
                else Göster(Path.GetFileName(XDosya), Şablon_XML);
            }
            else MessageBox.Show("Bu dosya desteklenmiyor!");
        }

        static string Transform(string XMLBelge, string XSLStylesheet, out string HataMesaj)
        {
            string Donen = "";
            HataMesaj = "";
            try
            {

                TextReader tr1 = new StringReader(XMLBelge);
                XmlTextReader xtr1 = new XmlTextReader(tr1);
                // With no resolver, neither reader fetches external resources such as DTDs or
                // referenced entities.
                xtr1.XmlResolver = null;

                System.Xml.XPath.XPathDocument xpathDoc = new System.Xml.XPath.XPathDocument(xtr1);
                TextReader tr2 = new StringReader(XSLStylesheet);
                XmlTextReader xtr2 = new XmlTextReader(tr2);
                xtr2.XmlResolver = null;
                XslCompiledTransform XSLDoc = new XslCompiledTransform();
                XSLDoc.Load(xtr2);

                StringBuilder output = new StringBuilder();
                TextWriter tWriter = new StringWriter(output);

                // Runs without XSLT parameters and writes the output into the StringBuilder.
                XSLDoc.Transform(xpathDoc, null, tWriter);
                Donen = output.ToString();

            }
            catch (Exception errormessage)
            {
                // Any failure returns an empty string, with the exception message in HataMesaj.
                HataMesaj = errormessage.Message;
            }

            return Donen;
        }
        #endregion

        private void FrmGöster_Shown(object sender, EventArgs e)
        {
            // Converts again once the form is on screen, after the constructor's first conversion.
            RB_10_Click(null, null);
        }
    }
}
