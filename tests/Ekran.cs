using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// Drives the forms as a user would: their own handlers, and the message boxes they show, read and closed.
static class Ekran
{
    /// <summary>
    /// Non-public members are included so that private handlers and designer fields can be reached
    /// by name.
    /// </summary>
    const BindingFlags Her = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>
    /// A wrong name makes GetField return null, so the call fails with NullReferenceException.
    /// </summary>
    public static T Alan<T>(object Nesne, string Ad) => (T)Nesne.GetType().GetField(Ad, Her).GetValue(Nesne);

    public static object Çağır(object Nesne, string Ad, params object[] Değerler)
    {
        MethodInfo M = Nesne.GetType().GetMethod(Ad, Her);
        // A two-parameter handler called with no values gets (null, EventArgs.Empty), as a click
        // would supply.
        if (Değerler.Length == 0 && M.GetParameters().Length == 2) Değerler = new object[] { null, EventArgs.Empty };
        try { return M.Invoke(Nesne, Değerler); }
        catch (TargetInvocationException Hata) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(Hata.InnerException).Throw(); return null; }
    }

    // Runs İş; each message box it shows is read and closed (OK, or Cevap for a question), and each other
    // dialog it opens is handed to Açilan, then closed. Returns the message boxes' texts.
    public static List<string> Mesajlar(Action İş, DialogResult Cevap = DialogResult.OK, Action<Form> Açilan = null)
    {
        var Metinler = new List<string>();
        // A Forms timer ticks on the UI thread, including inside the modal loop of a message box.
        var Saat = new Timer { Interval = 100 };
        Saat.Tick += (s, e) =>
        {
            foreach (Form F in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                // Depends on the message box form's internal type and field names. Under other
                // names the box is treated as any other dialog and its text is not collected.
                if (F.GetType().Name == "MessageBoxForm") Metinler.Add((string)F.GetType().GetField("msgbox_text", Her).GetValue(F));
                else Açilan?.Invoke(F);
                F.DialogResult = Cevap;
            }
        };
        Saat.Start();
        // DoEvents lets messages queued by İş run before the timer stops.
        try { İş(); Application.DoEvents(); }
        finally { Saat.Stop(); Saat.Dispose(); }
        return Metinler;
    }
}
