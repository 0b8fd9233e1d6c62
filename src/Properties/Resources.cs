/*
 * Exposes the resx ResourceManager, created on first use and then reused, and the icon and logo
 * read from streams embedded in the assembly.
 */
using System.Drawing;
using System.Resources;

namespace KDVIade.Properties
{
    /// <summary>
    /// Resources : Programın kaynakları (Resources.resx ve gömülü simge, logo)
    /// </summary>
    internal class Resources
    {
        static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new ResourceManager("KDVIade.Properties.Resources", typeof(Resources).Assembly)); }
        }

        /// <summary>
        /// Each read opens the embedded stream again and builds a new Icon, so every caller gets
        /// its own object.
        /// </summary>
        internal static Icon Ikon
        {
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("KDVIade.Ikon.ico")); }
        }

        internal static Image Logo
        {
            get { return Image.FromStream(typeof(Resources).Assembly.GetManifestResourceStream("KDVIade.Logo.png")); }
        }
    }
}
