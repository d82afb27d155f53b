/*
 * Drives the main window through its controls to check folder comparison. Each test gets a new
 * window and two temporary trees built in the constructor. It runs a compare by filling both path
 * boxes and clicking compare, then reads the two grids, the labels and any message boxes. The
 * grids hold one row per pair, so a row index found in the left grid also addresses that pair in
 * the right grid. A Dialogs queue must exist before the click that opens a dialog and be disposed
 * after it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FolderCompare.Tests
{
    public class CompareTests : IDisposable
    {
        /// <summary>
        /// Ui.Start answers the first start's register dialog with Use Trial, so each test begins
        /// past the trial check.
        /// </summary>
        readonly MainUI m_ui = Ui.Start();
        readonly string m_left = Ui.TempFolder();
        readonly string m_right = Ui.TempFolder();
        readonly DataGridView m_dgv1;
        readonly DataGridView m_dgv2;

        public CompareTests()
        {
            m_dgv1 = Ui.Find<DataGridView>(m_ui, "dgv1");
            m_dgv2 = Ui.Find<DataGridView>(m_ui, "dgv2");
            // Left has 3 top-level files (same, size, only) and 2 folders (onlydir, sub); right
            // has 2 files and 1 folder; size.txt differs by length, 3 bytes against 6.
            Ui.MakeTree(m_left, "same.txt=abc", "size.txt=abc", "only.txt=x", "onlydir/", "sub/a.txt=1");
            Ui.MakeTree(m_right, "same.txt=abc", "size.txt=abcdef", "sub/a.txt=1");
            // Equal files get one fixed write time on both sides, so their pairs do not depend on
            // when each tree happened to be written.
            DateTime when = new DateTime(2020, 1, 2, 3, 4, 5);
            foreach (string file in new[] { "same.txt", "sub/a.txt" })
            {
                File.SetLastWriteTime(Path.Combine(m_left, file), when);
                File.SetLastWriteTime(Path.Combine(m_right, file), when);
            }
        }

        public void Dispose()
        {
            m_ui.Close();
            // Errors holds exceptions caught through Application.ThreadException, so a handler
            // that threw during any click fails the test here.
            Assert.Empty(Ui.Errors);
            Directory.Delete(m_left, true);
            Directory.Delete(m_right, true);
        }

        void Compare()
        {
            Ui.Find<TextBox>(m_ui, "tb_folder1").Text = m_left;
            Ui.Find<TextBox>(m_ui, "tb_folder2").Text = m_right;
            Ui.Click(m_ui, "btn_compare");
        }

        /// <summary>
        /// Index of a name in the left grid's name column, or -1 when absent; since pairs share a
        /// row, the index also selects the right grid's row, and no name here exists only on the
        /// right.
        /// </summary>
        int Row(string name)
        {
            return Array.IndexOf(Ui.Column(m_dgv1, 1), name);
        }

        [Fact]
        public void CompareListsEachPairOnOneRow()
        {
            Compare();

            // Five rows: same.txt, size.txt, only.txt, sub and onlydir, with a one-sided entry
            // still taking a row in both grids.
            Assert.Equal(5, m_dgv1.Rows.Count);
            Assert.Equal(5, m_dgv2.Rows.Count);
            // Files come first, matched pairs before the one-sided ones, then the folders.
            Assert.Equal(new[] { "only.txt", "sub", "onlydir" }, Ui.Column(m_dgv1, 1).Skip(2));
            // An empty cell marks the side where only.txt and onlydir have no partner.
            Assert.Equal(new[] { "", "sub", "" }, Ui.Column(m_dgv2, 1).Skip(2));
            // The two matched files fill rows 0 and 1 in an order not asserted, only that both
            // grids agree on it.
            Assert.Equal(Ui.Column(m_dgv1, 1).Take(2), Ui.Column(m_dgv2, 1).Take(2));

            Assert.Equal(Color.LightGreen, m_dgv1.Rows[Row("same.txt")].Cells[1].Style.BackColor);
            Assert.Equal(Color.OrangeRed, m_dgv2.Rows[Row("size.txt")].Cells[2].Style.BackColor);
            Assert.Equal(Color.OrangeRed, m_dgv1.Rows[Row("only.txt")].Cells[1].Style.BackColor);
            // The side missing only.txt shows an image as large as the system warning icon in its
            // first cell.
            Assert.Equal(SystemIcons.Warning.Size, ((Image)m_dgv2.Rows[Row("only.txt")].Cells[0].Value).Size);
            Assert.Equal(Color.White, m_dgv2.Rows[Row("only.txt")].Cells[1].Style.BackColor);
            Assert.Equal(Color.Goldenrod, m_dgv1.Rows[Row("sub")].Cells[1].Style.BackColor);
            Assert.Equal("3 File(s); 2 Folder(s);", Ui.Find<Label>(m_ui, "lb1").Text);
            Assert.Equal("2 File(s); 1 Folder(s); ", Ui.Find<Label>(m_ui, "lb2").Text);
        }

        [Fact]
        public void CompareWithoutLeftPathSaysSoAndEmptiesTheGrids()
        {
            // A first successful compare fills the grids, so the empty grids below show what the
            // failed compare cleared.
            Compare();
            string message = null;
            Ui.Find<TextBox>(m_ui, "tb_folder1").Text = "";
            // The message box runs its modal loop inside the click, so the queue must exist first;
            // Pending of 0 proves the box appeared and was answered.
            using (Dialogs dialogs = new Dialogs().ThenMessage(DialogResult.OK, t => message = t))
            {
                Ui.Click(m_ui, "btn_compare");
                Assert.Equal(0, dialogs.Pending);
            }
            Assert.Equal("Left Folder Path is not assigned.", message);
            Assert.Equal(0, m_dgv1.Rows.Count);
            Assert.Equal(0, m_dgv2.Rows.Count);

            // The failed compare leaves the window's panels laying out again.
            bool laidOut = false;
            Panel panel = Ui.Find<Panel>(m_ui, "pn_topleft");
            // Layout is raised by PerformLayout only while layout is not suspended, so the flag
            // shows the panel is laying out again.
            panel.Layout += delegate { laidOut = true; };
            panel.PerformLayout();
            Assert.True(laidOut);
        }

        [Fact]
        public void DroppedFoldersAndFilesFillTheBoxes()
        {
            TextBox tb1 = Ui.Find<TextBox>(m_ui, "tb_folder1"), tb2 = Ui.Find<TextBox>(m_ui, "tb_folder2");
            // Dropping a folder puts that folder in the box, while dropping a file puts the file's
            // folder, here left/sub.
            Ui.Drop(tb1, m_right);
            Ui.Drop(tb2, Path.Combine(m_left, "sub", "a.txt"));
            Assert.Equal(m_right, tb1.Text);
            Assert.Equal(Path.Combine(m_left, "sub"), tb2.Text);

            // Two paths dropped on the window fill the left and right boxes in order, replacing
            // what the single drops set.
            Ui.Drop(m_ui, m_left, m_right);
            Assert.Equal(m_left, tb1.Text);
            Assert.Equal(m_right, tb2.Text);
        }

        [Fact]
        public void NextAndPreviousDifferenceVisitTheDifferentRowsInTurn()
        {
            Compare();
            // Sorted by row so the forward pass order is known; for example, if size.txt lands on
            // row 1, the rows are 1, 2 and 4, skipping same.txt and sub.
            int[] differences = new[] { Row("size.txt"), Row("only.txt"), Row("onlydir") }.OrderBy(i => i).ToArray();
            List<int> visited = new List<int>();
            string[] messages = new string[2];
            foreach (string button in new[] { "btn_findnextdiff", "btn_findprevdiff" })
            {
                for (int i = 0; i < differences.Length; i++)
                {
                    Ui.Click(m_ui, button);
                    // Exactly one row is selected in the left grid, and the right grid selects the
                    // same index.
                    visited.Add(m_dgv1.SelectedRows.Cast<DataGridViewRow>().Single().Index);
                    Assert.True(m_dgv2.Rows[visited.Last()].Selected);
                }
                using (new Dialogs().ThenMessage(DialogResult.OK, t => messages[button == "btn_findnextdiff" ? 0 : 1] = t))
                {
                    Ui.Click(m_ui, button);
                }
            }
            // With rows 1, 2 and 4 the expected visits are 1, 2, 4 then 4, 2, 1, so the backward
            // pass starts again at the last difference.
            Assert.Equal(differences.Concat(differences.Reverse()), visited);
            Assert.Equal(new[] { "There is no next difference found.", "There is no previous difference found." }, messages);
        }

        [Fact]
        public void SelectingARowSelectsTheSameRowInTheOtherGrid()
        {
            Compare();
            // Selecting in the right grid carries over to the left, leaving only that one row
            // selected.
            Ui.Select(m_dgv2, Row("only.txt"));
            Assert.Equal(new[] { Row("only.txt") }, m_dgv1.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
        }

        [Fact]
        public void CompareSubFoldersOpensASecondWindowOnTheSelectedFolders()
        {
            Compare();
            string[] paths = null;
            string[] names = null;
            Ui.Select(m_dgv1, Row("sub"));
            // The second window is answered as a dialog; Dialogs skips forms already open, so the
            // first window is not taken for it.
            using (Dialogs dialogs = new Dialogs().Then<MainUI>(f =>
            {
                paths = new[] { Ui.Find<TextBox>(f, "tb_folder1").Text, Ui.Find<TextBox>(f, "tb_folder2").Text };
                names = Ui.Column(Ui.Find<DataGridView>(f, "dgv2"), 1);
                f.Close();
            }))
            {
                Ui.Click(m_ui, "btn_compareSubFolders");
                Assert.Equal(0, dialogs.Pending);
            }
            Assert.Equal(new[] { Path.Combine(m_left, "sub"), Path.Combine(m_right, "sub") }, paths);
            Assert.Equal(new[] { "a.txt" }, names);

            string message = null;
            // only.txt is a file with no partner, so there is no folder pair to open.
            Ui.Select(m_dgv1, Row("only.txt"));
            using (new Dialogs().ThenMessage(DialogResult.OK, t => message = t))
            {
                Ui.Click(m_ui, "btn_compareSubFolders");
            }
            Assert.Equal("Please select one folder in each side.", message);
        }

        /// <summary>
        /// Opens the settings dialog, sets the checkbox and the same-color button's BackColor, and
        /// confirms with OK.
        /// </summary>
        void SetSettings(bool compareSubFolders, Color same)
        {
            using (new Dialogs().Then<SettingForm>(f =>
            {
                Ui.Find<CheckBox>(f, "cb_compareSubFolders").Checked = compareSubFolders;
                Ui.Find<Button>(f, "btn_color4Same").BackColor = same;
                Ui.Click(f, "btn_ok");
            }))
            {
                Ui.Click(m_ui, "btn_settings");
            }
        }

        [Fact]
        public void SettingsAreAppliedSavedAndComparedWith()
        {
            Compare();
            SetSettings(true, Color.Blue);
            try
            {
                // Confirming the settings redraws the existing grids without another compare
                // click.
                Assert.Equal(Color.Blue, m_dgv1.Rows[Row("same.txt")].Cells[1].Style.BackColor);
                // The sub-folders are compared now: their files are the same.
                Assert.Equal(Color.Blue, m_dgv2.Rows[Row("sub")].Cells[1].Style.BackColor);

                CompareUISettings saved = new CompareUISettings();
                Assert.True(saved.LoadFile(Path.Combine(Ui.AppDataFolder, "Data", "FolderCompareSettings.xml")));
                Assert.True(saved.bCompareSubFolders);
                // Compared through ToArgb because a loaded color is not the known color Blue, and
                // Color equality tells the two apart.
                Assert.Equal(Color.Blue.ToArgb(), saved.color4Same.ToArgb());
            }
            finally
            {
                // The settings file lives in the data folder shared by the whole run, so the
                // defaults go back for later tests that expect LightGreen.
                SetSettings(false, Color.LightGreen);
            }
        }
    }
}
