/*
 * Entry point that sets Windows Forms rendering defaults, runs the bootstrap, hooks a process-exit
 * handler and loads the language list and chosen language. It then either starts a process built
 * from a looked-up string plus the URL-encoded application name, or stores the arguments and runs
 * the main launcher.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Localization
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);

            #region Initialize
            AppBootstrap.Initialize();
            #endregion
            AppDomain.CurrentDomain.ProcessExit += new EventHandler(ProcessExitHandler.OnProcessExit);

            // Set Languages List
            ConvertWordToVideo4dots.frmLanguage.SetLanguages();
            // Set Language used
            ConvertWordToVideo4dots.frmLanguage.SetLanguage();

            #region Handle Arguments
            // Only the first argument's prefix is checked, and in this branch the main application
            // never starts.
            if (args.Length > 0 && args[0].StartsWith(StringLookup.Get(43811)))
            {
                System.Diagnostics.Process.Start(StringLookup.Get(43832) + System.Web.HttpUtility.UrlEncode(AppInfo.ApplicationName));
            }
            else
            {
                #region Store Arguments
                AppInfo.Args = args;
                #endregion

                // Run Main Application
                MainLauncher.Run();
            }
            
            #endregion
        }
    }
}
