using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Reaches a form's own controls and handlers, and answers the modal windows a call opens.
/// </summary>
static class Ui
{
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

    public static T Get<T>(object obj, string name)
    {
        return (T)obj.GetType().GetField(name, Any).GetValue(obj);
    }

    public static object Call(object obj, string name, params object[] args)
    {
        return obj.GetType().GetMethod(name, Any).Invoke(obj, args);
    }

    /// <summary>
    /// Runs a call and answers the modal windows it opens, one action per window, in order; a
    /// window beyond them is closed. Returns the kinds of the windows.
    /// </summary>
    public static List<string> Answer(Action call, params Action<Form>[] actions)
    {
        var seen = new List<Form>();
        var kinds = new List<string>();
        var queue = new Queue<Action<Form>>(actions);
        Timer timer = new Timer() { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && !seen.Contains(x));
            if (f == null) return;
            seen.Add(f);
            kinds.Add(f.GetType().Name);
            (queue.Count > 0 ? queue.Dequeue() : Cancel)(f);
        };
        timer.Start();
        try
        {
            call();
        }
        finally
        {
            timer.Dispose();
        }
        return kinds;
    }

    public static readonly Action<Form> Ok = f => f.AcceptButton.PerformClick();
    public static readonly Action<Form> Cancel = f => f.Close();
    public static readonly Action<Form> Apply = f => Get<Button>(f, "mCtlApply").PerformClick();

    /// <summary>
    /// Types a path into a file dialog and opens it.
    /// </summary>
    public static Action<Form> File_(string path)
    {
        return f =>
        {
            ComboBox name = All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            name.Text = path;
            f.AcceptButton.PerformClick();
        };
    }

    public static IEnumerable<Control> All(Control c)
    {
        foreach (Control x in c.Controls)
        {
            yield return x;
            foreach (Control y in All(x))
                yield return y;
        }
    }
}
