using System;
using System.Linq;
using System.Windows.Forms;

namespace DalsaBex.Tests
{
    /// <summary>
    /// Answers a modal window that the code under test opens: a timer on the UI thread waits for
    /// the first open form of type T and hands it to the answer, which reads it and closes it.
    /// </summary>
    static class Dialogs
    {
        public static Timer Answer<T>(Action<T> answer) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                answer(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// The first control with the name inside the form.
        /// </summary>
        public static T Find<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).First();
        }

        /// <summary>
        /// Answers the first open form of type T with a click on its button of that name.
        /// </summary>
        public static Timer Click<T>(string button) where T : Form
        {
            return Answer<T>(f => f.Find<Button>(button).PerformClick());
        }
    }
}
