using System;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmAlberletHu
    {
        private System.ComponentModel.IContainer components = null;
        private UITextBox Category;
        private NumericUpDown LimitResults;
        private UIComboBox SaveToList;
        private UISymbolButton BtnAddList;
        private UISymbolButton BtnRefreshList;
        private UISymbolButton BtnProses;
        private UISymbolButton BtnContinue;
        private UISymbolButton BtnOtherOptions;
        private UISymbolButton BtnActions;
        private UISymbolButton BtnExportToExcel;
        private ProgressBar Progres;
        private UILabel Waiting;
        private Timer TimerWaiting;
        private Timer timerSaveSetting;
        private Timer timerSaveToDb;
        private Shared.Browser Browser;
        private Shared.ResultGrid Result;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.TimerWaiting = new Timer(this.components);
            this.timerSaveSetting = new Timer(this.components) { Interval = 60000 };
            this.timerSaveToDb = new Timer(this.components);
            this.Category = this.Add<UITextBox>("Category", 8, 10, 160);
            this.LimitResults = this.Add<NumericUpDown>("LimitResults", 176, 10, 70);
            this.LimitResults.Maximum = 100000;
            this.SaveToList = this.Add<UIComboBox>("SaveToList", 254, 10, 130);
            this.BtnAddList = this.Add<UISymbolButton>("BtnAddList", 390, 8, 30, 28);
            this.BtnAddList.Text = "+";
            this.BtnRefreshList = this.Add<UISymbolButton>("BtnRefreshList", 424, 8, 70, 28);
            this.BtnRefreshList.Text = "Refresh";
            this.BtnProses = this.Add<UISymbolButton>("BtnProses", 508, 8, 80, 28);
            this.BtnContinue = this.Add<UISymbolButton>("BtnContinue", 592, 8, 80, 28);
            this.BtnContinue.Text = "Continue";
            this.BtnContinue.Visible = false;
            this.BtnOtherOptions = this.Add<UISymbolButton>("BtnOtherOptions", 676, 8, 80, 28);
            this.BtnOtherOptions.Text = "Options";
            this.BtnActions = this.Add<UISymbolButton>("BtnActions", 760, 8, 80, 28);
            this.BtnActions.Text = "Actions";
            this.BtnExportToExcel = this.Add<UISymbolButton>("BtnExportToExcel", 844, 8, 120, 28);
            this.BtnExportToExcel.Text = "Export to Excel";
            this.Progres = this.Add<ProgressBar>("Progres", 8, 44, 400, 20);
            this.Waiting = this.Add<UILabel>("Waiting", 416, 44, 200, 20);
            this.Waiting.Text = "Waiting...";
            this.Waiting.Visible = false;
            this.Browser = this.Add<Shared.Browser>("Browser", 8, 72, 984, 330);
            this.Browser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Result = this.Add<Shared.ResultGrid>("Result", 8, 410, 984, 222);
            this.Result.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Result.ReadOnly = true;
            this.Result.AllowUserToAddRows = false;
            this.BtnProses.Click += new EventHandler(this.BtnProses_Click);
            this.BtnOtherOptions.Click += new EventHandler(this.BtnOtherOptions_Click);
            this.timerSaveSetting.Tick += new EventHandler(this.timerSaveSetting_Tick);
            this.Name = "FrmAlberletHu";
            this.Text = "alberlet.hu";
            this.Load += new EventHandler(this.FrmAlberletHu_Load);
        }
    }
}
