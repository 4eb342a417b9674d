/*
 * Opens the main window in a fresh folder and checks that 104 section labels were collected, each
 * label's name ending in its abbreviation. It also checks that the entry and QSO count start empty
 * and that the End menu item writes Settings.xml.
 */
using System.IO;
using Xunit;
using ZalleDor;

namespace ZalleDor.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowCollects104SectionLabelsAndExitWritesSettings()
        {
            string dir = Harness.NewFolder();
            Form1 form = Harness.Open(dir);
            Assert.Equal(104, MainWorker.SectionCounter);
            for (int i = 0; i < MainWorker.SectionCounter; i++)
            {
                Assert.EndsWith(MainWorker.lblSecAbbr[i], MainWorker.lblSecCtl[i].Name);
            }
            Assert.Equal("", form.txtEntryCall.Text);
            Assert.Equal("0", form.lblQSO1.Text);
            Harness.Click(form, "endToolStripMenuItem_Click");
            Assert.True(File.Exists(Path.Combine(dir, "Settings.xml")));
        }
    }
}
