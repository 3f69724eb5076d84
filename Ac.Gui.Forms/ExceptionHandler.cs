using System;
using System.Windows.Forms;

namespace Ac.Gui.Forms
{
    /// <summary>
    /// Shows an error to the user; the error is not rethrown.
    /// </summary>
    public static class ExceptionHandler
    {
        public static void Show(Exception e)
        {
            MessageBox.Show(e.Message, e.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
