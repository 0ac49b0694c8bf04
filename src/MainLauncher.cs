/*
 * Runs the message loop with the main window until that window closes.
 */
using System.Windows.Forms;

namespace Localization
{
    internal static class MainLauncher
    {
        public static void Run()
        {
            Application.Run(new ConvertWordToVideo4dots.frmMain());
        }
    }
}
