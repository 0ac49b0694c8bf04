namespace Localization
{
    internal static class AppInfo
    {
        public static string ApplicationName = "Document Video";

        /// <summary>
        /// The command-line arguments, stored by Program.Main before the main window runs.
        /// </summary>
        public static string[] Args = new string[0];
    }
}
