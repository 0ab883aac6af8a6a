/*
 * Shows received request files in a list and lets the user preview, open, delete or refresh them.
 * Rows are added only through AddItem, which may be called off the UI thread and builds each row
 * from the file name. The preview, open and delete buttons act on the selected row, or on the
 * first row when none is selected. Refresh, also run on Load, clears the list and calls
 * ResetProcessed and then CheckContent on the downloader passed to the constructor.
 */
using RalnoTia.Classes;
using RalnoTia.Controls;
using RalnoTia.Helper;
using RalnoTia.Interface;
using RalnoTia.Modules;
using System;
using System.Windows.Forms;
namespace RalnoTia
{
    public partial class frmRequestsList : atForm
    {
        /// <summary>
        /// May be null; refresh then only clears the list, because both calls use the
        /// null-conditional operator.
        /// </summary>
        private ServerDownloader serverDownloader = null;
        public frmRequestsList(ServerDownloader server)
        {
            serverDownloader = server;
            InitializeComponent();
        }
        private void bClose_Click(object sender, EventArgs e)
        {
            // The close button minimizes the form instead of closing it, so the instance and its
            // rows remain.
            this.WindowState = FormWindowState.Minimized;
        }
        public static string JsonPrettify(string json)
        {
            return JsonFormatter.Prettify(json);
        }
        /// <summary>
        /// rName must hold exactly one dot, and the part before it must split into exactly eight
        /// underscore-separated pieces; any other name is ignored without notice. Example:
        /// "p_v_7_y_m_d_H_M.txt" gives label "v", id "7", date "d/m/y" and time "H:M".
        /// </summary>
        internal void AddItem(string rName, string content)
        {
            // Invoke waits until the UI thread has run the nested call; the return keeps the body
            // from running a second time on this thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new System.Windows.Forms.MethodInvoker(() => AddItem(rName, content)));
                return;
            }
            string[] ns = rName.Split(new char[1] { '.' });
            if (ns.Length == 2)
            {
                string[] rs = ns[0].Split(new char[1] { '_' });
                if (rs.Length == 8) {
                    string vip = rs[1];
                    string vipName = vip;
                    // Only the piece "toto" gets a display label; the raw piece stays in sub-item
                    // 4 for OpenRequest.
                    if (vipName.CompareTo("toto") == 0) 
                        vipName = "טוטו";
                    string pId = rs[2];
                    // Pieces 3, 4 and 5 are joined in reverse order, so piece 5 comes first.
                    string date = rs[5] + "/" + rs[4] + "/" + rs[3];
                    string time = rs[6] + ":" + rs[7];
                    // Sub-item order is fixed: 0 label, 1 date, 2 time, 3 id, 4 raw type, 5 file
                    // name, 6 content. The handlers read them by index, and only the first four
                    // have columns.
                    // A refresh while an item is being added has it reported again: a file already listed is not added twice.
                    foreach (ListViewItem row in lReqs.Items) if (row.SubItems[5].Text == rName) return;
                    ListViewItem item = lReqs.Items.Add(vipName);
                    item.SubItems.Add(date);
                    item.SubItems.Add(time);
                    item.SubItems.Add(pId);
                    item.SubItems.Add(vip);
                    item.SubItems.Add(rName);
                    item.SubItems.Add(content);
                }
            }
        }
        private void bPreview_Click(object sender, EventArgs e)
        {
            if ((lReqs.Items == null) || (lReqs.Items.Count == 0))
            {
                frmMsgBox.Show("אין הודעות", null);
                return;
            }
            // Selects the first row so that the action below has a target; the list keeps its
            // selection visible.
            if ((lReqs.SelectedItems == null) || (lReqs.SelectedItems.Count == 0))
                lReqs.Items[0].Selected = true;
            if (lReqs.SelectedItems?.Count > 0)
                MessageBox.Show(lReqs.SelectedItems[0].SubItems[6].Text, lReqs.SelectedItems[0].SubItems[5].Text);
        }
        private void bRemove_Click(object sender, EventArgs e)
        {
            if ((lReqs.Items == null) || (lReqs.Items.Count == 0))
            {
                frmMsgBox.Show("אין הודעות", null);
                return;
            }
            if ((lReqs.SelectedItems == null) || (lReqs.SelectedItems.Count == 0))
                lReqs.Items[0].Selected = true;
            if ((lReqs.SelectedItems?.Count > 0) && 
                frmMsgBox.Ask("למחוק הודעה מ - " + lReqs.SelectedItems[0].SubItems[3].Text + " שהגיע ב -"
                + lReqs.SelectedItems[0].SubItems[2].Text + " " + lReqs.SelectedItems[0].SubItems[1].Text
                , "כן", "לא", null))
            {
                // Only the file name in sub-item 5 goes to Delete; this handler leaves the row in
                // the list.
                ServerDownloader.Delete(lReqs.SelectedItems[0].SubItems[5].Text, true);
            }
        }
        private void bOpen_Click(object sender, EventArgs e)
        {
            if ((lReqs.Items == null) || (lReqs.Items.Count == 0))
            {
                frmMsgBox.Show("אין הודעות", null);
                return;
            }
            if ((lReqs.SelectedItems == null) || (lReqs.SelectedItems.Count == 0))
                lReqs.Items[0].Selected = true;
            if ((lReqs.SelectedItems?.Count > 0) && 
                frmMsgBox.Ask("לפתוח הודעה מ - " + lReqs.SelectedItems[0].SubItems[3].Text + " שהגיע ב -"
                + lReqs.SelectedItems[0].SubItems[2].Text + " " + lReqs.SelectedItems[0].SubItems[1].Text
                , "כן", "לא", null))
            {
                // Passes the raw type piece and the stored content.
                frmMain.OpenRequest(lReqs.SelectedItems[0].SubItems[4].Text, lReqs.SelectedItems[0].SubItems[6].Text);
            }
        }
        private void bRefresh_Click(object sender, EventArgs e)
        {
            // The list is cleared before the downloader is reset, so files it reports again get
            // past AddItem's duplicate check.
            lReqs.Items.Clear();
            serverDownloader?.ResetProcessed();
            serverDownloader?.CheckContent();
        }

        private void frmRequestsList_Load(object sender, EventArgs e)
        {
            bRefresh_Click(null, null);
        }

        private void bMenu_Click(object sender, EventArgs e)
        {
            // Calls OpenRequest with "main" as the type and no content.
            frmMain.OpenRequest("main", null);
        }
    }
}
