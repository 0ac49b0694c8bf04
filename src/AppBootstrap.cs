using System.Threading;
using System.Windows.Forms;

namespace Localization
{
    internal static class AppBootstrap
    {
        /// <summary>
        /// Runs before the first window: an unexpected error on the window thread is reported
        /// instead of ending the program.
        /// </summary>
        public static void Initialize()
        {
            Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
        }

        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show(LocalizedStrings.An_error_occured__ + " " + e.Exception.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
