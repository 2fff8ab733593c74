/*
 * Checks that clicking the language flags on the main form relabels its controls in French and
 * German. A later English click must bring the labels back. The test calls each flag's click
 * handler directly, with no sender, and reads a tab page and a button to see which strings are in
 * use.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using Xunit;

namespace ez_Config.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void FlagsSwitchTheStringsAndEnglishTurnsThemBack()
        {
            // Switching language changes the thread's UI culture, so it is saved first and
            // restored in finally to keep it from leaking into later tests.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                using (Form_ezConfig form = new Form_ezConfig())
                {
                    TabPage userTab = FormDriver.Get<TabPage>(form, "tabPage_UserParams");
                    Button connect = FormDriver.Get<Button>(form, "button_Connect");

                    // The handler is called by name with a null sender, so it must not depend on
                    // which control raised the click.
                    FormDriver.Call(form, "pictureBox_LangFr_Click", null, EventArgs.Empty);
                    Assert.Equal("Paramètres utilisateur", userTab.Text);
                    Assert.Equal("Connecter", connect.Text);

                    FormDriver.Call(form, "pictureBox_LangDe_Click", null, EventArgs.Empty);
                    Assert.Equal("Benutzerparameter", userTab.Text);

                    // English comes last to prove a switch can be undone, not just made once.
                    FormDriver.Call(form, "pictureBox_LangEn_Click", null, EventArgs.Empty);
                    Assert.Equal("User parameters", userTab.Text);
                    Assert.Equal("Connect", connect.Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }
    }
}
