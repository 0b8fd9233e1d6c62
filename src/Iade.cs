/*
 * Attaches a progress control to a parent. It sets the control's size and text mode, places it 27
 * pixels above the parent's bottom at x 250, and leaves it hidden.
 */
using System.Drawing;
using System.Windows.Forms;

class Iade
{
    public static void SüreçKonumlan(Control Sahip, Ex_Süreç Süreç, string Metin = "Lütfen Bekleyiniz...")
    {
        Süreç.Size = new Size(209, 20);
        Süreç.Metin = Metin;
        Süreç.GösterimModu = GModu.Metin;
        Süreç.Parent = Sahip;
        Süreç.Top = Sahip.Height - 27;
        Süreç.Left = 250;
        Süreç.Visible = false;
    }
}
