using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace ConvertWordToVideo4dots
{
    public partial class frmLanguage : Form
    {
        /// <summary>
        /// The languages offered, each name at the index of its culture name in LanguageCodes.
        /// </summary>
        public static List<string> Languages = new List<string>();
        public static List<string> LanguageCodes = new List<string>();

        public static void SetLanguages()
        {
            Languages.Clear();
            LanguageCodes.Clear();
            Languages.AddRange(new string[] { "English", "Deutsch", "Français", "Español", "Italiano", "Português", "Ελληνικά", "Русский", "日本語", "中文" });
            LanguageCodes.AddRange(new string[] { "en", "de", "fr", "es", "it", "pt", "el", "ru", "ja", "zh" });
        }

        /// <summary>
        /// Applies Settings.Language to the thread; when it is empty, the system's language if it
        /// is offered, else English.
        /// </summary>
        public static void SetLanguage()
        {
            string code = Properties.Settings.Default.Language;
            if (code == "")
            {
                code = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
                if (!LanguageCodes.Contains(code))
                {
                    code = "en";
                }
            }

            CultureInfo culture = CultureInfo.CreateSpecificCulture(code);
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        public frmLanguage()
        {
            InitializeComponent();
            lstLanguages.Items.AddRange(Languages.ToArray());
            lstLanguages.SelectedIndex = LanguageCodes.IndexOf(Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
        }

        /// <summary>
        /// Saves the choice; it applies from the next start.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstLanguages.SelectedIndex >= 0)
            {
                Properties.Settings.Default.Language = LanguageCodes[lstLanguages.SelectedIndex];
            }
            Close();
        }
    }
}
