/*
 * Edits settings through the dialog's own m_settings instead of the caller's object. The
 * constructor copies the given settings in and loads them into the controls. Each colour button
 * keeps its current pick in its BackColor, and btn_ok_Click reads the checkboxes, those colours
 * and the combo selections back into m_settings. The caller's object changes only if the caller
 * copies m_settings back after the dialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace FolderCompare
{
    public partial class SettingForm : Form
    {
        /// <summary>
        /// A copy of the settings given to the constructor. OK writes the dialog's values into it;
        /// Cancel leaves it as it was.
        /// </summary>
        public CompareUISettings m_settings = new CompareUISettings();

        /// <summary>
        /// copyfrom must run first because every control is loaded from m_settings. The combo items
        /// are added before SelectedItem is set, because setting SelectedItem on a list that does
        /// not hold the value selects nothing.
        /// </summary>
        public SettingForm(CompareUISettings settings)
        {
            InitializeComponent();
            m_settings.copyfrom(settings);

            cb_figureFolderSize.Checked = m_settings.bFigureFolderSize;
            cb_compareSubFolders.Checked = m_settings.bCompareSubFolders;
            cb_careFileModifiedDate.Checked = m_settings.bCareFileModifiedDate;
            cb_careFolderModifiedDate.Checked = m_settings.bCareFolderModifiedDate;
            btn_color4Same.BackColor = m_settings.color4Same;
            btn_color4Diff.BackColor = m_settings.color4Diff;
            btn_color4NotCompared.BackColor = m_settings.color4NotCompared;
            btn_color4Empty.BackColor = m_settings.color4Empty;
            cmb_dbClickIcon.Items.AddRange(CONST_DATA.arDbClickIcon);
            cmb_dbClickRow.Items.AddRange(CONST_DATA.arDbClickRow);
            cmb_dbClickIcon.SelectedItem = m_settings.sDbClickIcon;
            cmb_dbClickRow.SelectedItem = m_settings.sDbClickRow;
        }

        /// <summary>
        /// All four colour buttons share this handler. The dialog opens on the button's current
        /// colour, and cancelling it leaves that colour unchanged.
        /// </summary>
        private void btn_color_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            colorDialog1.Color = btn.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                btn.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// The OK button has no DialogResult in the designer, so the values are copied into
        /// m_settings before this.DialogResult is set and the form closes.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            m_settings.bFigureFolderSize = cb_figureFolderSize.Checked;
            m_settings.bCompareSubFolders = cb_compareSubFolders.Checked;
            m_settings.bCareFileModifiedDate = cb_careFileModifiedDate.Checked;
            m_settings.bCareFolderModifiedDate = cb_careFolderModifiedDate.Checked;
            m_settings.color4Same = btn_color4Same.BackColor;
            m_settings.color4Diff = btn_color4Diff.BackColor;
            m_settings.color4NotCompared = btn_color4NotCompared.BackColor;
            m_settings.color4Empty = btn_color4Empty.BackColor;
            // A value loaded from the file that is in neither list selects nothing and is kept.
            if (cmb_dbClickIcon.SelectedItem != null)
                m_settings.sDbClickIcon = cmb_dbClickIcon.SelectedItem.ToString();
            if (cmb_dbClickRow.SelectedItem != null)
                m_settings.sDbClickRow = cmb_dbClickRow.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
        }
    }
}
