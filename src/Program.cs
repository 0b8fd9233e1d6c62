/*
 * Starts the Windows Forms app: after the parameter check it prepares resources and the database
 * connection, runs the login form, and then runs the main form only when Ana.Firma_Id is nonzero.
 */
using KDVIade;
using pgZorasi;
using System;
using System.Windows.Forms;

static class Program
{
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        if (!ParametreKontrol())
            return;
        Ana.ResourceDosyalariAktar(); //Resource olarak verilenleri kopyalamak için
        MSSQL.VtBağlantiCümlesiÖğren();
        Application.Run(new FrmGiriş());
        // Run blocks until the login form closes, and a zero Firma_Id ends the app here.
        if (Ana.Firma_Id != 0)
            Application.Run(new FrmAna());
    }
    private static bool ParametreKontrol()
    {
        switch (Genel.ParametreyiAl())
        {
            case "~atc~":
                return true;
            default:
                return true; 
        }
    }
}
