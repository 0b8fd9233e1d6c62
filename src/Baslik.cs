/*
 * Draws a 24-pixel title bar for borderless forms, with an icon, a caption and optional maximize
 * and close labels that act on the parent form. Pressing the mouse on the bar, caption or icon
 * records the grab point, and moving with the left button held shifts the parent form by the
 * distance from that point. Başlat fills in the icon and caption and sizes the caption from the
 * control's current width, so it should run after that width is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Başlik : Kenarlıksız formların başlık çubuğu (simge, başlık, büyüt/küçült ve kapat düğmeleri; sürükleyince formu taşır)
/// </summary>
public class Başlik : UserControl
{
    readonly PictureBox Pic_Ikon = new PictureBox { Size = new Size(16, 16), Location = new Point(4, 4), SizeMode = PictureBoxSizeMode.StretchImage };
    readonly Label Lbl_Başlik = new Label { AutoSize = false, Location = new Point(24, 0), Height = 24, TextAlign = ContentAlignment.MiddleLeft, Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold), ForeColor = Color.Black, BackColor = Color.Transparent };
    readonly Label Lbl_Büyüt = new Label { Text = "□", Size = new Size(24, 24), Dock = DockStyle.Right, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
    readonly Label Lbl_Kapat = new Label { Text = "X", Size = new Size(24, 24), Dock = DockStyle.Right, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand, Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold) };
    /// <summary>
    /// Point where the mouse went down, in the coordinates of the control that was pressed; Taşi
    /// compares later positions on that same control with it.
    /// </summary>
    Point Tutulan;

    public Başlik()
    {
        Height = 24;
        Controls.AddRange(new Control[] { Lbl_Başlik, Pic_Ikon, Lbl_Büyüt, Lbl_Kapat });
        Lbl_Kapat.Click += (s, e) => ParentForm.Close();
        Lbl_Büyüt.Click += (s, e) => ParentForm.WindowState = ParentForm.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        foreach (Control C in new Control[] { this, Lbl_Başlik, Pic_Ikon })
        {
            C.MouseDown += (s, e) => Tutulan = e.Location;
            C.MouseMove += Taşi;
        }
    }

    public void Başlat(Icon Ikon, string Metin, bool Büyütülür, bool Kapatilir)
    {
        Pic_Ikon.Image = Ikon?.ToBitmap();
        Lbl_Başlik.Text = Metin;
        // The caption starts at x 24 and ends 48 pixels before the right edge, clear of the two
        // 24-pixel docked labels; a width of 300 gives 228. A later resize does not change it.
        Lbl_Başlik.Width = Width - 72;
        Lbl_Büyüt.Visible = Büyütülür;
        Lbl_Kapat.Visible = Kapatilir;
    }

    void Taşi(object sender, MouseEventArgs e)
    {
        // Because the form moves with the mouse, e stays near the grab point: pressed at (10, 5)
        // and moved to (15, 5), the form shifts 5 pixels right. A maximized form is not moved.
        if (e.Button == MouseButtons.Left && ParentForm.WindowState == FormWindowState.Normal)
            ParentForm.Location = new Point(ParentForm.Left + e.X - Tutulan.X, ParentForm.Top + e.Y - Tutulan.Y);
    }
}
