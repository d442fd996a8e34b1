using System;
using System.Drawing;
using System.Windows.Forms;

namespace CountdownMax
{
	/// <summary>
	/// A window showing the time left to a counter's target as a total in each unit.
	/// </summary>
	public class Statistics : System.Windows.Forms.Form
	{
		private DateTime targetDate;

		private System.ComponentModel.IContainer components = null;
		private Label lName;
		private Label lTotals;
		private Timer tmrUpdate;

		/// <summary>
		/// Create a new statistics window
		/// </summary>
		public Statistics()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Set or get the date and time counted down to
		/// </summary>
		public DateTime TargetDate
		{
			get { return targetDate; }
			set
			{
				targetDate = value;
				UpdateTotals();
			}
		}

		/// <summary>
		/// Set or get the background color, the counter's own
		/// </summary>
		public Color BackgroundColor
		{
			get { return lTotals.BackColor; }
			set { lName.BackColor = lTotals.BackColor = value; }
		}

		/// <summary>
		/// Set or get the text color, the counter's own
		/// </summary>
		public Color ForegroundColor
		{
			get { return lTotals.ForeColor; }
			set { lName.ForeColor = lTotals.ForeColor = value; }
		}

		/// <summary>
		/// Set or get the name of the counter shown at the top
		/// </summary>
		public string CounterName
		{
			get { return lName.Text; }
			set { lName.Text = value; }
		}

		/// <summary>
		/// Each total counts only whole units left, and goes negative once the target has passed,
		/// as the counter's own figures do.
		/// </summary>
		private void UpdateTotals()
		{
			TimeSpan span = targetDate - DateTime.Now;
			lTotals.Text = (long)(span.TotalDays / 7) + " weeks" + Environment.NewLine +
				(long)span.TotalDays + " days" + Environment.NewLine +
				(long)span.TotalHours + " hours" + Environment.NewLine +
				(long)span.TotalMinutes + " minutes" + Environment.NewLine +
				(long)span.TotalSeconds + " seconds";
		}

		private void tmrUpdate_Tick(object sender, EventArgs e)
		{
			UpdateTotals();
		}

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

		/// <summary>
		/// The timer keeps the totals current while the window is open.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lName = new System.Windows.Forms.Label();
			this.lTotals = new System.Windows.Forms.Label();
			this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// lName
			// 
			this.lName.Dock = System.Windows.Forms.DockStyle.Top;
			this.lName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lName.Location = new System.Drawing.Point(0, 0);
			this.lName.Name = "lName";
			this.lName.Size = new System.Drawing.Size(300, 40);
			this.lName.TabIndex = 0;
			this.lName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lTotals
			// 
			this.lTotals.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lTotals.Location = new System.Drawing.Point(0, 40);
			this.lTotals.Name = "lTotals";
			this.lTotals.Size = new System.Drawing.Size(300, 160);
			this.lTotals.TabIndex = 1;
			this.lTotals.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tmrUpdate
			// 
			this.tmrUpdate.Enabled = true;
			this.tmrUpdate.Interval = 1000;
			this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
			// 
			// Statistics
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 200);
			this.Controls.Add(this.lTotals);
			this.Controls.Add(this.lName);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Statistics";
			this.ShowInTaskbar = false;
			this.Text = "Statistics";
			this.ResumeLayout(false);

		}
	}
}
