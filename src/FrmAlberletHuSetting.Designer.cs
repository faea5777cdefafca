using System;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmAlberletHuSetting
    {
        /// <summary>Hands back the string it is given.</summary>
        private static string ssn(string s)
        {
            return s;
        }

        private void InitializeComponent()
        {
            this.Tab1 = this.Add<UITabControl>("Tab1", 8, 8, 544, 388);
            this.TabOptions = this.Tab1.Add<TabPage>("TabOptions", 0, 0, 0);
            this.TabFilters = this.Tab1.Add<TabPage>("TabFilters", 0, 0, 0);
            this.LblLogin = this.TabOptions.Add<UILabel>("LblLogin", 12, 10, 300);
            this.LblUsername = this.TabOptions.Add<UILabel>("LblUsername", 24, 36, 100);
            this.Username = this.TabOptions.Add<UITextBox>("Username", 130, 34, 200);
            this.LblPassword = this.TabOptions.Add<UILabel>("LblPassword", 24, 64, 100);
            this.Password = this.TabOptions.Add<UITextBox>("Password", 130, 62, 200);
            this.Password.UseSystemPasswordChar = true;
            this.LblOptions = this.TabOptions.Add<UILabel>("LblOptions", 12, 98, 300);
            this.IsSaveOnlyHasPhone = this.TabOptions.Add<UICheckBox>("IsSaveOnlyHasPhone", 24, 120, 300);
            this.LblPhoneFormat = this.TabOptions.Add<UILabel>("LblPhoneFormat", 24, 150, 100);
            this.LblPhoneFormat.Text = "Phone format";
            this.PhoneFormat = this.TabOptions.Add<UIComboBox>("PhoneFormat", 130, 148, 200);
            this.PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.LblFilterPhoneInitial = this.TabOptions.Add<UILabel>("LblFilterPhoneInitial", 24, 178, 100);
            this.LblFilterPhoneInitial.Text = "Phone prefixes";
            this.FilterPhoneInitial = this.TabOptions.Add<UITextBox>("FilterPhoneInitial", 130, 176, 200);
            this.FilterPhoneInitialInfo = this.TabOptions.Add<UILabel>("FilterPhoneInitialInfo", 130, 202, 390);
            this.LblInterval = this.TabOptions.Add<UILabel>("LblInterval", 12, 232, 400);
            this.LblIntervalList = this.TabOptions.Add<UILabel>("LblIntervalList", 24, 260, 100);
            this.IntervalListMin = this.TabOptions.Add<UITextBox>("IntervalListMin", 130, 258, 50);
            this.LblTo1 = this.TabOptions.Add<UILabel>("LblTo1", 184, 260, 12);
            this.LblTo1.Text = "-";
            this.IntervalListMax = this.TabOptions.Add<UITextBox>("IntervalListMax", 200, 258, 50);
            this.LblSecond1 = this.TabOptions.Add<UILabel>("LblSecond1", 256, 260, 100);
            this.LblIntervalNextPage = this.TabOptions.Add<UILabel>("LblIntervalNextPage", 24, 288, 100);
            this.IntervalNextPageMin = this.TabOptions.Add<UITextBox>("IntervalNextPageMin", 130, 286, 50);
            this.LblTo2 = this.TabOptions.Add<UILabel>("LblTo2", 184, 288, 12);
            this.LblTo2.Text = "-";
            this.IntervalNextPageMax = this.TabOptions.Add<UITextBox>("IntervalNextPageMax", 200, 286, 50);
            this.LblSecond2 = this.TabOptions.Add<UILabel>("LblSecond2", 256, 288, 100);
            this.LblIntervalDetail = this.TabOptions.Add<UILabel>("LblIntervalDetail", 24, 316, 100);
            this.IntervalDetailMin = this.TabOptions.Add<UITextBox>("IntervalDetailMin", 130, 314, 50);
            this.LblTo3 = this.TabOptions.Add<UILabel>("LblTo3", 184, 316, 12);
            this.LblTo3.Text = "-";
            this.IntervalDetailMax = this.TabOptions.Add<UITextBox>("IntervalDetailMax", 200, 314, 50);
            this.LblSecond3 = this.TabOptions.Add<UILabel>("LblSecond3", 256, 316, 100);
            this.LblFilterUrls = this.TabFilters.Add<UILabel>("LblFilterUrls", 12, 10, 500);
            this.FilterUrls = this.TabFilters.Add<UITextBox>("FilterUrls", 12, 34, 510);
            this.FilterUrls.Multiline = true;
            this.FilterUrls.Height = 300;
            this.FilterUrls.ScrollBars = ScrollBars.Vertical;
            this.BtnReset = this.Add<UISymbolButton>("BtnReset", 8, 404, 130, 28);
            this.BtnReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.PhoneFormat.Items.AddRange(new object[] { "+36 (20) 123-4567", "06 20 123 4567", "+36201234567" });
            this.PhoneFormat.SelectedIndexChanged += new EventHandler(this.PhoneFormat_SelectedIndexChanged);
            this.IsSaveOnlyHasPhone.CheckedChanged += new EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            this.FilterPhoneInitial.TextChanged += new EventHandler(this.FilterPhoneInitial_TextChanged);
            this.BtnReset.Click += new EventHandler(this.BtnReset_Click);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.Name = "FrmAlberletHuSetting";
            this.Load += new EventHandler(this.FrmAlberletHuSetting_Load);
        }
    }
}
