/*
 * Checks the settings dialog: it shows the session's values, OK saves them with the password
 * encrypted, Reset restores defaults, and a word in a number field keeps the dialog open with the
 * session unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Sunny.UI;
using Xunit;

namespace AlberletHu.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Non-default values make any shown or reset value prove where it came from.
        /// </summary>
        static void NotDefaults(AppSession session)
        {
            session.Cfg.Username = "anna";
            // Stored encrypted; the dialog must show it decrypted.
            session.Cfg.Password = "secret".EncryptRSA("");
            session.Cfg.PhoneFormat = "06 20 123 4567";
            session.Cfg.IntervalDetailMax = 9;
            session.Cfg.FilterUrls = "*://ads.example/*";
        }

        static string[] Texts(Form form, params string[] names)
        {
            return names.Select(n => form.Find<Control>(n).Text).ToArray();
        }

        [Fact]
        public void OptionsShowsTheSettingsAndOkSavesThem()
        {
            using (var main = Ui.Open(NotDefaults))
            {
                string[] shown = null;
                // Queued before the click, so it runs while the dialog opened by the click is
                // showing; the assertions below rely on the click returning only after btnOK
                // closes it.
                main.BeginInvoke((Action)(() =>
                {
                    var form = Application.OpenForms.OfType<FrmAlberletHuSetting>().Single();
                    shown = Texts(form, "Username", "Password", "PhoneFormat", "IntervalDetailMax", "FilterUrls");
                    form.Find<TextBox>("Password").Text = "new secret";
                    form.Find<TextBox>("IntervalListMin").Text = "3";
                    form.Find<CheckBox>("IsSaveOnlyHasPhone").Checked = true;
                    form.Find<Button>("btnOK").PerformClick();
                }));
                main.Find<Button>("BtnOtherOptions").PerformClick();

                // The password shows as plain text and the interval number as "9".
                Assert.Equal(new[] { "anna", "secret", "06 20 123 4567", "9", "*://ads.example/*" }, shown);
                var saved = Program.LoadSession().Cfg;
                Assert.Equal(3, saved.IntervalListMin);
                Assert.True(saved.IsSaveOnlyHasPhone);
                Assert.NotEqual("new secret", saved.Password);
                // Saved as encrypted text that still decrypts to what was typed.
                Assert.Equal("new secret", saved.Password.DecryptRSA(""));
            }
        }

        [Fact]
        public void PrefixesResetAndAWordInAnInterval()
        {
            using (var main = Ui.Open(NotDefaults))
            using (var form = new FrmAlberletHuSetting(main.Session))
            {
                form.Show();
                Application.DoEvents();
                form.Find<ComboBox>("PhoneFormat").SelectedIndex = 0;
                form.Find<TextBox>("FilterPhoneInitial").Text = "20";
                var info = form.Find<Label>("FilterPhoneInitialInfo").Text;
                // With format 0 and prefix "20", the info label must name the prefix and end with
                // the PhoneInitial text.
                Assert.Contains("20", info);
                Assert.EndsWith(BaseConfig<CT>.Current.PhoneInitial, info);

                form.Find<Button>("BtnReset").PerformClick();
                var defaults = new AppSettings();
                // Reset must put the AppSettings defaults back into the fields.
                Assert.Equal(new[] { defaults.Username, defaults.IntervalDetailMax.ToString(), defaults.FilterUrls },
                    Texts(form, "Username", "IntervalDetailMax", "FilterUrls"));

                form.Find<TextBox>("IntervalDetailMax").Text = "nine";
                var console = new StringWriter();
                Console.SetOut(console);
                Form told = form;
                // Closes the newest open form; NotSame below requires that to be a window OK
                // opened, not the settings dialog.
                form.BeginInvoke((Action)(() => (told = Application.OpenForms.Cast<Form>().Last()).Close()));
                form.Find<Button>("btnOK").PerformClick();
                Assert.NotSame(form, told);
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal("anna", main.Session.Cfg.Username);
                // Neither the reset nor the bad value reached the session, which keeps "anna" and
                // 9.
                Assert.Equal(9, main.Session.Cfg.IntervalDetailMax);
                Assert.NotEqual("", console.ToString());
            }
        }
    }
}
