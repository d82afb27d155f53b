using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FolderCompare.Tests
{
    public class CompareTests : IDisposable
    {
        readonly MainUI m_ui = Ui.Start();
        readonly string m_left = Ui.TempFolder();
        readonly string m_right = Ui.TempFolder();
        readonly DataGridView m_dgv1;
        readonly DataGridView m_dgv2;

        public CompareTests()
        {
            m_dgv1 = Ui.Find<DataGridView>(m_ui, "dgv1");
            m_dgv2 = Ui.Find<DataGridView>(m_ui, "dgv2");
            Ui.MakeTree(m_left, "same.txt=abc", "size.txt=abc", "only.txt=x", "onlydir/", "sub/a.txt=1");
            Ui.MakeTree(m_right, "same.txt=abc", "size.txt=abcdef", "sub/a.txt=1");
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

        int Row(string name)
        {
            return Array.IndexOf(Ui.Column(m_dgv1, 1), name);
        }

        [Fact]
        public void CompareListsEachPairOnOneRow()
        {
            Compare();

            Assert.Equal(5, m_dgv1.Rows.Count);
            Assert.Equal(5, m_dgv2.Rows.Count);
            // Files come first, matched pairs before the one-sided ones, then the folders.
            Assert.Equal(new[] { "only.txt", "sub", "onlydir" }, Ui.Column(m_dgv1, 1).Skip(2));
            Assert.Equal(new[] { "", "sub", "" }, Ui.Column(m_dgv2, 1).Skip(2));
            Assert.Equal(Ui.Column(m_dgv1, 1).Take(2), Ui.Column(m_dgv2, 1).Take(2));

            Assert.Equal(Color.LightGreen, m_dgv1.Rows[Row("same.txt")].Cells[1].Style.BackColor);
            Assert.Equal(Color.OrangeRed, m_dgv2.Rows[Row("size.txt")].Cells[2].Style.BackColor);
            Assert.Equal(Color.OrangeRed, m_dgv1.Rows[Row("only.txt")].Cells[1].Style.BackColor);
            Assert.Equal(SystemIcons.Warning.Size, ((Image)m_dgv2.Rows[Row("only.txt")].Cells[0].Value).Size);
            Assert.Equal(Color.White, m_dgv2.Rows[Row("only.txt")].Cells[1].Style.BackColor);
            Assert.Equal(Color.Goldenrod, m_dgv1.Rows[Row("sub")].Cells[1].Style.BackColor);
            Assert.Equal("3 File(s); 2 Folder(s);", Ui.Find<Label>(m_ui, "lb1").Text);
            Assert.Equal("2 File(s); 1 Folder(s); ", Ui.Find<Label>(m_ui, "lb2").Text);
        }

        [Fact]
        public void CompareWithoutLeftPathSaysSoAndEmptiesTheGrids()
        {
            Compare();
            string message = null;
            Ui.Find<TextBox>(m_ui, "tb_folder1").Text = "";
            using (Dialogs dialogs = new Dialogs().ThenMessage(DialogResult.OK, t => message = t))
            {
                Ui.Click(m_ui, "btn_compare");
                Assert.Equal(0, dialogs.Pending);
            }
            Assert.Equal("Left Folder Path is not assigned.", message);
            Assert.Equal(0, m_dgv1.Rows.Count);
            Assert.Equal(0, m_dgv2.Rows.Count);
        }
    }
}
