/*
 * Replaces ProgressBar's system drawing with its own: a gray frame, a green bar in proportion to
 * Value, and, in Metin mode, the Metin text centred over it.
 */
using System.Drawing;
using System.Windows.Forms;

public enum GModu { Yüzde, Metin }

/// <summary>
/// Ex_Süreç : GösterimModu GModu.Metin iken Metin'i çubuğun üstüne yazan ilerleme çubuğu
/// </summary>
public class Ex_Süreç : ProgressBar
{
    public string Metin { get; set; } = "";
    public GModu GösterimModu { get; set; }

    public Ex_Süreç()
    {
        SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        Rectangle Alan = ClientRectangle;
        e.Graphics.Clear(BackColor);
        e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Alan.Width - 1, Alan.Height - 1);
        // The check avoids dividing by zero when Maximum equals Minimum. Width 102, Minimum 0,
        // Maximum 50, Value 25 gives (100 × 25) / 50 = 50 pixels; multiplying first keeps integer
        // precision.
        if (Maximum > Minimum)
            e.Graphics.FillRectangle(Brushes.ForestGreen, 1, 1, (Alan.Width - 2) * (Value - Minimum) / (Maximum - Minimum), Alan.Height - 2);
        if (GösterimModu == GModu.Metin)
            TextRenderer.DrawText(e.Graphics, Metin, Font, Alan, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
    }
}
