using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CountdownMax
{
	public partial class CountdownForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ContextMenuStrip mainMenu;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem newCountdownToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem1;
		private NotifyIcon notifyIcon1;
		private ToolStripMenuItem keepOnTopToolStripMenuItem;
		private Label l_Title;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem autosizeToolStripMenuItem;
		private ToolStripMenuItem saveAllToolStripMenuItem;
		private Panel pSaving;
		private ToolStripMenuItem copyCounterTextToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripMenuItem countersToolStripMenuItem;
		private ToolStripMenuItem showAllToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem4;
		private ToolStripMenuItem setAllToolStripMenuItem;
		private ToolStripMenuItem dateFormatToolStripMenuItem;
		private ToolStripMenuItem fontColorToolStripMenuItem;
		private ToolStripMenuItem backgroundColorToolStripMenuItem;
		private ToolStripMenuItem fontToolStripMenuItem;
		private ToolStripMenuItem autosizeHeightToolStripMenuItem;
		private ToolStripMenuItem displayScrollbarsToolStripMenuItem;
		public Panel pCounters;
		private ToolStripMenuItem setOpacityToolStripMenuItem;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountdownForm));
			this.mainMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.newCountdownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.countersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.setAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dateFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fontColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.backgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.autosizeHeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.hideStatisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.keepOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lockWindowSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.autosizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.displayScrollbarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setOpacityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.copyCounterTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.l_Title = new System.Windows.Forms.Label();
			this.pSaving = new System.Windows.Forms.Panel();
			this.pCounters = new System.Windows.Forms.Panel();
			this.showAllStatisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mainMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newCountdownToolStripMenuItem,
            this.saveAllToolStripMenuItem,
            this.countersToolStripMenuItem,
            this.setAllToolStripMenuItem,
            this.toolStripMenuItem5,
            this.showAllStatisticsToolStripMenuItem,
            this.hideStatisticsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.keepOnTopToolStripMenuItem,
            this.lockWindowSizeToolStripMenuItem,
            this.autosizeToolStripMenuItem,
            this.displayScrollbarsToolStripMenuItem,
            this.setOpacityToolStripMenuItem,
            this.toolStripMenuItem1,
            this.copyCounterTextToolStripMenuItem,
            this.toolStripMenuItem3,
            this.aboutToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.mainMenu.Name = "mainMenu";
			this.mainMenu.ShowCheckMargin = true;
			this.mainMenu.ShowImageMargin = false;
			this.mainMenu.Size = new System.Drawing.Size(228, 481);
			// 
			// newCountdownToolStripMenuItem
			// 
			this.newCountdownToolStripMenuItem.Name = "newCountdownToolStripMenuItem";
			this.newCountdownToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
			this.newCountdownToolStripMenuItem.Text = "&New Countdown";
			this.newCountdownToolStripMenuItem.Click += new System.EventHandler(this.newCountdownToolStripMenuItem_Click);
			// 
			// saveAllToolStripMenuItem
			// 
			this.saveAllToolStripMenuItem.Enabled = false;
			this.saveAllToolStripMenuItem.Name = "saveAllToolStripMenuItem";
			this.saveAllToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
			this.saveAllToolStripMenuItem.Text = "Save All";
			this.saveAllToolStripMenuItem.Click += new System.EventHandler(this.saveAllToolStripMenuItem_Click);
			// 
			// countersToolStripMenuItem
			// 
			this.countersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showAllToolStripMenuItem,
            this.toolStripMenuItem4});
			this.countersToolStripMenuItem.Name = "countersToolStripMenuItem";
			this.countersToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
			this.countersToolStripMenuItem.Text = "Counters...";
			// 
			// showAllToolStripMenuItem
			// 
			this.showAllToolStripMenuItem.Name = "showAllToolStripMenuItem";
			this.showAllToolStripMenuItem.Size = new System.Drawing.Size(210, 30);
			this.showAllToolStripMenuItem.Text = "Show All";
			this.showAllToolStripMenuItem.Click += new System.EventHandler(this.showAllToolStripMenuItem_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(207, 6);
			// 
			// setAllToolStripMenuItem
			// 
			this.setAllToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateFormatToolStripMenuItem,
            this.fontToolStripMenuItem,
            this.fontColorToolStripMenuItem,
            this.backgroundColorToolStripMenuItem,
            this.autosizeHeightToolStripMenuItem});
			this.setAllToolStripMenuItem.Name = "setAllToolStripMenuItem";
			this.setAllToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
			this.setAllToolStripMenuItem.Text = "Set All...";
			// 
			// dateFormatToolStripMenuItem
			// 
			this.dateFormatToolStripMenuItem.Name = "dateFormatToolStripMenuItem";
			this.dateFormatToolStripMenuItem.Size = new System.Drawing.Size(251, 30);
			this.dateFormatToolStripMenuItem.Text = "Date Format...";
			this.dateFormatToolStripMenuItem.Click += new System.EventHandler(this.dateFormatToolStripMenuItem_Click);
			// 
			// fontToolStripMenuItem
			// 
			this.fontToolStripMenuItem.Name = "fontToolStripMenuItem";
			this.fontToolStripMenuItem.Size = new System.Drawing.Size(251, 30);
			this.fontToolStripMenuItem.Text = "Font...";
			this.fontToolStripMenuItem.Click += new System.EventHandler(this.fontToolStripMenuItem_Click);
			// 
			// fontColorToolStripMenuItem
			// 
			this.fontColorToolStripMenuItem.Name = "fontColorToolStripMenuItem";
			this.fontColorToolStripMenuItem.Size = new System.Drawing.Size(251, 30);
			this.fontColorToolStripMenuItem.Text = "Font Color...";
			this.fontColorToolStripMenuItem.Click += new System.EventHandler(this.fontColorToolStripMenuItem_Click);
			// 
			// backgroundColorToolStripMenuItem
			// 
			this.backgroundColorToolStripMenuItem.Name = "backgroundColorToolStripMenuItem";
			this.backgroundColorToolStripMenuItem.Size = new System.Drawing.Size(251, 30);
			this.backgroundColorToolStripMenuItem.Text = "Background Color...";
			this.backgroundColorToolStripMenuItem.Click += new System.EventHandler(this.backgroundColorToolStripMenuItem_Click);
			// 
			// autosizeHeightToolStripMenuItem
			// 
			this.autosizeHeightToolStripMenuItem.Name = "autosizeHeightToolStripMenuItem";
			this.autosizeHeightToolStripMenuItem.Size = new System.Drawing.Size(251, 30);
			this.autosizeHeightToolStripMenuItem.Text = "Autosize Height";
			this.autosizeHeightToolStripMenuItem.Click += new System.EventHandler(this.autosizeHeightToolStripMenuItem_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(224, 6);
			// 
			// hideStatisticsToolStripMenuItem
			// 
			this.hideStatisticsToolStripMenuItem.Name = "hideStatisticsToolStripMenuItem";
			this.hideStatisticsToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
			this.hideStatisticsToolStripMenuItem.Text = "Hide All Statistics";
			this.hideStatisticsToolStripMenuItem.Click += new System.EventHandler(this.hideStatisticsToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(224, 6);
			// 
			// keepOnTopToolStripMenuItem
			// 
			this.keepOnTopToolStripMenuItem.CheckOnClick = true;
			this.keepOnTopToolStripMenuItem.Name = "keepOnTopToolStripMenuItem";
			this.keepOnTopToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
			this.keepOnTopToolStripMenuItem.Text = "Keep on Top";
			this.keepOnTopToolStripMenuItem.Click += new System.EventHandler(this.keepOnTopToolStripMenuItem_Click);
			// 
			// lockWindowSizeToolStripMenuItem
			// 
			this.lockWindowSizeToolStripMenuItem.CheckOnClick = true;
			this.lockWindowSizeToolStripMenuItem.Name = "lockWindowSizeToolStripMenuItem";
			this.lockWindowSizeToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
			this.lockWindowSizeToolStripMenuItem.Text = "Lock Window Size";
			this.lockWindowSizeToolStripMenuItem.Click += new System.EventHandler(this.lockWindowSizeToolStripMenuItem_Click);
			// 
			// autosizeToolStripMenuItem
			// 
			this.autosizeToolStripMenuItem.Name = "autosizeToolStripMenuItem";
			this.autosizeToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
			this.autosizeToolStripMenuItem.Text = "Autosize Window";
			this.autosizeToolStripMenuItem.Click += new System.EventHandler(this.autosizeToolStripMenuItem_Click);
			// 
			// displayScrollbarsToolStripMenuItem
			// 
			this.displayScrollbarsToolStripMenuItem.CheckOnClick = true;
			this.displayScrollbarsToolStripMenuItem.Name = "displayScrollbarsToolStripMenuItem";
			this.displayScrollbarsToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
			this.displayScrollbarsToolStripMenuItem.Text = "Display Scrollbars";
			this.displayScrollbarsToolStripMenuItem.Click += new System.EventHandler(this.displayScrollbarsToolStripMenuItem_Click);
			// 
			// setOpacityToolStripMenuItem
			// 
			this.setOpacityToolStripMenuItem.Name = "setOpacityToolStripMenuItem";
			this.setOpacityToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
			this.setOpacityToolStripMenuItem.Text = "Set Transparency";
			this.setOpacityToolStripMenuItem.Click += new System.EventHandler(this.setOpacityToolStripMenuItem_Click);
			this.setOpacityToolStripMenuItem.MouseEnter += new System.EventHandler(this.setOpacityToolStripMenuItem_MouseEnter);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(224, 6);
			// 
			// copyCounterTextToolStripMenuItem
			// 
			this.copyCounterTextToolStripMenuItem.Name = "copyCounterTextToolStripMenuItem";
			this.copyCounterTextToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
			this.copyCounterTextToolStripMenuItem.Text = "Copy All Text";
			this.copyCounterTextToolStripMenuItem.Click += new System.EventHandler(this.copyCounterTextToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(224, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.ContextMenuStrip = this.mainMenu;
			this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
			this.notifyIcon1.Text = "Countdown MAX!";
			this.notifyIcon1.Visible = true;
			this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
			// 
			// l_Title
			// 
			this.l_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.l_Title.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.l_Title.Dock = System.Windows.Forms.DockStyle.Top;
			this.l_Title.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.l_Title.ForeColor = System.Drawing.Color.White;
			this.l_Title.Location = new System.Drawing.Point(0, 0);
			this.l_Title.Name = "l_Title";
			this.l_Title.Size = new System.Drawing.Size(176, 23);
			this.l_Title.TabIndex = 1;
			this.l_Title.Text = "Countdown MAX!";
			this.l_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.l_Title.Paint += new System.Windows.Forms.PaintEventHandler(this.l_Title_Paint);
			this.l_Title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			this.l_Title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
			// 
			// pSaving
			// 
			this.pSaving.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pSaving.Location = new System.Drawing.Point(0, 0);
			this.pSaving.Name = "pSaving";
			this.pSaving.Size = new System.Drawing.Size(134, 201);
			this.pSaving.TabIndex = 2;
			this.pSaving.Visible = false;
			// 
			// pCounters
			// 
			this.pCounters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pCounters.Location = new System.Drawing.Point(0, 23);
			this.pCounters.Name = "pCounters";
			this.pCounters.Size = new System.Drawing.Size(176, 176);
			this.pCounters.TabIndex = 3;
			this.pCounters.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pCounters_ControlAdded);
			this.pCounters.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.pCounters_ControlAdded);
			// 
			// showAllStatisticsToolStripMenuItem
			// 
			this.showAllStatisticsToolStripMenuItem.Name = "showAllStatisticsToolStripMenuItem";
			this.showAllStatisticsToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
			this.showAllStatisticsToolStripMenuItem.Text = "Show All Statistics";
			this.showAllStatisticsToolStripMenuItem.Click += new System.EventHandler(this.showAllStatisticsToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(227, 30);
			this.aboutToolStripMenuItem.Text = "&About...";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// CountdownForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10.0F, 25F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(176, 199);
			this.ContextMenuStrip = this.mainMenu;
			this.ControlBox = false;
			this.Controls.Add(this.pCounters);
			this.Controls.Add(this.l_Title);
			this.Controls.Add(this.pSaving);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(143, 26);
			this.Name = "CountdownForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.Form1_ControlAdded);
			this.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Form1_ControlRemoved);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
			this.mainMenu.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
		private ToolStripMenuItem lockWindowSizeToolStripMenuItem;
		private ToolStripMenuItem hideStatisticsToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem5;
		private ToolStripMenuItem showAllStatisticsToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
	}
}
