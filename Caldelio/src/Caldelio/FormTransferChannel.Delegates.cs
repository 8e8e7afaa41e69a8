/*
 * Declares two private delegate types for the form: one takes no arguments, the other takes one
 * string.
 */
#region

using System.Windows.Forms;

#endregion

namespace Caldelio
{
    public partial class FormTransferChannel : Form
    {
        #region Delegates

        private delegate void StopReadingDelegate();

        private delegate void WriteLineToReportDelegate(string dataToShow);

        #endregion
    }
}
