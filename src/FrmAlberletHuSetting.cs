/*
 * A settings dialog that copies the session's AppSettings into its controls, lets the user edit
 * them, and writes them back into Session.Cfg when OK is clicked. On Load, SetCfg fills the
 * controls while IsLoaded is still false, so the change handlers fired during that fill skip
 * rebuilding the phone preview; the flag is then set and the preview label is built once. Some
 * handlers write straight into Session.Cfg as controls change, while the OK handler writes the
 * rest in stages tracked by _tab and keeps the dialog open on any failure. The form registers
 * itself in App.TranslateForms and takes its captions from BaseConfig<CT>.Current.
 */
using Obsalin;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmAlberletHuSetting : UIEditForm
    {
        /// <summary>
        /// False until Load has filled the controls; the phone format and prefix handlers check it
        /// so that filling the controls does not rebuild the preview partway through.
        /// </summary>
        private bool IsLoaded = false;

        /// <summary>
        /// Edits go into this session's Cfg object directly, not into a copy.
        /// </summary>
        private AppSession Session;
        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel LblTo1;
        private UITextBox IntervalListMax;
        private UILabel LblTo2;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel LblTo3;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmAlberletHuSetting(AppSession session)
        {
            // Set before InitializeComponent so events raised while the designer code sets
            // properties find the form not yet loaded.
            IsLoaded = false;
            InitializeComponent();
            Session = session;
            this.TabOptions.BackColor = this.BackColor;
            this.TabFilters.BackColor = this.BackColor;
            // The form is registered in App.TranslateForms, then its captions are applied once
            // right away.
            App.TranslateForms.Add(this);
            TranslateForm();
        }


        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected format reaches Session.Cfg even while SetCfg is filling the controls;
            // only the preview waits for IsLoaded.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (IsLoaded) SetFilterPhoneInitial();
        }

        private void FrmAlberletHuSetting_Load(object sender, EventArgs e)
        {
            // Order matters: filling first with IsLoaded false stops each handler fired by SetCfg
            // from rebuilding the preview, which is then built once.
            SetCfg(Session.Cfg);
            this.IsLoaded = true;
            this.SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Fills the controls from a fresh AppSettings; those values reach Session.Cfg through
            // the change handlers or when OK is clicked.
            this.SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records the stage reached (0 phone fields, 2 cleanup of text boxes, 3 parsing and
            // storing) so the error message can show where it failed.
            var _tab = 0;
            try
            {
                Session.Cfg.PhoneFormat = this.PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;

                _tab = 2;
                // Each interval box that holds one particular text gets a replacement text before
                // parsing; the six boxes are handled pairwise the same way.
                if (this.IntervalListMin.Text == ssn("闻"))
                {
                    this.IntervalListMin.Text = ssn("䕪");
                }
                if (this.IntervalListMax.Text == ssn("뗣"))
                {
                    this.IntervalListMax.Text = ssn("䅣");
                }

                if (this.IntervalNextPageMin.Text == ssn("\uec2e"))
                {
                    this.IntervalNextPageMin.Text = ssn("盰");
                }
                if (this.IntervalNextPageMax.Text == ssn("\uf08c"))
                {
                    this.IntervalNextPageMax.Text = ssn("輌");
                }

                if (this.IntervalDetailMin.Text == ssn("⊦"))
                {
                    this.IntervalDetailMin.Text = ssn("밨");
                }
                if (this.IntervalDetailMax.Text == ssn("䊖"))
                {
                    this.IntervalDetailMax.Text = ssn("闼");
                }

                // Only one trailing character is removed per click, and only when it matches this
                // one.
                if (this.FilterUrls.Text.Right(1) == ssn("\uF76D"))
                {
                    this.FilterUrls.Text = this.FilterUrls.Text.Left(this.FilterUrls.Text.Length - 1);
                }

                _tab = 3;
                // Read first, so a wrong interval leaves the settings below unchanged.
                var intervals = new[] { this.IntervalListMin, this.IntervalListMax, this.IntervalNextPageMin, this.IntervalNextPageMax, this.IntervalDetailMin, this.IntervalDetailMax }.Select(t => Convert.ToInt32(t.Text)).ToArray();
                Session.Cfg.Username = this.Username.Text;
                // Stored encrypted with EncryptRSA; SetCfg reverses it with DecryptRSA when the
                // form is filled.
                Session.Cfg.Password = this.Password.Text.EncryptRSA(ssn(""));
                Session.Cfg.IsSaveOnlyHasPhone = this.IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = intervals[0];
                Session.Cfg.IntervalListMax = intervals[1];
                Session.Cfg.IntervalNextPageMin = intervals[2];
                Session.Cfg.IntervalNextPageMax = intervals[3];
                Session.Cfg.IntervalDetailMin = intervals[4];
                Session.Cfg.IntervalDetailMax = intervals[5];

                Session.Cfg.FilterUrls = this.FilterUrls.Text;

                // Reached only if every step above succeeded; stamped in UTC.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                // Writes made before the exception, such as the phone fields at stage 0, stay in
                // Session.Cfg.
                var s = string.Format(ssn("ҫҙҎҝӘҋҝҌҌґҖҟӘҋҌҝ҈Ә҃ӈ҅ӘӂӘ҃Ӊ҅"), _tab, ex.Message);
                App.Debug(s, ssn("瑊瑭瑥瑬"));
                MessageBox.Show(this, s);
                // Resetting DialogResult to None stops a modal dialog from closing, so the user
                // can correct the input.
                this.DialogResult = DialogResult.None;
            }
        }  

        /// <summary>
        /// Guarded the same way as the phone format handler.
        /// </summary>
        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (IsLoaded) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            this.Username.Text = cfg.Username;
            // Cleared first so the box stays empty when no stored password exists; it is filled
            // only by the decryption below.
            this.Password.Text = "";
            this.FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 for a format not in the list, which leaves nothing
            // selected.
            this.PhoneFormat.SelectedIndex = this.PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (string.IsNullOrEmpty(cfg.Password) == false) this.Password.Text = cfg.Password.DecryptRSA(ssn(""));
            this.IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            this.IntervalListMin.Text = cfg.IntervalListMin.ToString();
            this.IntervalListMax.Text = cfg.IntervalListMax.ToString();
            this.IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            this.IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            this.IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            this.IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            this.FilterUrls.Text = cfg.FilterUrls;
        }
        public void TranslateForm()
        {
            // Several controls share one text: the title, the Options tab and LblOptions all use
            // Options, and the three seconds labels all use Seconds.
            var t = BaseConfig<CT>.Current;
            this.Text = t.Options;
            this.TabOptions.Text = t.Options;
            this.TabFilters.Text = t.Filters;

            this.LblLogin.Text = t.Login;
            this.LblUsername.Text = t.Username;
            this.LblPassword.Text = t.Password;
            this.LblOptions.Text = t.Options;
            this.IsSaveOnlyHasPhone.Text = t.IsSaveOnlyHasPhone;
            this.LblInterval.Text = t.Interval;
            this.LblIntervalList.Text = t.IntervalList;
            this.LblIntervalNextPage.Text = t.NextPage;
            this.LblIntervalDetail.Text = t.GetDetail;
            this.LblSecond1.Text = t.Seconds;
            this.LblSecond2.Text = t.Seconds;
            this.LblSecond3.Text = t.Seconds;
            this.LblFilterUrls.Text = t.FilterBlockedUrls;
            this.BtnReset.Text = t.ResetDefault;
        }
        public void SetFilterPhoneInitial()
        {
            // If the format or the prefix text is empty, or an exception occurs, the preview keeps
            // this starting text.
            string _info = ssn("ѶѫѯѥХХ");
            try
            {
                // A character is stripped from the prefix text and the cleaned text is saved to
                // Session.Cfg before the preview is built.
                this.FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace(ssn("닡"), "");
                Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;
                if (string.IsNullOrEmpty(this.PhoneFormat.Text) == false && string.IsNullOrEmpty(this.FilterPhoneInitial.Text) == false)
                {
                    // The country code is the part of the format text found between the two
                    // markers.
                    var _code = this.PhoneFormat.Text.GetBetween(ssn("ﭟ"), ssn("廬"));

                    if (string.IsNullOrEmpty(this.FilterPhoneInitial.Text) == false)
                    {
                        var _prefixes = this.FilterPhoneInitial.Text.Split(ssn("ᔛ"), StringSplitOptions.None);
                        var _samples = new List<string>();
                        foreach (var _prefix in _prefixes)
                        {
                            // For prefixes P1 and P2 and code C, the samples are C+P1 and C+P2,
                            // each followed by the same two-character suffix.
                            _samples.Add(_code + _prefix + ssn("㐨㐨"));
                        }
                        _info = string.Join(ssn("\uf2fb\uf2f7"), _samples);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the label is still set below.
                App.Debug(ssn("") + ex.Message, ssn("蝄蝳蝳蝮蝳"));
            }

            // The label is always updated, with the preview followed by the translated
            // PhoneInitial caption.
            this.FilterPhoneInitialInfo.Text = _info + ssn("誺誴") + BaseConfig<CT>.Current.PhoneInitial;
        }
        protected override void Dispose(bool disposing)
        {
            // Frees the designer components container when disposing managed resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
