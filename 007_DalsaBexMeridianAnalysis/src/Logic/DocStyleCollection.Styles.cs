using System.ComponentModel;

namespace DalsaBex.Meridian.Analysis.Logic
{
    public partial class DocStyleCollection
    {
        /// <summary>
        /// Runs on the worker thread: reads the styles of the template given as the worker's
        /// argument and hands them to GetStylesWorkerCompleted as a DocStyle[].
        /// </summary>
        protected void GetStylesWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetDocStyles((string) e.Argument).ToArray();
        }
    }
}
