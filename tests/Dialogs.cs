using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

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
            return Answer(f => f is T && !before.Contains(f), f => { answer((T)f); return true; });
        }

        /// <summary>
        /// Answers the visible windows that match, in turn, until the answer returns true; the
        /// timer gives up after a minute.
        /// </summary>
        public static Timer Answer(Func<Form, bool> which, Func<Form, bool> answer)
        {
            DateTime giveUp = DateTime.Now.AddMinutes(1);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                if (DateTime.Now > giveUp)
                {
                    timer.Stop();
                    return;
                }
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && which(f));
                if (form == null)
                    return;
                // The answer may open a window of its own: this one waits meanwhile.
                timer.Stop();
                if (!answer(form))
                    timer.Start();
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
            Answer(f => f.GetType().DeclaringType == typeof(CommonDialog), f => { answer(f); return true; });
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

        /// <summary>
        /// The node at the path, waiting (and handling the window messages) until the tree shows
        /// what it loads from the server; a node not yet loaded (" ...") is double-clicked open.
        /// </summary>
        public static TreeNode Node(TreeNodeCollection nodes, params string[] path)
        {
            TreeNode node = null;
            DateTime giveUp = DateTime.Now.AddSeconds(30);
            while ((node = nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == path[0] || n.Text == path[0] + " ...")) == null && DateTime.Now < giveUp)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.NotNull(node);
            if (path.Length == 1)
                return node;
            if (node.Text.EndsWith(" ..."))
                typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(node.TreeView, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0) });
            return Node(node.Nodes, path.Skip(1).ToArray());
        }
    }
}
