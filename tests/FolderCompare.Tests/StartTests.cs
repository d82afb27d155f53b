using System.IO;
using FolderCompare;
using Xunit;

namespace FolderCompare.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartOffersTheTrialAndWritesTheTrialFiles()
        {
            Ui.ClearTrialState();
            string trialText = null;
            MainUI ui = new MainUI();
            using (Dialogs dialogs = new Dialogs().Then<RegisterForm>(f => { trialText = f.btn_useTrial.Text; f.btn_useTrial.PerformClick(); }))
            {
                ui.Show();
                Assert.Equal(0, dialogs.Pending);
            }
            Assert.Equal("Use &Trial (15 days left)", trialText);
            Assert.True(ui.Visible);
            foreach (string folder in new[] { Ui.AppDataFolder, Ui.LocalDataFolder })
            {
                Assert.True(File.Exists(Path.Combine(folder, CONST_DATA.S_FILE_USERINFO)), folder);
                Assert.True(File.Exists(Path.Combine(folder, CONST_DATA.S_FILE_INSTALLDATE)), folder);
            }
            ui.Close();

            bool asked = false;
            ui = new MainUI();
            using (new Dialogs().Then<RegisterForm>(f => { asked = true; f.btn_useTrial.PerformClick(); }))
            {
                ui.Show();
            }
            Assert.False(asked);
            Assert.True(ui.Visible);
            ui.Close();
        }
    }
}
