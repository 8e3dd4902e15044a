using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// Shared by the WinForms test projects (linked into each).
internal static class MessageBoxes
{
    // Runs the action, closing every message box it shows; returns the last box's text (null: none).
    internal static string Answer(Action action)
    {
        string shown = null;
        Timer timer = new Timer();
        timer.Interval = 100;
        timer.Tick += delegate
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f.GetType().Name != "MessageBoxForm") continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                shown = text == null ? f.Text : (string)text.GetValue(f);
                f.Close();
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Stop();
            timer.Dispose();
        }
        return shown;
    }
}
