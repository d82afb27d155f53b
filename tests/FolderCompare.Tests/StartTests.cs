/*
 * Checks the trial and registration path that the main window takes when shown, against the files
 * it keeps in both data folders. Ui.ClearTrialState deletes those files, so the next Show acts as
 * a first start. The tests that write a failing state clear them again in finally. Register
 * dialogs that Show opens are answered by a Dialogs queue set up before Show; a window that fails
 * the check is disposed by the time Show returns.
 */
using System;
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
            // No trial files in either folder, so this Show acts as a first start.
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
            // The first start writes the user-info and install-date files to both folders.
            foreach (string folder in new[] { Ui.AppDataFolder, Ui.LocalDataFolder })
            {
                Assert.True(File.Exists(Path.Combine(folder, CONST_DATA.S_FILE_USERINFO)), folder);
                Assert.True(File.Exists(Path.Combine(folder, CONST_DATA.S_FILE_INSTALLDATE)), folder);
            }
            ui.Close();

            bool asked = false;
            // With the files present the second start opens no register dialog, so asked stays
            // false and the queued step is never used.
            ui = new MainUI();
            using (new Dialogs().Then<RegisterForm>(f => { asked = true; f.btn_useTrial.PerformClick(); }))
            {
                ui.Show();
            }
            Assert.False(asked);
            Assert.True(ui.Visible);
            ui.Close();
        }

        /// <summary>
        /// Puts the same content in both data folders, since the start check reads the files kept
        /// in each.
        /// </summary>
        static void WriteToBothDataFolders(string content, string file)
        {
            IOHelper.WriteFileTXT(content, Ui.AppDataFolder, file);
            IOHelper.WriteFileTXT(content, Ui.LocalDataFolder, file);
        }

        [Fact]
        public void AStartPastTheTrialOffersOnlyExitAndCloses()
        {
            // A first start writes the trial files before the install date is replaced.
            Ui.Start().Close();
            // The install date 20 days back, written the way MainUI writes it.
            double d1900 = DateTime.Now.AddDays(-20).ToOADate() - 30000;
            // Both lines are encrypted with RegisterHelper.EncryptDES and joined by CRLF.
            WriteToBothDataFolders(RegisterHelper.EncryptDES(d1900.ToString()) + "\r\n"
                + RegisterHelper.EncryptDES("Fenmetia Folder Compare Version 1.000"), CONST_DATA.S_FILE_INSTALLDATE);
            string trialText = null;
            MainUI ui = new MainUI();
            try
            {
                using (new Dialogs().Then<RegisterForm>(f => { trialText = f.btn_useTrial.Text; f.btn_useTrial.PerformClick(); }))
                {
                    ui.Show();
                }
                // Past the trial the button reads Exit with 0 days left, and clicking it disposes
                // the window.
                Assert.Equal("E&xit (0 days left)", trialText);
                Assert.True(ui.IsDisposed);
            }
            finally
            {
                // Removes the expired state so later tests meet a first start.
                Ui.ClearTrialState();
            }
        }

        [Fact]
        public void AKeyFileWithAFailingKeyClosesTheWindowAtStart()
        {
            Ui.Start().Close();
            // A key file that the start check rejects.
            WriteToBothDataFolders("bm90IGEga2V5", CONST_DATA.S_FILE_REGKEY);
            MainUI ui = new MainUI();
            try
            {
                ui.Show();
                Assert.True(ui.IsDisposed);
            }
            finally
            {
                Ui.ClearTrialState();
            }
        }

        [Fact]
        public void RegisterKeepsTheEnteredKeyAndClosesWhenItFails()
        {
            MainUI ui = Ui.Start();
            string machineCode = null;
            try
            {
                using (Dialogs dialogs = new Dialogs().Then<RegisterForm>(f =>
                {
                    // The code shown in the dialog is later compared with the user-info file.
                    machineCode = f.tb_authentication.Text;
                    f.tb_registration.Text = "bm90IGEga2V5";
                    Ui.Click(f, "btn_register");
                }))
                {
                    Ui.Click(ui, "btn_register");
                    Assert.Equal(0, dialogs.Pending);
                }
                // The entered key is saved to both folders before the failing check disposes the
                // window.
                Assert.Equal(File.ReadAllText(Path.Combine(Ui.AppDataFolder, CONST_DATA.S_FILE_USERINFO)), machineCode);
                foreach (string folder in new[] { Ui.AppDataFolder, Ui.LocalDataFolder })
                    Assert.Equal("bm90IGEga2V5", File.ReadAllText(Path.Combine(folder, CONST_DATA.S_FILE_REGKEY)));
                Assert.True(ui.IsDisposed);
            }
            finally
            {
                Ui.ClearTrialState();
            }
        }

        [Fact]
        public void AboutSaysTrialWhileTheRegisterButtonShows()
        {
            MainUI ui = Ui.Start();
            string text = null;
            // Read while unregistered, when the register button still shows.
            using (new Dialogs().Then<AboutBoxFolderCompare>(f => { text = f.textBoxDescription.Text; f.Close(); }))
            {
                Ui.Click(ui, "btn_about");
            }
            ui.Close();
            Assert.Equal("This is a trial version.\r\nPlease buy the product and register.", text);
        }
    }
}
