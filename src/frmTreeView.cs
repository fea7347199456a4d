/*
 * Fills a tree with one node per drive, plus a root node for the UNC path that matches
 * GlobalVariables.choice. Subfolders are read only when a node expands. Select hands the selected
 * node's full path to frmProfile.UpdatetxtBackupLocation and closes the picker, and FormClosed
 * then clears GlobalVariables.frmTreeview.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PelleVex
{
    /// <summary>
    /// Folder picker for the profile form: the machine's drives and their folders, plus the UNC
    /// path handed over through GlobalVariables. The chosen folder goes back to the profile form.
    /// </summary>
    public class frmTreeView : Form
    {
        private frmProfile _frm;
        private TreeView treeView1;
        private Button button_Select;

        public frmTreeView(frmProfile frm)
        {
            try
            {
                _frm = frm;
                InitializeComponent();

                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    AddFolderNode(treeView1.Nodes, drive.Name, drive.Name);
                }

                // ShowTreeView clears the UNC values right after showing this form, so they are
                // read here.
                string uncPath = GlobalVariables.choice == "offsite" ? GlobalVariables.getValueForUNCPathOffsite : GlobalVariables.getValueForUNCPathBackuplocation;
                // The offsite value is used only when choice is exactly offsite; any other choice
                // uses the backup location value. Nothing is added when the chosen value is null
                // or empty.
                if (!string.IsNullOrEmpty(uncPath))
                {
                    AddFolderNode(treeView1.Nodes, uncPath, uncPath);
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("frmTreeView " + ex.Message);
            }
        }

        /// <summary>
        /// A placeholder child makes the node expandable; its folders are read when it expands.
        /// </summary>
        private void AddFolderNode(TreeNodeCollection nodes, string text, string fullPath)
        {
            TreeNode node = nodes.Add(text);
            // Text is only the folder name, so later code reads the full path from Tag.
            node.Tag = fullPath;
            node.Nodes.Add("");
        }

        private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Clearing removes the placeholder and any earlier listing, so each expand reads
                // the folder again instead of doubling its children.
                e.Node.Nodes.Clear();
                // An unreadable or vanished folder throws here. The error is logged, and the node
                // is left with no children because they were already cleared.
                foreach (string folder in Directory.GetDirectories((string)e.Node.Tag))
                {
                    AddFolderNode(e.Node.Nodes, Path.GetFileName(folder), folder);
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.PrintErrorToConsoleAndWriteToLog(true, "treeView1_BeforeExpand: " + ex.Message, "", false);
            }
        }

        private void button_Select_Click(object sender, EventArgs e)
        {
            try
            {
                // With no node selected, SelectedNode is null, so this throws into the catch and
                // the picker stays open.
                _frm.UpdatetxtBackupLocation((string)treeView1.SelectedNode.Tag);
                Close();
            }
            catch (Exception ex)
            {
                GlobalVariables.ShowAndWriteToLogErrorMsg("button_Select_Click " + ex.Message);
            }
        }

        private void frmTreeView_FormClosed(object sender, FormClosedEventArgs e)
        {
            GlobalVariables.frmTreeview = null;
        }

        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.button_Select = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeView1.Location = new System.Drawing.Point(12, 12);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(360, 380);
            this.treeView1.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeExpand);
            // 
            // button_Select
            // 
            this.button_Select.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_Select.Location = new System.Drawing.Point(297, 400);
            this.button_Select.Name = "button_Select";
            this.button_Select.Size = new System.Drawing.Size(75, 23);
            this.button_Select.Text = "&Select";
            this.button_Select.Click += new System.EventHandler(this.button_Select_Click);
            // 
            // frmTreeView
            // 
            this.ClientSize = new System.Drawing.Size(384, 435);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.button_Select);
            this.Name = "frmTreeView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose a folder";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTreeView_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
