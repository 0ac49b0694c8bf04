using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ConvertWordToVideo4dots;
using Localization;
using Xunit;

namespace DocumentVideo.Tests
{
    public class SettingsTests : TestFiles
    {
        [Fact]
        public void TheExitHandlerSavesTheSettings()
        {
            ConvertWordToVideo4dots.Properties.Settings.Default.AddFilesRecent = "/docs/kept.docx";
            ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration = 7.5m;

            ProcessExitHandler.OnProcessExit(null, System.EventArgs.Empty);
            ConvertWordToVideo4dots.Properties.Settings.Default.AddFilesRecent = "";
            ConvertWordToVideo4dots.Properties.Settings.Default.Reload();

            Assert.Equal("/docs/kept.docx", ConvertWordToVideo4dots.Properties.Settings.Default.AddFilesRecent);
            Assert.Equal(7.5m, ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration);
        }

        [Fact]
        public void TheChosenLanguageIsSavedAndAppliedToTheThread()
        {
            frmLanguage.SetLanguages();
            using (frmLanguage dialog = new frmLanguage())
            {
                dialog.Show();
                dialog.lstLanguages.SelectedItem = "Deutsch";
                TestFiles.Find<Button>(dialog, "btnOK").PerformClick();
            }
            Assert.Equal("de", ConvertWordToVideo4dots.Properties.Settings.Default.Language);

            frmLanguage.SetLanguage();

            Assert.Equal("de", Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName);
            Assert.Equal("de", Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
        }

        [Fact]
        public void WithNoLanguageChosenTheSystemLanguageIsUsedIfOfferedElseEnglish()
        {
            frmLanguage.SetLanguages();
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("it-IT");
            frmLanguage.SetLanguage();
            Assert.Equal("it", Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName);

            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko-KR");
            frmLanguage.SetLanguage();
            Assert.Equal("en", Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
        }

        [Fact]
        public void EveryTextIsInTheResources()
        {
            foreach (PropertyInfo property in typeof(LocalizedStrings).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                if (property.PropertyType == typeof(string))
                {
                    Assert.True(property.GetValue(null) != null, property.Name);
                }
            }
            Assert.Equal("Operation completed successfully…", LocalizedStrings.Operation_completed_successfully__);
        }
    }
}
