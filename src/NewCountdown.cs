/*
 * Collects the settings for a counter that does not exist yet and hands them out through read-only
 * getters that read the controls directly. Colors are held as each color button's BackColor and
 * changed by the static ChooseColor handler, which the three color buttons here share with those
 * of CountdownOptions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CountdownMax
{
	/// <summary>
	/// A dialog to describe a new counter: its caption, target, file name, colors and border.
	/// </summary>
	public class NewCountdown : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private Label lCaption;
		private TextBox tbCaption;
		private Label lTargetDate;
		private DateTimePicker dtpTargetDate;
		private Label lFilename;
		private TextBox tbFilename;
		private Label lFontColor;
		private Button bFontColor;
		private Label lBackgroundColor;
		private Button bBackgroundColor;
		private Label lBorderColor;
		private Button bBorderColor;
		private Label lBorderSize;
		private NumericUpDown nudBorderSize;
		private Button bOK;
		private Button bCancel;
		private Panel panel2;

		/// <summary>
		/// Create a new dialog
		/// </summary>
		public NewCountdown()
		{
			// InitializeComponent must run before the target date is set, because it creates
			// dtpTargetDate.
			InitializeComponent();
			// A new counter counts down to this time tomorrow unless the user picks another.
			dtpTargetDate.Value = DateTime.Now.AddDays(1);
		}

		/// <summary>
		/// Get the caption typed for the counter
		/// </summary>
		public string Caption
		{
			get { return tbCaption.Text; }
		}

		/// <summary>
		/// Get the chosen target date and time
		/// </summary>
		public DateTime TargetDate
		{
			get { return dtpTargetDate.Value; }
		}

		/// <summary>
		/// Get the file name typed for the counter, without ".count.xml"
		/// </summary>
		public string Filename
		{
			// Returned exactly as typed; nothing here trims it, rejects an empty box or checks for
			// characters not allowed in file names.
			get { return tbFilename.Text; }
		}

		/// <summary>
		/// Get the chosen text color
		/// </summary>
		public Color FontColor
		{
			get { return bFontColor.BackColor; }
		}

		/// <summary>
		/// Get the chosen background color
		/// </summary>
		public Color BackgroundColor
		{
			get { return bBackgroundColor.BackColor; }
		}

		/// <summary>
		/// Get the chosen border color
		/// </summary>
		public Color BorderColor
		{
			get { return bBorderColor.BackColor; }
		}

		/// <summary>
		/// Get the chosen border size
		/// </summary>
		public int BorderSize
		{
			// nudBorderSize keeps the up-down default range of 0 to 100 here, unlike 0 to 10000 in
			// CountdownOptions, and starts at 1.
			get { return (int)nudBorderSize.Value; }
		}

		/// <summary>
		/// Lets the user pick a color for the clicked button, which shows the color it holds.
		/// CountdownOptions uses it for its color buttons too.
		/// </summary>
		internal static void ChooseColor(object sender, EventArgs e)
		{
			// Attach this only to Buttons; any other sender leaves button null, and the next line
			// throws.
			Button button = sender as Button;
			ColorDialog cd = new ColorDialog();
			cd.Color = button.BackColor;
			// FindForm returns the form holding the button, so the color picker is modal to
			// whichever dialog raised the click.
			if (cd.ShowDialog(button.FindForm()) == DialogResult.OK)
			{
				// Cancel leaves the button's color, and so the matching getter's result,
				// unchanged.
				button.BackColor = cd.Color;
			}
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
		/// The color buttons start as black text on a white background with a grey border of 1.
		/// OK and Cancel carry a DialogResult, so they close the dialog, and they also answer Enter
		/// and Esc.
		/// </summary>
		private void InitializeComponent()
		{
			this.lCaption = new System.Windows.Forms.Label();
			this.tbCaption = new System.Windows.Forms.TextBox();
			this.lTargetDate = new System.Windows.Forms.Label();
			this.dtpTargetDate = new System.Windows.Forms.DateTimePicker();
			this.lFilename = new System.Windows.Forms.Label();
			this.tbFilename = new System.Windows.Forms.TextBox();
			this.lFontColor = new System.Windows.Forms.Label();
			this.bFontColor = new System.Windows.Forms.Button();
			this.lBackgroundColor = new System.Windows.Forms.Label();
			this.bBackgroundColor = new System.Windows.Forms.Button();
			this.lBorderColor = new System.Windows.Forms.Label();
			this.bBorderColor = new System.Windows.Forms.Button();
			this.lBorderSize = new System.Windows.Forms.Label();
			this.nudBorderSize = new System.Windows.Forms.NumericUpDown();
			this.bOK = new System.Windows.Forms.Button();
			this.bCancel = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.nudBorderSize)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lCaption
			// 
			this.lCaption.Location = new System.Drawing.Point(5, 5);
			this.lCaption.Name = "lCaption";
			this.lCaption.Size = new System.Drawing.Size(160, 40);
			this.lCaption.TabIndex = 0;
			this.lCaption.Text = "Caption:";
			this.lCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbCaption
			// 
			this.tbCaption.Location = new System.Drawing.Point(170, 5);
			this.tbCaption.Name = "tbCaption";
			this.tbCaption.Size = new System.Drawing.Size(238, 31);
			this.tbCaption.TabIndex = 1;
			this.tbCaption.Text = "New Countdown";
			// 
			// lTargetDate
			// 
			this.lTargetDate.Location = new System.Drawing.Point(5, 50);
			this.lTargetDate.Name = "lTargetDate";
			this.lTargetDate.Size = new System.Drawing.Size(160, 40);
			this.lTargetDate.TabIndex = 2;
			this.lTargetDate.Text = "Target date:";
			this.lTargetDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtpTargetDate
			// 
			this.dtpTargetDate.CustomFormat = "dd MMM yyyy  HH:mm:ss";
			this.dtpTargetDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTargetDate.Location = new System.Drawing.Point(170, 50);
			this.dtpTargetDate.Name = "dtpTargetDate";
			this.dtpTargetDate.Size = new System.Drawing.Size(238, 31);
			this.dtpTargetDate.TabIndex = 3;
			// 
			// lFilename
			// 
			this.lFilename.Location = new System.Drawing.Point(5, 95);
			this.lFilename.Name = "lFilename";
			this.lFilename.Size = new System.Drawing.Size(160, 40);
			this.lFilename.TabIndex = 4;
			this.lFilename.Text = "File name:";
			this.lFilename.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFilename
			// 
			this.tbFilename.Location = new System.Drawing.Point(170, 95);
			this.tbFilename.Name = "tbFilename";
			this.tbFilename.Size = new System.Drawing.Size(238, 31);
			this.tbFilename.TabIndex = 5;
			this.tbFilename.Text = "New Countdown";
			// 
			// lFontColor
			// 
			this.lFontColor.Location = new System.Drawing.Point(5, 140);
			this.lFontColor.Name = "lFontColor";
			this.lFontColor.Size = new System.Drawing.Size(160, 40);
			this.lFontColor.TabIndex = 6;
			this.lFontColor.Text = "Font color:";
			this.lFontColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bFontColor
			// 
			this.bFontColor.BackColor = System.Drawing.Color.Black;
			this.bFontColor.Location = new System.Drawing.Point(170, 140);
			this.bFontColor.Name = "bFontColor";
			this.bFontColor.Size = new System.Drawing.Size(87, 40);
			this.bFontColor.TabIndex = 7;
			this.bFontColor.UseVisualStyleBackColor = false;
			this.bFontColor.Click += new System.EventHandler(NewCountdown.ChooseColor);
			// 
			// lBackgroundColor
			// 
			this.lBackgroundColor.Location = new System.Drawing.Point(5, 185);
			this.lBackgroundColor.Name = "lBackgroundColor";
			this.lBackgroundColor.Size = new System.Drawing.Size(160, 40);
			this.lBackgroundColor.TabIndex = 8;
			this.lBackgroundColor.Text = "Background color:";
			this.lBackgroundColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bBackgroundColor
			// 
			this.bBackgroundColor.BackColor = System.Drawing.Color.White;
			this.bBackgroundColor.Location = new System.Drawing.Point(170, 185);
			this.bBackgroundColor.Name = "bBackgroundColor";
			this.bBackgroundColor.Size = new System.Drawing.Size(87, 40);
			this.bBackgroundColor.TabIndex = 9;
			this.bBackgroundColor.UseVisualStyleBackColor = false;
			this.bBackgroundColor.Click += new System.EventHandler(NewCountdown.ChooseColor);
			// 
			// lBorderColor
			// 
			this.lBorderColor.Location = new System.Drawing.Point(5, 230);
			this.lBorderColor.Name = "lBorderColor";
			this.lBorderColor.Size = new System.Drawing.Size(160, 40);
			this.lBorderColor.TabIndex = 10;
			this.lBorderColor.Text = "Border color:";
			this.lBorderColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bBorderColor
			// 
			this.bBorderColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bBorderColor.Location = new System.Drawing.Point(170, 230);
			this.bBorderColor.Name = "bBorderColor";
			this.bBorderColor.Size = new System.Drawing.Size(87, 40);
			this.bBorderColor.TabIndex = 11;
			this.bBorderColor.UseVisualStyleBackColor = false;
			this.bBorderColor.Click += new System.EventHandler(NewCountdown.ChooseColor);
			// 
			// lBorderSize
			// 
			this.lBorderSize.Location = new System.Drawing.Point(5, 275);
			this.lBorderSize.Name = "lBorderSize";
			this.lBorderSize.Size = new System.Drawing.Size(160, 40);
			this.lBorderSize.TabIndex = 12;
			this.lBorderSize.Text = "Border size:";
			this.lBorderSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBorderSize
			// 
			this.nudBorderSize.Location = new System.Drawing.Point(170, 275);
			this.nudBorderSize.Name = "nudBorderSize";
			this.nudBorderSize.Size = new System.Drawing.Size(87, 31);
			this.nudBorderSize.TabIndex = 13;
			this.nudBorderSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// bOK
			// 
			this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.bOK.Location = new System.Drawing.Point(324, 2);
			this.bOK.Name = "bOK";
			this.bOK.Size = new System.Drawing.Size(87, 44);
			this.bOK.TabIndex = 14;
			this.bOK.Text = "&OK";
			this.bOK.UseVisualStyleBackColor = true;
			// 
			// bCancel
			// 
			this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bCancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.bCancel.Location = new System.Drawing.Point(237, 2);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new System.Drawing.Size(87, 44);
			this.bCancel.TabIndex = 15;
			this.bCancel.Text = "&Cancel";
			this.bCancel.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.bCancel);
			this.panel2.Controls.Add(this.bOK);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 320);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(2);
			this.panel2.Size = new System.Drawing.Size(413, 48);
			this.panel2.TabIndex = 16;
			// 
			// NewCountdown
			// 
			this.AcceptButton = this.bOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.bCancel;
			this.ClientSize = new System.Drawing.Size(413, 368);
			this.Controls.Add(this.lCaption);
			this.Controls.Add(this.tbCaption);
			this.Controls.Add(this.lTargetDate);
			this.Controls.Add(this.dtpTargetDate);
			this.Controls.Add(this.lFilename);
			this.Controls.Add(this.tbFilename);
			this.Controls.Add(this.lFontColor);
			this.Controls.Add(this.bFontColor);
			this.Controls.Add(this.lBackgroundColor);
			this.Controls.Add(this.bBackgroundColor);
			this.Controls.Add(this.lBorderColor);
			this.Controls.Add(this.bBorderColor);
			this.Controls.Add(this.lBorderSize);
			this.Controls.Add(this.nudBorderSize);
			this.Controls.Add(this.panel2);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "NewCountdown";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "New Countdown";
			((System.ComponentModel.ISupportInitialize)(this.nudBorderSize)).EndInit();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
