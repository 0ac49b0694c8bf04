using System;

namespace Localization
{
    internal static class ProcessExitHandler
    {
        /// <summary>
        /// The only place where the settings are saved: recent lists, transition, stay time,
        /// music and language.
        /// </summary>
        public static void OnProcessExit(object sender, EventArgs e)
        {
            ConvertWordToVideo4dots.Properties.Settings.Default.Save();
        }
    }
}
