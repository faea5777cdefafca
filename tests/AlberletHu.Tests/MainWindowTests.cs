/*
 * Checks that the main window comes up idle: Start on BtnProses, with the progress bar, Continue
 * and export buttons all hidden.
 */
using System.Windows.Forms;
using Xunit;

namespace AlberletHu.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void OpensIdle()
        {
            using (var main = Ui.Open())
            {
                Assert.True(main.Visible);
                Assert.Equal("Start", main.Find<Button>("BtnProses").Text);
                Assert.False(main.Find<ProgressBar>("Progres").Visible);
                Assert.False(main.Find<Button>("BtnContinue").Visible);
                Assert.False(main.Find<Button>("BtnExportToExcel").Visible);
            }
        }
    }
}
