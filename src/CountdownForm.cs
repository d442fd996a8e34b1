/*
 * Loads window settings from settings.xml beside the executable, then builds one CountdownControl
 * per *.count.xml file in the countdowns folder and places it either in pCounters or in its own
 * small window. The context menu, shared with the tray icon, drives bulk changes, and these write
 * into every entry of countdownControls. Each counter's Saved flag feeds the Save All item through
 * SaveChanged, and closing asks about each unsaved counter before writing the settings.
 * LoadSettings must run before the border measurement and LoadCountdownFiles, because separate
 * counter windows copy this form's border style, TopMost and bY.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace CountdownMax
{
	public partial class CountdownForm : Form
	{
		/// <summary>
		/// xx and yy hold the mouse press point and are shared by the form's and the counters' drag
		/// handlers; bX and bY are half the outer-minus-client size, measured once in Form1_Load.
		/// </summary>
		private int xx, yy, bX, bY; // vars for dragging form 
		public List<Form> statForms;
		public List<Form> counterForms;
		/// <summary>
		/// Starts at the default, but each loaded counter overwrites it, so the last counter loaded
		/// decides what the Date Format dialog shows first.
		/// </summary>
		private string DateFormat = "%dd %hh %mm %ss";
		/// <summary>
		/// These three remember only the last Set All choice; they are never read back from the
		/// counters.
		/// </summary>
		private Color fontColor = Color.Black;
		private Color backColor = Color.White;
		private Font font;
		public string SettingsFile;
		public ApplicationSettings AppSettings;
		/// <summary>
		/// Set by Form1_FormClosing when the user picks Cancel, so exitToolStripMenuItem_Click
		/// skips Application.Exit; that handler resets it.
		/// </summary>
		private bool cancelexitapp = false;

		/// <summary>
		/// Every counter loaded or created, whether docked or in its own window; Set All, Save All
		/// and the closing prompt all walk this list.
		/// </summary>
		private List<CountdownControl> countdownControls;

		public CountdownForm()
		{
			InitializeComponent();
			statForms = new List<Form>();
			countdownControls = new List<CountdownControl>();
			counterForms = new List<Form>();
		}

		private void Form1_MouseDown(object sender, MouseEventArgs e)
		{
			xx = e.X; // same for Y 
			yy = e.Y; // Updating the location of the form. 
		}

		/// <summary>
		/// Moves by the offset from the press point: pressed at X=50, now at X=58, so Left -= (50 -
		/// 58) moves the form 8 pixels right.
		/// </summary>
		private void Form1_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.Left -= (xx - e.X); // Setting new 
				this.Top -= (yy - e.Y); // location of the Form 
			}
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			LoadSettings();

			// Getting the border width, after the settings have set the border style
			bX = (Width - ClientRectangle.Width) / 2;

			// For example, Height 238 and client height 199 give bY = 19; separate counter windows
			// add bY * 2 to the counter height.
			bY = (Height - ClientRectangle.Height) / 2;

			LoadCountdownFiles();

			l_Title.SendToBack();

			// With no counters the form stays hidden and only the tray icon remains; Form1_Shown
			// keeps it hidden afterwards.
			if (pCounters.Controls.Count == 0)
			{
				this.Visible = false;
				this.Hide();

				if (MessageBox.Show("There were no counters loaded. Do you want to create one now? If not, this application will just waste resources in your system tray until you exit it.",
					"Create New Countdown?",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) == DialogResult.Yes)
				{
					NewCountdown();
				}
			}
		}

		/// <summary>
		/// When the file is missing, the current form state is written out as the first settings
		/// file; otherwise it is deserialized and applied.
		/// </summary>
		private void LoadSettings()
		{
			SettingsFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "settings.xml");

			AppSettings = new ApplicationSettings();

			if (File.Exists(SettingsFile))
			{
				var mySerializer = new XmlSerializer(AppSettings.GetType());

				using (var myFileStream = new StreamReader(SettingsFile))
				{
					AppSettings = (ApplicationSettings)mySerializer.Deserialize(myFileStream);
				}

				lockWindowSizeToolStripMenuItem.Checked = AppSettings.LockWindowSize;
				// The border style is set before Location and Size so the stored size applies to
				// the final frame.
				LockWindowSize(true);

				Location = AppSettings.Location;
				Size = AppSettings.WindowSize;

				TopMost = keepOnTopToolStripMenuItem.Checked = AppSettings.KeepOnTop;
				Opacity = AppSettings.Opacity;

				pCounters.AutoScroll = displayScrollbarsToolStripMenuItem.Checked = AppSettings.Scrollbars;
			}
			else
			{
				SaveSettings();
			}
		}

		/// <summary>
		/// Copies the live window state into AppSettings, then rewrites the whole file.
		/// </summary>
		private void SaveSettings()
		{
			AppSettings.KeepOnTop = TopMost;
			AppSettings.Location = Location;
			AppSettings.WindowSize = Size;
			AppSettings.Opacity = Opacity;
			AppSettings.Scrollbars = pCounters.AutoScroll;
			AppSettings.LockWindowSize = lockWindowSizeToolStripMenuItem.Checked;

			var mySerializer = new XmlSerializer(AppSettings.GetType());

			using (TextWriter myFileStream = new StreamWriter(SettingsFile))
			{
				mySerializer.Serialize(myFileStream, AppSettings);
			}
		}

		/// <summary>
		/// The folder is created first so Directory.GetFiles does not fail on a fresh install.
		/// </summary>
		private void LoadCountdownFiles()
		{
			string loadFolder = Path.Combine(Application.StartupPath, "countdowns");
			if (!Directory.Exists(loadFolder))
			{
				Directory.CreateDirectory(loadFolder);
			}

			var files = Directory.GetFiles(loadFolder, "*.count.xml");
			Array.Reverse(files);

			foreach (var s in files)
			{
				var cntd = new CountdownControl(s);
				countdownControls.Add(cntd);

				// Each new item lands above the previous one, so the menu ends up in the reverse
				// of this loop's order.
				AddCounterItem(cntd);

				DateFormat = cntd.DateFormat;
				cntd.Dock = DockStyle.Top;
				cntd.BringToFront();

				// The same four handlers are wired in NewCountdown; a counter added elsewhere
				// needs them too.
				cntd.HideCounter += new CountdownControl.HideCounterHandler(countdown_HideCounter);
				cntd.MouseDown += countdown_MouseDown;
				cntd.MouseMove += countdown_MouseMove;
				cntd.SaveChanged += countdown_SaveChanged;

				if (cntd.SeparateWindow)
				{
					// Adding cntd to this form's Controls makes the new form its Parent, which
					// cnt_Click hides; the height adds both frame halves, e.g. 60 + 19 * 2 = 98.
					Form cwin = new Form() { FormBorderStyle = FormBorderStyle, ControlBox = false, StartPosition = FormStartPosition.Manual, Location = cntd.SeparateWindowLocation, ShowInTaskbar = false, TopMost = TopMost, Width = this.Width, Height = cntd.Height + bY * 2, Controls = { cntd } };

					cwin.Show();
				}
				else
				{
					pCounters.Controls.Add(cntd);
				}
			}
		}

		/// <summary>
		/// Lists a counter under the Counters submenu, with its own menu as the item's submenu.
		/// </summary>
		private void AddCounterItem(CountdownControl cntd)
		{
			// Caption line breaks are stored as the two characters backslash and n, shown here as
			// a space.
			var tsmi = new ToolStripMenuItem(cntd.Caption.Replace("\\n", " "));
			tsmi.CheckOnClick = true;
			tsmi.Checked = cntd.Visible;
			tsmi.Tag = cntd;
			tsmi.Click += cnt_Click;
			// The counter's own context menu doubles as this item's submenu.
			tsmi.DropDown = cntd.rcMenu;
			// Index 2 keeps "Show All" and its separator at the head of the Counters submenu.
			countersToolStripMenuItem.DropDown.Items.Insert(2, tsmi);
		}

		private void countdown_InitiateRestart()
		{
			Application.Restart();
		}

		/// <summary>
		/// A new statistic window is lined up to the right of the last one opened, at the same top.
		/// </summary>
		private void countdown_OpenStatisticWindow(ref Form statForm)
		{
			if (statForms.Count > 0)
			{
				statForm.Left = statForms[statForms.Count - 1].Right;
				statForm.Top = statForms[statForms.Count - 1].Top;
			}

			statForms.Add(statForm);
		}

		private void countdown_CloseStatisticWindow(ref Form statForm)
		{
			statForms.Remove(statForm);
		}

		/// <summary>
		/// Recomputes the Save All state from scratch: enabled only while at least one counter is
		/// unsaved.
		/// </summary>
		private void countdown_SaveChanged(object sender, EventArgs e)
		{
			saveAllToolStripMenuItem.Enabled = false;

			foreach (CountdownControl ctrl in countdownControls)
			{
				if (!ctrl.Saved)
					saveAllToolStripMenuItem.Enabled = true;
			}
		}

		/// <summary>
		/// The counter's ParentForm is the main form when docked and its own window when separate;
		/// only a moved separate window marks the counter unsaved.
		/// </summary>
		private void countdown_MouseMove(object sender, MouseEventArgs e)
		{
			CountdownControl ctrl = (sender as Label).Parent as CountdownControl;

			if (e.Button == MouseButtons.Left)
			{
				ctrl.ParentForm.Left = ctrl.ParentForm.Left - (xx - e.X); // Setting new 
				ctrl.ParentForm.Top = ctrl.ParentForm.Top - (yy - e.Y); // location of the Form

				if (ctrl.SeparateWindow)
				{
					saveAllToolStripMenuItem.Enabled = true;
					ctrl.Saved = false;
				}
			}
		}

		private void countdown_MouseDown(object sender, MouseEventArgs e)
		{
			xx = e.X; // same for Y 
			yy = e.Y; // Updating the location of the form. 
		}

		/// <summary>
		/// Unchecks the Counters menu item whose Tag is the hidden counter, so the menu matches
		/// what is shown.
		/// </summary>
		private void countdown_HideCounter(UserControl parent)
		{
			AutoSizeWindow();

			foreach (ToolStripItem ctrl in countersToolStripMenuItem.DropDown.Items)
			{
				if (ctrl.Tag == parent)
				{
					((ToolStripMenuItem)ctrl).Checked = false;
					break;
				}
			}
		}

		/// <summary>
		/// CheckOnClick has already flipped Checked before Click runs, so Checked is the new
		/// visibility; a separate counter hides its whole window instead.
		/// </summary>
		private void cnt_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
			CountdownControl cntd = tsmi.Tag as CountdownControl;

			if (cntd.SeparateWindow)
			{
				cntd.Parent.Visible = tsmi.Checked;
			}
			else
			{
				cntd.Visible = tsmi.Checked;
			}
			cntd.Saved = false;

			AutoSizeWindow();
			l_Title.SendToBack();
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Close raises Form1_FormClosing, which may set cancelexitapp.
				this.Close();

				if (!cancelexitapp)
				{
					Application.Exit();
				}
			}
			catch (Exception)
			{

			}
			finally
			{
				cancelexitapp = false;
			}
		}

		private void removeToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Counters without a Parent are skipped; No moves on to the next counter, while Cancel
		/// stops the whole close and leaves the settings unwritten.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			foreach (CountdownControl ctrl in countdownControls)
			{
				if (!ctrl.Saved && ctrl.Parent != null)
				{

					DialogResult result = MessageBox.Show("The counter \"" + ctrl.Caption.Replace("\\n", " ") + "\" is not saved. Do you want to save it before closing?",
						 "Counter not saved!",
						 MessageBoxButtons.YesNoCancel,
						 MessageBoxIcon.Warning);

					if (result == DialogResult.Yes)
					{
						ctrl.Save();
					}
					else if (result == DialogResult.Cancel)
					{
						e.Cancel = true;
						cancelexitapp = true;
						return;
					}
				}
			}

			SaveSettings();
		}

		private void newCountdownToolStripMenuItem_Click(object sender, EventArgs e)
		{
			NewCountdown();
		}

		private void NewCountdown()
		{
			var nc = new NewCountdown();
			var result = nc.ShowDialog(this);

			if (result == DialogResult.OK)
			{
				CountdownControl cntd = new CountdownControl("");

				countdownControls.Add(cntd);

				cntd.Dock = DockStyle.Top;
				cntd.ForegroundColor = nc.FontColor;
				cntd.BackgroundColor = nc.BackgroundColor;
				cntd.BorderColor = nc.BorderColor;
				cntd.BorderSize = nc.BorderSize;
				cntd.Caption = nc.Caption;
				cntd.ShowCaption = true;
				cntd.TargetDate = nc.TargetDate;
				cntd.DateFormat = "%dd %hh %mm %ss";
				// Split plus Join swaps each invalid file-name character for an underscore, so
				// "a/b" becomes "a_b.count.xml" in the countdowns folder.
				cntd.Filename = Path.Combine(Path.Combine(Application.StartupPath, "countdowns"), string.Join("_", nc.Filename.Split(Path.GetInvalidFileNameChars())) + ".count.xml");
				cntd.Saved = false;

				pCounters.Controls.Add(cntd);

				cntd.HideCounter += new CountdownControl.HideCounterHandler(countdown_HideCounter);
				cntd.MouseDown += countdown_MouseDown;
				cntd.MouseMove += countdown_MouseMove;
				cntd.SaveChanged += countdown_SaveChanged;

				saveAllToolStripMenuItem.Enabled = true;

				cntd.BringToFront();
				// ReInit runs after every property is set and the control has a parent.
				cntd.ReInit();
				// This opens the window when the first counter is created from the empty startup
				// state. It comes before the save, which writes the counter's visibility.
				if (!this.Visible)
				{
					this.Show();
					AutoSizeWindow();
				}
				// Saved is forced true after Save so Save All does not stay enabled for a counter
				// just written.
				cntd.Save();
				cntd.Saved = true;
				AddCounterItem(cntd);

				l_Title.SendToBack();
			}
		}

		private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			Activate();
		}

		private void keepOnTopToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.TopMost = ((ToolStripMenuItem)sender).Checked;
		}

		/// <summary>
		/// Sums the heights of visible counters in pCounters plus frame and title: frame 39,
		/// counters 60 and 80, title 23 give 202; separate windows do not count.
		/// </summary>
		public void AutoSizeWindow()
		{
			int height = this.Height;
			int clientRectHeight = this.ClientRectangle.Height;
			int borderThing = height - clientRectHeight;

			int hh = 0;
			foreach (Control c in pCounters.Controls)
			{
				if (!(c is Panel) && c.Visible)
				{
					hh = hh + c.Height;
				}
			}

			this.Height = hh + borderThing + l_Title.Height;
		}

		private void autosizeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AutoSizeWindow();
		}

		private void l_Title_Paint(object sender, PaintEventArgs e)
		{
			//draw a line below the title to separate it
			Graphics g = e.Graphics;
			Label l = sender as Label;

			g.DrawLine(Pens.LightGray, 0, l.Height - 1, l.Width, l.Height-1);
		}

		private void Form1_ControlRemoved(object sender, ControlEventArgs e)
		{
			AutoSizeWindow();
		}

		private void Form1_ControlAdded(object sender, ControlEventArgs e)
		{
			AutoSizeWindow();
		}

		private void saveAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveAll();
		}

		/// <summary>
		/// Shows pSaving as a progress overlay, adding one bar per counter stacked from the bottom,
		/// each of height client height / count, e.g. 201 / 3 = 67.
		/// </summary>
		private void SaveAll()
		{
			Cursor = Cursors.AppStarting;
			pSaving.Controls.Clear();
			pSaving.BringToFront();
			int height = pSaving.ClientRectangle.Height / countdownControls.Count;
			pSaving.Visible = true;
			foreach (CountdownControl c in countdownControls)
			{
				Label l = new Label();
				l.Paint += l_Paint;
				l.AutoSize = false;
				l.Height = height;
				l.Dock = DockStyle.Bottom;
				l.BackColor = Color.DarkGreen;
				l.Text = "";

				pSaving.Controls.Add(l);

				// DoEvents paints the new bar, and the 100 ms pause keeps each step visible.
				Application.DoEvents();
				System.Threading.Thread.Sleep(100);

				// A removed counter has no parent left, and its deleted file stays deleted.
				if (c.Parent != null) c.Save();
			}
			pSaving.Visible = false;
			Cursor = Cursors.Default;
		}

		private void l_Paint(object sender, PaintEventArgs e)
		{
			Label l = sender as Label;
			Graphics g = e.Graphics;

			// The bell shape peaks at LimeGreen a quarter of the way down, at 75% strength, fading
			// back to DarkGreen.
			LinearGradientBrush linGradBrush = new LinearGradientBrush(new Point(0, 0), new Point(0, l.ClientRectangle.Height), Color.DarkGreen, Color.LimeGreen);
			linGradBrush.SetSigmaBellShape(0.25f, 0.75f);
			g.FillRectangle(linGradBrush, l.ClientRectangle);
			linGradBrush.Dispose();

			g.DrawRectangle(Pens.Black, l.ClientRectangle);
		}

		/// <summary>
		/// Inserting at the start reverses the control order; each caption is followed by a blank
		/// line, and hidden docked counters are included.
		/// </summary>
		private void copyCounterTextToolStripMenuItem_Click(object sender, EventArgs e)
		{
			StringBuilder sbInclude = new StringBuilder();

			foreach (Control c in pCounters.Controls)
			{
				if (c is CountdownControl)
				{
					sbInclude.Insert(0, Environment.NewLine + Environment.NewLine);
					sbInclude.Insert(0, ((CountdownControl)c).FullCaption.Replace("\\n", Environment.NewLine));
				}
			}

			if (sbInclude.Length > 0) Clipboard.SetText(sbInclude.ToString());
		}

		/// <summary>
		/// Only docked counters are reached here; the ones that were hidden are marked unsaved
		/// because their visibility changed.
		/// </summary>
		private void showAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach (Control c in pCounters.Controls)
			{
				if (c is CountdownControl)
				{
					if (!c.Visible)
					{
						((CountdownControl)c).Saved = false;
					}
					c.Visible = true;
				}
			}

			l_Title.SendToBack();

			AutoSizeWindow();
		}

		private void dateFormatToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TextDialog td = new TextDialog();
			td.Text = "Set date format...";
			td.Result = DateFormat;
			td.Details = "%d = days, %h = hours, %m = minutes, %s = seconds\n%w = weeks";
			DialogResult result = td.ShowDialog(this);

			if (result == DialogResult.OK)
			{
				DateFormat = td.Result;
				foreach (CountdownControl c in countdownControls)
				{
					c.DateFormat = DateFormat;
					c.Saved = false;
				}
			}
		}

		private void fontColorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var cd = new ColorDialog();
			cd.Color = fontColor;
			var result = cd.ShowDialog(this);

			if (result == DialogResult.OK)
			{
				fontColor = cd.Color;
				foreach (CountdownControl c in countdownControls)
				{
					c.ForegroundColor = fontColor;
					c.Saved = false;
				}
			}
		}

		private void backgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var cd = new ColorDialog();
			cd.Color = backColor;
			var result = cd.ShowDialog(this);

			if (result == DialogResult.OK)
			{
				backColor = cd.Color;
				foreach (CountdownControl c in countdownControls)
				{
					c.BackgroundColor = backColor;
					c.Saved = false;
				}
			}
		}

		/// <summary>
		/// The dialog opens without the previous font preselected.
		/// </summary>
		private void fontToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var fd = new FontDialog();
			var result = fd.ShowDialog(this);

			if (result == DialogResult.OK)
			{
				font = fd.Font;
				foreach (CountdownControl c in countdownControls)
				{
					c.LabelFont = font;
					c.Saved = false;
				}
			}
		}

		private void autosizeHeightToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach (CountdownControl c in countdownControls)
			{
				c.AutoSizeHeight();
			}

			AutoSizeWindow();
		}

		private void displayScrollbarsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			pCounters.AutoScroll = displayScrollbarsToolStripMenuItem.Checked;
		}

		private void setOpacityToolStripMenuItem_MouseEnter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The slider works in tenths of opacity (0.8 becomes 8) and opens to the right of the
		/// form, or to its left when it would pass the screen's working area.
		/// </summary>
		private void setOpacityToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SliderPopup sp = new SliderPopup();
			sp.ValueChanged += new SliderPopup.ValueChangedEventHandler(sp_ValueChanged);
			sp.Value = (int)(this.Opacity * 10);
			sp.Top = this.Top;
			sp.Left = this.Right;
			sp.Height = this.Height;
			sp.Width = 43;

			var currentScreen = Screen.FromControl(this);
			if (sp.Right > currentScreen.WorkingArea.Right)
			{
				sp.Left = this.Left - sp.Width;
			}

			sp.ShowDialog(this);

			l_Title.Text = "Countdown MAX!";

			sp.Dispose();
		}

		/// <summary>
		/// A value of 5 gives Opacity 0.5 and the title "Transparency: 50%";
		/// setOpacityToolStripMenuItem_Click restores the title after the slider closes.
		/// </summary>
		private void sp_ValueChanged(int value)
		{
			this.Opacity = value / 10d;
			l_Title.Text = "Transparency: " + (100 - (Opacity * 100)) + "%";
		}

		private void lockWindowSizeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LockWindowSize(false);
		}

		/// <summary>
		/// Locked means no border, so the window cannot be resized and is moved only by dragging;
		/// unlocked uses Sizable.
		/// </summary>
		void LockWindowSize(bool firstLoad)
		{
			if (lockWindowSizeToolStripMenuItem.Checked)
			{
				FormBorderStyle = FormBorderStyle.None;
			}
			else
			{
				FormBorderStyle = FormBorderStyle.Sizable;
			}
		}

		/// <summary>
		/// Windows are only hidden and stay in statForms for positioning later ones.
		/// </summary>
		private void hideStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach (Form ctrl in statForms)
			{
				ctrl.Visible = false;
			}
		}

		private void pCounters_ControlAdded(object sender, ControlEventArgs e)
		{
			AutoSizeWindow();
		}

		/// <summary>
		/// Without this, showing the form after Form1_Load would make an empty window visible.
		/// </summary>
		private void Form1_Shown(object sender, EventArgs e)
		{
			this.Visible = pCounters.Controls.Count > 0;
		}

		private void showAllStatisticsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach (CountdownControl ctrl in countdownControls)
			{
				ctrl.ShowStatistics();
			}
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutDialog ab = new AboutDialog();
			ab.ShowDialog(this);
		}
	}
}
