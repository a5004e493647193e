using System;
using System.Linq;
using System.Windows.Forms;

namespace DalsaBex.Tests
{
    /// <summary>
    /// Answers a modal window that the code under test opens: a timer on the UI thread waits for
    /// the first form of type T that opens after the call and hands it to the answer, which reads
    /// it and closes it. Windows that other tests left open are not answered, and the timer gives
    /// up after a minute.
    /// </summary>
    static class Dialogs
    {
        public static Timer Answer<T>(Action<T> answer) where T : Form
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            DateTime giveUp = DateTime.Now.AddMinutes(1);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                if (DateTime.Now > giveUp)
                    timer.Stop();
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !before.Contains(f));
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

        /// <summary>Answers the next Windows Forms common dialog (file or folder dialog).</summary>
        public static void AnswerCommonDialog(Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().DeclaringType == typeof(CommonDialog));
                if (dialog == null)
                    return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>The file name box of the Windows Forms file dialogs (a ComboBox that can be typed into).</summary>
        public static ComboBox FileNameBox(Form dialog)
        {
            return dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList);
        }

        public static Button Button(Form dialog, string text)
        {
            return dialog.Controls.OfType<Button>().Single(b => b.Text == text);
        }
    }
}
