/*
 * Runs the main form end to end against ads given as "title|name|phone" lines, checking the grid,
 * the saved session file, filtering and stopping.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Xunit;

namespace AlberletHu.Tests
{
    public class RunTests
    {
        /// <summary>
        /// Fills category and limit, then clicks BtnProses as a user would.
        /// </summary>
        static void Start(FrmAlberletHu main, int limit)
        {
            main.Find<TextBox>("Category").Text = "kiado";
            main.Find<NumericUpDown>("LimitResults").Value = limit;
            main.Find<Button>("BtnProses").PerformClick();
        }

        [Fact]
        public void CollectsTheLeadsFromListAndAdPagesAndSavesThem()
        {
            Ui.Ads("Flat A|Anna|+36 1", "Flat B|Béla|+36 2", "Flat C|Cili|+36 3", "Flat D|Dóra|+36 4");
            using (var main = Ui.Open(s => Ui.Intervals(s, 0)))
            {
                // Limit 3 with four ads, so only the first three become rows, in ad order.
                Start(main, 3);
                // Passes only once Session.IsProcessing turns false, which ShowIdleState sets.
                Assert.True(Ui.Until(() => !main.Session.IsProcessing));
                var rows = main.Find<DataGridView>("Result").Rows.Cast<DataGridViewRow>();
                Assert.Equal(new[] { "Anna+36 1", "Béla+36 2", "Cili+36 3" },
                    rows.Select(r => "" + r.Cells["Name"].Value + r.Cells["Phone"].Value));
                Assert.True(main.Find<Button>("BtnExportToExcel").Visible);
                // The session file must already hold the last lead, saved when the run went idle.
                Assert.Contains("Cili", File.ReadAllText(Program.SessionFile("AlberletHu")));
                var saved = Program.LoadSession();
                Assert.Equal(new[] { "Anna", "Béla", "Cili" }, saved.Results.Select(l => l.Name));
                Assert.Equal("Flat C", saved.Results[2].Title);
            }
        }

        [Fact]
        public void KeepsNoLeadWithoutPhoneNorFromAMissingPage()
        {
            // The first ad has an empty phone and the second has a title only, so its page is
            // missing.
            Ui.Ads("Flat A|Anna|", "Flat B");
            using (var main = Ui.Open(s => { Ui.Intervals(s, 0); s.Cfg.IsSaveOnlyHasPhone = true; }))
            {
                Start(main, 10);
                Assert.True(Ui.Until(() => !main.Session.IsProcessing));
                Assert.Empty(main.Session.Results);
                var log = main.Session.Logs.Single();
                Assert.Equal(404, log.Status);
                // Ads are numbered from zero, so the second ad's page ends in /ad/1 and gets the
                // single 404 log entry.
                Assert.EndsWith("/ad/1", log.Url);
            }
        }

        [Fact]
        public void StopEndsTheRunAtOnce()
        {
            Ui.Ads("Flat A|Anna|+36 1", "Flat B|Béla|+36 2");
            using (var main = Ui.Open(s => Ui.Intervals(s, 1)))
            {
                Start(main, 2);
                Application.DoEvents();
                var button = main.Find<Button>("BtnProses");
                Assert.Equal("Stop", button.Text);
                button.PerformClick();
                // One Stop click must return to idle at once, before the background work finishes.
                Assert.Equal("Start", button.Text);
                Assert.False(main.Find<ProgressBar>("Progres").Visible);
                Ui.Until(() => false, 3000);
                // Still empty afterwards, so the stopped run adds no lead late.
                Assert.Empty(main.Session.Results);

                // Three clicks go start, stop, start; the odd count leaves a run going, which must
                // collect both leads.
                button.PerformClick();
                button.PerformClick();
                button.PerformClick();
                Assert.True(Ui.Until(() => !main.Session.IsProcessing));
                Assert.Equal(new[] { "Anna", "Béla" }, main.Session.Results.Select(l => l.Name));
            }
        }
    }
}
