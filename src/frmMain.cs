/*
 * Runs the main game-selection window. Each game button opens one child form per game; later
 * clicks reuse and restore that form, and a new one is created if reuse throws. A static reference
 * to the single main form lets OpenRequest, a static entry point, reach it and marshal work onto
 * its thread with Invoke. When the stored terminal number has five digits, a ServerDownloader is
 * started, and its NewItem event downloads each item's content and adds it to the requests list
 * window. Closing the form clears the static reference and disposes the downloader.
 */
using System;
using System.Web.Script.Serialization;
using System.ComponentModel;
using System.Windows.Forms;
using RalnoTia.Controls;
using PelsaNo;
using System.Runtime.CompilerServices;

namespace RalnoTia {
	public partial class frmMain : atForm {

		private frmKeno fKeno;
		private frmMillionaire fMillionaire;
		private frmLotto fLotto;
		private frmWinner fWinner;
		private frmChance fChance;
		private frmRequestsList fReq;
		private frmToto fToto;
		private frmNIY fNiy;
		/// <summary>
		/// Set in the constructor and cleared on Closing. Static members test it for null to know
		/// whether a live main form can take requests.
		/// </summary>
		private static frmMain frmMainThis;
		/// <summary>
		/// Stays null when the terminal number is out of range or construction throws, and is still
		/// handed to frmRequestsList in that case.
		/// </summary>
		private ServerDownloader serverDownloader;

		public frmMain() {
			frmMainThis = this;
			InitializeComponent();
			lVersion.Text = $"גירסה: {Program.Info.VersionText} (גירסה מלאה)";
			int plug = Plug.readTerminal();
			// Only five-digit terminal numbers, 10000 through 99999, start a downloader; for
			// example, 9999 or 100000 leave it null.
			if (plug >= 10000 && plug <= 99999) { //valid terminal 
				try {
					serverDownloader = new ServerDownloader(plug);
					serverDownloader.NewItem += ServerDownloader_NewItem;
				} catch {
					serverDownloader = null;
				}
			}
			Closing += FrmMain_Closing;
			lNoPlug.Text = "גירסה מלאה";
			lSendTo.Visible = false;
			// Clears the label text through the same handler a double-click uses.
			lSendTo_DoubleClick(null, null);
		}
		/// <summary>
		/// Can run off the UI thread, so window work goes through Invoke. If the list window does
		/// not exist it is opened first, then fReq is polled up to 10 times at 100 ms.
		/// </summary>
		private void AddNewItemToList(string item) {
			if (fReq == null) { 
				this.Invoke((MethodInvoker)(() => { bMsgs_Click(null, null); }));
				for (int i=0;i<10 && fReq==null;i++) {
					System.Threading.Thread.Sleep(100);
				}
			}
			string json = string.Empty;
			// Makes up to 10 attempts, each after a 100 ms pause. A download that keeps returning
			// blank gives up after about a second, and the item is not added.
			for (int i = 0; i < 10 && string.IsNullOrWhiteSpace(json); i++) {
				System.Threading.Thread.Sleep(100);
				json = ServerDownloader.Download(item, false, false);
			}
			if (!string.IsNullOrWhiteSpace(json)) fReq.AddItem(item, json);
			// Shows the list window again and brings it forward whether or not the item was added.
			this.Invoke((MethodInvoker)(() => { bMsgs_Click(null, null); }));
		}
		private void ServerDownloader_NewItem(object sender, string item) {
			AddNewItemToList(item);
		}
		private void FrmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			// Nulling this first makes OpenRequest and showMainMenu turn away calls that arrive
			// while the form shuts down.
			frmMainThis = null;
			if (serverDownloader!=null) {
				serverDownloader.Dispose();
				serverDownloader = null;
			}
		}

		private void bClose_Click(object sender, EventArgs e) => Close();
		
		private void bSettings_Click(object sender, EventArgs e) {
			frmSettings f = new frmSettings();
			f.ShowDialog();
		}

		// Mono 6.8 finds xdg-open for an address but never runs it, so under Mono the address goes to xdg-open itself.
		private void atImageButton2_Click(object sender, EventArgs e) {
			if (!Program.OnMono) System.Diagnostics.Process.Start("http://vendor.example");
			else System.Diagnostics.Process.Start("xdg-open", "http://vendor.example");
		}

		private void atImageButton1_Click(object sender, EventArgs e) {
			// Each game button first asks Plug.UpdateRemaingDays and does nothing when it returns
			// false.
			if (Plug.UpdateRemaingDays() == false) return;
			if (fMillionaire == null) {
				fMillionaire = new frmMillionaire();
				fMillionaire.Show();
			} else {
				// A child form closed by the user is disposed and throws when shown again; the
				// catch replaces it with a new instance.
				try {
					fMillionaire.WindowState = FormWindowState.Normal;
					fMillionaire.Show();
				} catch {
					fMillionaire = new frmMillionaire();
					fMillionaire.Show();
				}
				fMillionaire.BringToFront();
				fMillionaire.Activate();
			}
		}
		internal void showMainMenu() {
			if (frmMainThis == null) return;
			WindowState = FormWindowState.Normal;
			Show();
			BringToFront();
			Activate();
		}
		/// <summary>
		/// Returns false only when no main form is alive. Otherwise it returns true even when the
		/// request failed, in which case a message box reports the type. Unknown types always fail.
		/// </summary>
		internal static bool OpenRequest(string type, string content = null) {
			if (frmMainThis == null) return false;
			bool ret = false;
			switch(type) {
				case "main": 
					frmMainThis.Invoke((MethodInvoker)(() => { frmMainThis.showMainMenu(); }));
					ret = true;
					break;
				case "msgs":
					frmMainThis.Invoke((MethodInvoker)(() => { frmMainThis.bMsgs_Click(null, null); }));
					ret = true;
					break;
				case "toto":
					// Opens or restores the toto form, then polls up to 10 times at 500 ms, about
					// 5 seconds, until the form is visible and in the normal state.
					if (frmMainThis.fToto == null || frmMainThis.fToto.IsDisposed || frmMainThis.fToto.WindowState != FormWindowState.Normal || !frmMainThis.fToto.Visible) {
						frmMainThis.Invoke((MethodInvoker)(() => { frmMainThis.bToto_Click(null, null); }));
						for (int i=0;i<10;i++) {
							if (frmMainThis.fToto != null && frmMainThis.fToto.Visible && frmMainThis.fToto.WindowState == FormWindowState.Normal) break;
							System.Threading.Thread.Sleep(500);
						}
					} 
					if (frmMainThis.fToto != null && !frmMainThis.fToto.IsDisposed && frmMainThis.fToto.WindowState == FormWindowState.Normal && !frmMainThis.fToto.Visible) 
						frmMainThis.fToto.Visible = true;
					// LoadJson runs on the toto form's own thread via Invoke, and its result
					// decides whether the failure message appears.
					if (frmMainThis.fToto != null && !frmMainThis.fToto.IsDisposed && frmMainThis.fToto.WindowState == FormWindowState.Normal && frmMainThis.fToto.Visible) {
						ret = false;
						frmMainThis.fToto.Invoke((MethodInvoker)(() => {
							ret = frmMainThis.fToto.LoadJson(content);
						}));
					}
					break;
				default:
					ret = false;
					break;
			}
			if (ret==false) MessageBox.Show($"Oops... I was unable to open messages of type {type}");
			return true;
		}
		private void bChance_onClick(object sender, EventArgs e) {
			if (Plug.UpdateRemaingDays()==false) return;
			if (fChance == null) {
				fChance = new frmChance();
				fChance.Show();
			} else {
				try {
					fChance.WindowState = FormWindowState.Normal;
					fChance.Show();
				} catch {
					fChance = new frmChance();
					fChance.Show();
				}
				fChance.BringToFront();
				fChance.Activate();
			}
		}
		private void bToto_Click(object sender, EventArgs e) {
			if (Plug.UpdateRemaingDays() == false) return;
			if (fToto == null) {
				fToto = new frmToto();
				fToto.Show();
			} else {
				try {
					// Unlike the other games, the toto form is also made visible, since it can be
					// hidden while still in the normal state, which OpenRequest also checks.
					fToto.Visible = true;
					fToto.WindowState = FormWindowState.Normal;
					fToto.Show();
				} catch {
					fToto = new frmToto();
					fToto.Show();
				}
				fToto.BringToFront();
				fToto.Activate();
			}
		}
		private void bLotto_Click(object sender, EventArgs e) {
			if (Plug.UpdateRemaingDays() == false) return;
			if (fLotto == null) {
				fLotto = new frmLotto();
				fLotto.Show();
			} else {
				try {
					fLotto.WindowState = FormWindowState.Normal;
					fLotto.Show();
				} catch {
					fLotto = new frmLotto();
					fLotto.Show();
				}
				fLotto.BringToFront();
				fLotto.Activate();
			}
		}

		private void glassButton3_Click(object sender, EventArgs e) {
			showWinners();
		}
		private void showWinners() {
			if (Plug.UpdateRemaingDays() == false) return;
			// A winners form with no games is closed and disposed, so a fresh one is built below
			// instead of restoring an empty one.
			if (fWinner != null && fWinner.gamesCount == 0) {
				fWinner.Close();
				fWinner.Dispose();
				fWinner = null;
			}
			if (fWinner == null) {
				fWinner = new frmWinner();
				fWinner.Show();
			} else {
				try {
					fWinner.WindowState = FormWindowState.Normal;
					fWinner.Show();
				} catch {
					fWinner = new frmWinner();
					fWinner.Show();
				}
				fWinner.BringToFront();
				fWinner.Activate();
			}
		}

		private void frmMain_Load(object sender, EventArgs e) {
			AdjustedTime.CheckTime(true);
		}

		private void bMinimize_Click(object sender, EventArgs e) {
			this.WindowState = FormWindowState.Minimized;
			// Minimizes the main form together with every child form created so far; forms never
			// opened are null and skipped.
			if (fLotto != null) fLotto.WindowState = FormWindowState.Minimized;
			if (fMillionaire != null) fMillionaire.WindowState = FormWindowState.Minimized;
			if (fChance != null) fChance.WindowState = FormWindowState.Minimized;
			if (fWinner != null) fWinner.WindowState = FormWindowState.Minimized;
			if (fKeno != null) fKeno.WindowState = FormWindowState.Minimized;
			if (fReq != null) fReq.WindowState = FormWindowState.Minimized;
			if (fToto != null) fToto.WindowState = FormWindowState.Minimized;
			if (fNiy != null) fNiy.WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// Static, so the version window check runs once per process rather than once per form
		/// instance.
		/// </summary>
		private static bool doneOnce = false;

		private void frmMain_Activated(object sender, EventArgs e) {
			// Counters refresh on every activation; only what follows is limited to the first one.
			lToto.Text = Plug.getAppCounterString(1);
			lLotto.Text = Plug.getAppCounterString(2);
			if (doneOnce) return;
			doneOnce = true;
			if (Program.showVersion) lVersion_Click(sender, e);
		}

		private void lVersion_Click(object sender, EventArgs e) {
			frmVersion v = new frmVersion();
			v.Show();
			v.BringToFront();
			v.Activate();
		}

		private void bKeno_Click(object sender, EventArgs e) {
			if (Plug.UpdateRemaingDays() == false) return;
			if (fKeno == null) {
				fKeno = new frmKeno();
				fKeno.Show();
			} else {
				try {
					fKeno.WindowState = FormWindowState.Normal;
					fKeno.Show();
				} catch {
					fKeno = new frmKeno();
					fKeno.Show();
				}
				fKeno.BringToFront();
				fKeno.Activate();
			}
		}

		private void lSendTo_DoubleClick(object sender, EventArgs e) {
			lSendTo.Text = "";
		}

		private void bMsgs_Click(object sender, EventArgs e) {
			if (fReq == null) {
				// Created with whatever serverDownloader holds, which may be null.
				fReq = new frmRequestsList(serverDownloader);
				fReq.Show();
			} else {
				try {
					fReq.WindowState = FormWindowState.Normal;
					fReq.Show();
				} catch {
					fReq = new frmRequestsList(serverDownloader);
					fReq.Show();
				}
				fReq.BringToFront();
				fReq.Activate();
			}
		}
	}
}
