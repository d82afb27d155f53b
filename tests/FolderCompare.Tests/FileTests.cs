/*
 * Checks the main window's file operations on two small trees compared in the constructor: copy,
 * move, delete, rename, new folder, the row menu, double clicks and handing paths to the desktop's
 * opener. At the start no name is shared, so every row is one-sided. After each operation the test
 * reads the files on disk and, through Pairs, the rows the window shows, which need the window to
 * have compared again. Dispose closes the window, checks that no exception reached
 * Application.ThreadException, and deletes both trees.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FolderCompare.Tests
{
    public class FileTests : IDisposable
    {
        readonly MainUI m_ui = Ui.Start();
        /// <summary>
        /// MakeTree returns its folder, so one initializer both builds the tree and keeps its path.
        /// </summary>
        readonly string m_left = Ui.MakeTree(Ui.TempFolder(), "a.txt=left", "keep.txt=k", "dir/inner.txt=i");
        readonly string m_right = Ui.MakeTree(Ui.TempFolder(), "b.txt=right", "rdir/x.txt=x");
        readonly DataGridView m_dgv1;
        readonly DataGridView m_dgv2;

        public FileTests()
        {
            m_dgv1 = Ui.Find<DataGridView>(m_ui, "dgv1");
            m_dgv2 = Ui.Find<DataGridView>(m_ui, "dgv2");
            Ui.Find<TextBox>(m_ui, "tb_folder1").Text = m_left;
            Ui.Find<TextBox>(m_ui, "tb_folder2").Text = m_right;
            Ui.Click(m_ui, "btn_compare");
        }

        public void Dispose()
        {
            m_ui.Close();
            Assert.Empty(Ui.Errors);
            Directory.Delete(m_left, true);
            Directory.Delete(m_right, true);
        }

        /// <summary>
        /// Takes the grid because a name present only on the right has an empty cell in the left
        /// grid's column.
        /// </summary>
        int Row(DataGridView dgv, string name)
        {
            return Array.IndexOf(Ui.Column(dgv, 1), name);
        }

        string[] Pairs()
        {
            // One "left|right" string per row, sorted so asserts ignore row order; a one-sided row
            // has an empty half, as in "|b.txt".
            return Ui.Column(m_dgv1, 1).Zip(Ui.Column(m_dgv2, 1), (l, r) => l + "|" + r).OrderBy(p => p).ToArray();
        }

        [Fact]
        public void CopyToTheRightAndMoveToTheLeft()
        {
            // A file and a folder are selected together; the folder's content goes across with it,
            // and the sources stay.
            Ui.Select(m_dgv1, Row(m_dgv1, "a.txt"), Row(m_dgv1, "dir"));
            Ui.Click(m_ui, "btn_copy2right");
            Assert.Equal("left", File.ReadAllText(Path.Combine(m_right, "a.txt")));
            Assert.Equal("i", File.ReadAllText(Path.Combine(m_right, "dir", "inner.txt")));
            Assert.True(File.Exists(Path.Combine(m_left, "a.txt")));

            Ui.Select(m_dgv2, Row(m_dgv2, "b.txt"), Row(m_dgv2, "rdir"));
            // Moving removes b.txt and the whole rdir from the right.
            Ui.Click(m_ui, "btn_move2left");
            Assert.Equal("x", File.ReadAllText(Path.Combine(m_left, "rdir", "x.txt")));
            Assert.False(File.Exists(Path.Combine(m_right, "b.txt")));
            Assert.False(Directory.Exists(Path.Combine(m_right, "rdir")));

            // a.txt and dir now pair up, keep.txt stays left-only, and b.txt and rdir moved to the
            // left still have no partner.
            Assert.Equal(new[] { "a.txt|a.txt", "b.txt|", "dir|dir", "keep.txt|", "rdir|" }, Pairs());
            // The copy keeps the file's time, so the pair compares the same.
            Assert.Equal(Color.LightGreen, m_dgv2.Rows[Row(m_dgv2, "a.txt")].Cells[1].Style.BackColor);
        }

        [Fact]
        public void DeleteAndRename()
        {
            Ui.Select(m_dgv1, Row(m_dgv1, "keep.txt"), Row(m_dgv1, "dir"));
            Ui.Click(m_ui, "btn1_delete");
            Assert.False(File.Exists(Path.Combine(m_left, "keep.txt")));
            Assert.False(Directory.Exists(Path.Combine(m_left, "dir")));

            int[] selection = null;
            // Delete cleared the selection by comparing again, so the file to rename is selected
            // anew.
            Ui.Select(m_dgv1, Row(m_dgv1, "a.txt"));
            using (Dialogs dialogs = new Dialogs().Then<RenameForm>(f =>
            {
                // Read before the text changes; for a.txt the expected 0 and 1 span just the "a"
                // before the extension.
                selection = new[] { f.tb_input.SelectionStart, f.tb_input.SelectionLength };
                f.tb_input.Text = "renamed.txt";
                f.AcceptButton.PerformClick();
            }))
            {
                Ui.Click(m_ui, "btn_rename1");
                Assert.Equal(0, dialogs.Pending);
            }
            Assert.Equal(new[] { 0, 1 }, selection);
            Assert.Equal("left", File.ReadAllText(Path.Combine(m_left, "renamed.txt")));
            // After the delete and the rename only three one-sided rows remain.
            Assert.Equal(new[] { "|b.txt", "|rdir", "renamed.txt|" }, Pairs());
        }

        [Fact]
        public void NewFolderAsksAgainForAnExistingName()
        {
            string message = null;
            // Steps are answered in order: the taken name rdir brings a message, then the dialog
            // is shown again and gets a new name.
            using (Dialogs dialogs = new Dialogs()
                .Then<NewFolderForm>(f => { f.tb_input.Text = "rdir"; f.AcceptButton.PerformClick(); })
                .ThenMessage(DialogResult.OK, t => message = t)
                .Then<NewFolderForm>(f => { f.tb_input.Text = "made"; f.AcceptButton.PerformClick(); }))
            {
                Ui.Click(m_ui, "btn_newfolder2");
                Assert.Equal(0, dialogs.Pending);
            }
            // The message's missing space after "exist." is matched exactly.
            Assert.Equal("Folder " + Path.Combine(m_right, "rdir") + " already exist.Please give another name.", message);
            Assert.True(Directory.Exists(Path.Combine(m_right, "made")));
            Assert.Contains("|made", Pairs());
        }

        [Fact]
        public void RowMenuCopiesToAFolderAndShowsProperties()
        {
            // A folder outside both trees, deleted by the test itself because Dispose does not
            // know it.
            string target = Ui.TempFolder();
            ContextMenuStrip menu = m_dgv1.ContextMenuStrip;
            Ui.Select(m_dgv1, Row(m_dgv1, "a.txt"));
            // Shows the menu for the selected row before clicking its item.
            menu.Show(m_dgv1, new Point(40, 40));
            using (Dialogs dialogs = new Dialogs().Then<Form>(f =>
            {
                // The folder a user picks in the tree goes to the dialog's SelectedPath.
                FolderBrowserDialog browser = (FolderBrowserDialog)f.GetType()
                    .GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                browser.SelectedPath = target;
                f.AcceptButton.PerformClick();
            }, "Browse For Folder"))
            {
                menu.Items["copyToFolderToolStripMenuItem"].PerformClick();
                Assert.Equal(0, dialogs.Pending);
            }
            Assert.Equal("left", File.ReadAllText(Path.Combine(target, "a.txt")));
            Directory.Delete(target, true);

            // The copy compared again, which clears the selection.
            Ui.Select(m_dgv1, Row(m_dgv1, "a.txt"));
            menu.Show(m_dgv1, new Point(40, 40));
            // Stdout catches what the properties action prints; "left" is 4 bytes.
            string shown = Ui.Stdout(() => menu.Items["propertiesToolStripMenuItem"].PerformClick());
            Assert.Contains("Properties of " + Path.Combine(m_left, "a.txt"), shown);
            Assert.Contains("Size: 4 bytes", shown);
        }

        [Fact]
        public void DoubleClickOpensFromTheIconAndShowsPropertiesFromTheRow()
        {
            int row = Row(m_dgv1, "a.txt");
            string file = Path.Combine(m_left, "a.txt");
            // Column 0, the icon, hands the file to the opener, while column 1 prints its
            // properties.
            Ui.Raise(m_dgv1, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(0, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)));
            Assert.True(Ui.WasOpened(file));

            string shown = Ui.Stdout(() => Ui.Raise(m_dgv1, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(1, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0))));
            Assert.Contains("Properties of " + file, shown);
        }

        [Fact]
        public void OpenFolderAndHomepageGoToTheDesktopsOpener()
        {
            // The folder button opens the right tree's folder, and the homepage button opens a web
            // address.
            Ui.Click(m_ui, "btn_gofolder2");
            Ui.Click(m_ui, "btn_homepage");
            Assert.True(Ui.WasOpened(m_right));
            Assert.True(Ui.WasOpened("http://www.fenmetia.example"));
        }
    }
}
