/*
 * Runs a form that reads ad links from numbered category list pages under a configured site, then
 * opens each ad page to read an advertiser name and phone into the session's results. The session
 * object holds the shared state: category, target limit, page counter, targets, logs and the
 * processing flag. It is written to a JSON file on a timer and after the settings dialog closes
 * with OK. Every page request waits a random delay from the configured bounds first. A run counter
 * lets a newer run make an older one end at its next page.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using Mapster;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Obsalin;
using Obsalin.Shared;
using Color = System.Drawing.Color;
using TextBox = System.Windows.Forms.TextBox;

namespace Obsalin
{
    public partial class FrmAlberletHu : FrmWithCallBack
    {
        public AppSession Session;
        private static readonly Random random = new Random();
        /// <summary>Counts the runs, so a run stopped and followed by a new one ends at its next page.</summary>
        private int run;
        /// <summary>
        /// Base address for the first navigation and for every list-page URL built in GetDetail.
        /// </summary>
        private readonly string site = System.Configuration.ConfigurationManager.AppSettings["Site"];

        public FrmAlberletHu(AppSession session)
        {
            InitializeComponent();
            Session = session;
            Result.Datas = session.Results;
        }

        private async void FrmAlberletHu_Load(object sender, EventArgs e)
        {
            Category.Text = Session.Category;
            LimitResults.Value = Session.TargetLimit;
            ShowIdleState();
            try
            {
                // CoreWebView2 can only be used after this await, so filter loading and navigation
                // follow it; failures go to the debug log.
                await Browser.EnsureCoreWebView2Async();
                LoadFilterUrls();
                Browser.CoreWebView2.Navigate(site);
            }
            catch (Exception ex)
            {
                App.Debug(ex.Message, "Browser");
            }
        }

        private void BtnProses_Click(object sender, EventArgs e)
        {
            // While a run is going, a click only returns the form to idle; otherwise it stores the
            // category and limit in the session first.
            if (Session.IsProcessing)
            {
                ShowIdleState();
                return;
            }
            Session.Category = Category.Text;
            Session.TargetLimit = (int)LimitResults.Value;
            RefreshButtonStates();
        }

        private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            using (var form = new FrmAlberletHuSetting(Session))
            {
                if (form.ShowDialog(this) == DialogResult.OK) SaveSession(false);
            }
        }

        private void timerSaveSetting_Tick(object sender, EventArgs e)
        {
            SaveSession(false);
        }

        void SaveSession(bool showMessage)
        {
            // Writes the whole session to the file for its code, replacing the previous contents.
            File.WriteAllText(Program.SessionFile(Session.Code), JsonConvert.SerializeObject(Session));
        }

        /// <summary>Waits a random number of seconds from min to max, then opens the page unless the run is stopped.</summary>
        async Task<IDocument> OpenPage(IBrowsingContext context, string url, int min, int max)
        {
            Waiting.Visible = true;
            // Next's upper bound is exclusive, so +1 makes max reachable: min 2, max 5 waits 2000
            // to 5000 ms.
            await Task.Delay(1000 * random.Next(min, max + 1));
            HideWaitingIndicator();
            // Yields null when processing ended during the wait; callers check Stopped before
            // using the result.
            return Session.IsProcessing ? await context.OpenAsync(url) : null;
        }

        /// <summary>Takes the ads' links from the list pages, then the advertisers from the ad pages.</summary>
        async void GetDetail()
        {
            // Stopped is true once processing ends or a later call bumps run: this run is 3, a new
            // one makes run 4, so run 3 returns at its next page.
            var me = ++run;
            bool Stopped() => !Session.IsProcessing || me != run;
            var cfg = Session.Cfg;
            var context = BrowsingContext.New(Configuration.Default.WithDefaultLoader());
            try
            {
                Session.Page = 1;
                Session.Targets.Clear();
                while (Session.Targets.Count < Session.TargetLimit)
                {
                    // Page 1 uses the list interval bounds, later pages the next-page bounds.
                    bool first = Session.Page == 1;
                    var list = await OpenPage(context, site + "/" + Session.Category + "?page=" + Session.Page,
                        first ? cfg.IntervalListMin : cfg.IntervalNextPageMin, first ? cfg.IntervalListMax : cfg.IntervalNextPageMax);
                    if (Stopped()) return;
                    var ads = list.QuerySelectorAll<IHtmlAnchorElement>("a.ad").ToList();
                    // A page with no ads ends collection even when fewer than the limit were
                    // found.
                    if (ads.Count == 0) break;
                    // Take keeps the count at the limit: limit 50, 45 held, a page of 20 ads adds
                    // 5.
                    foreach (var ad in ads.Take(Session.TargetLimit - Session.Targets.Count))
                        Session.Targets.Add(new LeadTarget { Url = ad.Href, Title = ad.TextContent.Trim() });
                    Session.Page++;
                }
                Progres.Value = 0;
                Progres.Maximum = Session.Targets.Count;
                foreach (var target in Session.Targets)
                {
                    var page = await OpenPage(context, target.Url, cfg.IntervalDetailMin, cfg.IntervalDetailMax);
                    if (Stopped()) return;
                    // A non-OK response is only logged with its URL and status code; no lead is
                    // made.
                    if (page.StatusCode != HttpStatusCode.OK)
                    {
                        Session.Logs.Add(new Log { Time = DateTime.Now, Url = target.Url, Status = (int)page.StatusCode });
                    }
                    else
                    {
                        // Mapster copies the target's same-named members into a new Lead.
                        var lead = target.Adapt<Lead>();
                        // The null-conditional leaves Name or Phone null when the element is
                        // missing.
                        lead.Name = page.QuerySelector(".name")?.TextContent.Trim();
                        lead.Phone = page.QuerySelector(".phone")?.TextContent.Trim();
                        // With the phone-only option on, a lead whose phone is null or empty is
                        // not added.
                        if (!cfg.IsSaveOnlyHasPhone || !string.IsNullOrEmpty(lead.Phone)) Result.Add(lead);
                    }
                    AdvanceProgress();
                }
            }
            catch (Exception ex)
            {
                App.Debug(ex.Message, "Error");
            }
            // A stopped or superseded run skips this, so it doesn't reset the form state of a
            // newer run.
            if (!Stopped()) ShowIdleState();
        }
    }
}
