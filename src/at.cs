using System;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;


namespace RalnoTia
{
    public static class at
    {
        /// <summary>
        /// This holds only windows made by the single-argument overload. It is cleared on close, so
        /// later calls never reach a closed form.
        /// </summary>
        public static Form lastWaitWindow;

        public static void closeLast() {
            if (lastWaitWindow != null)
               lastWaitWindow.Close();
            lastWaitWindow = null;
        }

        public static Form NewWaitWindow(string msg)
        {
            lastWaitWindow = NewWaitWindow(null, msg);
            lastWaitWindow.FormClosed += LastWaitWindow_FormClosed;
            return lastWaitWindow;
        }

        private static void LastWaitWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            lastWaitWindow = null;
        }

        public static Form NewWaitWindow(this Form frm, string msg)
        {
            System.Windows.Forms.Form waitWindow = new Form()
            {
                Name = "frmWaitWindow",
                Owner = frm,
                Height = 150,
                Width = 500,
                StartPosition = FormStartPosition.CenterScreen,
                WindowState = FormWindowState.Normal,
                TopMost = true,
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                ShowIcon = false,
            };
            waitWindow.Controls.Add(new Label()
            {
                Name = "lWaitLabel",
                BorderStyle = BorderStyle.FixedSingle,
                Text = msg,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                ForeColor = System.Drawing.Color.LawnGreen,
                BackColor = System.Drawing.Color.Black,
                Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold)
            });
            // DoEvents lets the window paint before the caller continues with work that blocks the
            // UI thread.
            waitWindow.Show();
            Application.DoEvents();
            Program.trace(msg);
            return waitWindow;
        }

        /// <summary>
        /// Mono draws printer text 100/72 too large and out of place in Display units; in points scaled
        /// by 0.72 it lands where it does on Windows (the preview is right as it is). Font heights are
        /// measured in Display units (in points they are not right): Mono hands every page of a print the
        /// same Graphics, so each page calls it with measured false before it measures, to put it back in
        /// Display units, and then as it is to set the points. On .NET it does nothing.
        /// </summary>
        public static void MonoPrinterText(Graphics g, object printDocument, bool measured = true)
        {
            if (Program.OnMono && !((PrintDocument)printDocument).PrintController.IsPreview) { g.PageUnit = measured ? GraphicsUnit.Point : GraphicsUnit.Display; g.Transform = new System.Drawing.Drawing2D.Matrix(measured ? 0.72f : 1, 0, 0, measured ? 0.72f : 1, 0, 0); }
        }

        /// <summary>Mono's preview has a ToolBar whose print button (tag 0) does nothing; this makes it print the preview's document.</summary>
        public static void MonoPreviewPrints(PrintPreviewDialog preview)
        {
            if (Program.OnMono)
                foreach (Control c in preview.Controls)
                    if (c is ToolBar)
                        ((ToolBar)c).ButtonClick += (s, a) => { if (0.Equals(a.Button.Tag)) { preview.Document.PrintController = new StandardPrintController(); preview.Document.Print(); } };
        }

        public static void UpdateLastWaitWindow(string msg) {
            if (lastWaitWindow != null)
                lastWaitWindow.UpdateWaitWindow(msg);
        }

        public static void UpdateWaitWindow(this Form frm, string msg)
        {
            // The label is found by the name given in NewWaitWindow. A form without that label is
            // left unchanged.
            foreach (System.Windows.Forms.Control ctr in frm.Controls)
                if (ctr is Label && ctr.Name.Equals("lWaitLabel"))
                {
                    var lab = ctr as Label;
                    // When the text is unchanged, the trace and DoEvents are skipped.
                    if (!string.Equals(lab.Text, msg))
                    {
                        lab.Text = msg;
                        Program.trace(msg);
                        Application.DoEvents();
                    }
                }
        }
    }
}
