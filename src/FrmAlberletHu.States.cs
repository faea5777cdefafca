/*
 * Switches the main form between a running state and an idle state. RefreshButtonStates locks the
 * inputs, marks the session as processing, starts both save timers and calls GetDetail, but only
 * when Session.LastProcess is empty. ShowIdleState undoes this, stamps the time and saves the
 * session.
 */
using Microsoft.Web.WebView2.Core;
using Sunny.UI;
using System;

namespace Obsalin
{
    public partial class FrmAlberletHu
    {
        void RefreshButtonStates()
        {
            BtnContinue.Visible = false;
            // When LastProcess holds anything, only the Continue button is hidden and nothing else
            // changes.
            if (Session.LastProcess == "")
            {
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;
                Progres.Visible = true;
                BtnExportToExcel.Visible = false;
                Session.IsProcessing = true;
                Session.IsStopScroll = true;
                BtnProses.Text = BaseConfig<CT>.Current.Stop;
                BtnProses.Enabled = true;
                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;
                GetDetail();
            }
        }
        void HideWaitingIndicator()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        void LoadFilterUrls()
        {
            if (String.IsNullOrEmpty(Session.Cfg.FilterUrls) == false)
            {
                // StringSplitOptions.None keeps empty entries, so "a||b" adds three filters, one
                // of them empty.
                Browser.InitFilterUrl(Session.Cfg.FilterUrls.Split("|", StringSplitOptions.None), CoreWebView2WebResourceContext.All);
            }
        }
        void ShowIdleState()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;

            BtnProses.Text = BaseConfig<CT>.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            // Export is offered only when the run produced at least one lead.
            BtnExportToExcel.Visible = Result.Datas.Count > 0;

            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;

            Session.LastUpdate = DateTime.UtcNow;
            // The session is saved on every switch to idle, so a stopped run keeps what it found.
            SaveSession(false);
        }
        void AdvanceProgress()
        {
            // ProgressBar throws once Value would pass Maximum, so callers must keep the count
            // within it.
            Progres.Value += 1;
        }
    }
}
