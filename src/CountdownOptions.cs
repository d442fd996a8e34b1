/*
 * Edits every setting of one CountdownControl in a single modal form. The constructor copies the
 * counter's current values into the controls, and the read-only getters read them back out.
 * Nothing here writes to the counter, so whoever shows the dialog has to copy the getters' values
 * across. Colors live in each color button's BackColor and alignments in each alignment button's
 * Tag, while the font is the one value kept in a field. The font, picture, color and alignment
 * buttons each open a second dialog and change the stored value only when that dialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CountdownMax
{
	/// <summary>
	/// A dialog to set all of a counter's options at once.
	/// </summary>
	public class CountdownOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set only through SetFont, so the font button's text always describes it.
		/// </summary>
		private Font theFont;

		private System.ComponentModel.IContainer components = null;
		private Label lCaption;
		private TextBox tbCaption;
		private CheckBox cbShowCaption;
		private Label lTargetDate;
		private DateTimePicker dtpTargetDate;
		private Label lDateFormat;
		private TextBox tbDateFormat;
		private Label lFont;
		private Button bFont;
		private Label lForegroundColor;
		private Button bForegroundColor;
		private Label lBackgroundColor;
		private Button bBackgroundColor;
		private Label lBackgroundPicture;
		private TextBox tbBackgroundPicture;
		private Button bBrowse;
		private Label lBorderColor;
		private Button bBorderColor;
		private Label lBorderSize;
		private NumericUpDown nudBorderSize;
		private Label lTextAlignment;
		private Button bTextAlignment;
		private Label lImageAlignment;
		private Button bImageAlignment;
		private Button bOK;
		private Button bCancel;
		private Panel panel2;

		/// <summary>
		/// Create a new dialog showing the options of the given counter.
		/// </summary>
		public CountdownOptions(CountdownControl counter)
		{
			// InitializeComponent must come first, since it creates every control the following
			// lines fill.
			InitializeComponent();
			tbCaption.Text = counter.Caption;
			cbShowCaption.Checked = counter.ShowCaption;
			dtpTargetDate.Value = counter.TargetDate;
			tbDateFormat.Text = counter.DateFormat;
			SetFont(counter.LabelFont);
			bForegroundColor.BackColor = counter.ForegroundColor;
			bBackgroundColor.BackColor = counter.BackgroundColor;
			tbBackgroundPicture.Text = counter.BackgroundPicture;
			bBorderColor.BackColor = counter.BorderColor;
			// nudBorderSize allows 0 to 10000, so a counter border size outside that range makes
			// this assignment throw ArgumentOutOfRangeException.
			nudBorderSize.Value = counter.BorderSize;
			// These calls seed the Tags that the alignment getters unbox; an unset Tag is null,
			// and the cast there would throw.
			SetAlignment(bTextAlignment, counter.TextAlignment);
			SetAlignment(bImageAlignment, counter.ImageAlignment);
		}

		/// <summary>
		/// Get the chosen caption
		/// </summary>
		public string Caption
		{
			get { return tbCaption.Text; }
		}

		/// <summary>
		/// Get whether the caption is shown
		/// </summary>
		public bool ShowCaption
		{
			get { return cbShowCaption.Checked; }
		}

		/// <summary>
		/// Get the chosen target date and time
		/// </summary>
		public DateTime TargetDate
		{
			get { return dtpTargetDate.Value; }
		}

		/// <summary>
		/// Get the chosen date format
		/// </summary>
		public string DateFormat
		{
			get { return tbDateFormat.Text; }
		}

		/// <summary>
		/// Get the chosen font
		/// </summary>
		public Font TheFont
		{
			get { return theFont; }
		}

		/// <summary>
		/// Get the chosen text color
		/// </summary>
		public Color ForegroundColor
		{
			get { return bForegroundColor.BackColor; }
		}

		/// <summary>
		/// Get the chosen background color
		/// </summary>
		public Color BackgroundColor
		{
			get { return bBackgroundColor.BackColor; }
		}

		/// <summary>
		/// Get the path of the chosen background picture
		/// </summary>
		public string BackgroundPicture
		{
			get { return tbBackgroundPicture.Text; }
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
			get { return (int)nudBorderSize.Value; }
		}

		/// <summary>
		/// Get the chosen text alignment
		/// </summary>
		public ContentAlignment TextAlignment
		{
			get { return (ContentAlignment)bTextAlignment.Tag; }
		}

		/// <summary>
		/// Get the chosen image alignment
		/// </summary>
		public ContentAlignment ImageAlignment
		{
			get { return (ContentAlignment)bImageAlignment.Tag; }
		}

		private void SetFont(Font font)
		{
			theFont = font;
			// Example: an 8.25-point Segoe UI font shows as Segoe UI, 8.25pt.
			bFont.Text = font.Name + ", " + font.SizeInPoints + "pt";
		}

		private void bFont_Click(object sender, EventArgs e)
		{
			FontDialog fd = new FontDialog();
			// The picker starts on the current font, and theFont changes only when it returns OK.
			fd.Font = theFont;
			if (fd.ShowDialog(this) == DialogResult.OK)
			{
				SetFont(fd.Font);
			}
		}

		private void bBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			// One filter entry covers bitmap, GIF, JPEG and PNG files; on OK the full chosen path
			// replaces the text box contents.
			ofd.Filter = "Image Files|*.bmp;*.gif;*.jpg;*.jpeg;*.png";
			ofd.Title = "Select a background image...";
			if (ofd.ShowDialog(this) == DialogResult.OK)
			{
				tbBackgroundPicture.Text = ofd.FileName;
			}
		}

		/// <summary>
		/// Each alignment button keeps its alignment in Tag and shows it as its text.
		/// </summary>
		private void SetAlignment(Button button, ContentAlignment alignment)
		{
			button.Tag = alignment;
			button.Text = alignment.ToString();
		}

		private void bAlignment_Click(object sender, EventArgs e)
		{
			// Both alignment buttons share this handler, and the sender tells which one was
			// clicked.
			Button button = sender as Button;
			AlignmentDialog ad = new AlignmentDialog();
			ad.Alignment = (ContentAlignment)button.Tag;
			// Only bImageAlignment asks for image alignments; the other sender, bTextAlignment,
			// asks for text alignments.
			ad.AlignType = (button == bImageAlignment) ? AlignmentDialog.AlignmentType.Image : AlignmentDialog.AlignmentType.Text;
			ad.ApplyVisible = false;
			if (ad.ShowDialog(this) == DialogResult.OK)
			{
				// SetAlignment rewrites both Tag and text, so the getters and the label on the
				// button agree.
				SetAlignment(button, ad.Alignment);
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
		/// OK and Cancel carry a DialogResult, so they close the dialog, and they also answer Enter
		/// and Esc.
		/// </summary>
		private void InitializeComponent()
		{
			this.lCaption = new System.Windows.Forms.Label();
			this.tbCaption = new System.Windows.Forms.TextBox();
			this.cbShowCaption = new System.Windows.Forms.CheckBox();
			this.lTargetDate = new System.Windows.Forms.Label();
			this.dtpTargetDate = new System.Windows.Forms.DateTimePicker();
			this.lDateFormat = new System.Windows.Forms.Label();
			this.tbDateFormat = new System.Windows.Forms.TextBox();
			this.lFont = new System.Windows.Forms.Label();
			this.bFont = new System.Windows.Forms.Button();
			this.lForegroundColor = new System.Windows.Forms.Label();
			this.bForegroundColor = new System.Windows.Forms.Button();
			this.lBackgroundColor = new System.Windows.Forms.Label();
			this.bBackgroundColor = new System.Windows.Forms.Button();
			this.lBackgroundPicture = new System.Windows.Forms.Label();
			this.tbBackgroundPicture = new System.Windows.Forms.TextBox();
			this.bBrowse = new System.Windows.Forms.Button();
			this.lBorderColor = new System.Windows.Forms.Label();
			this.bBorderColor = new System.Windows.Forms.Button();
			this.lBorderSize = new System.Windows.Forms.Label();
			this.nudBorderSize = new System.Windows.Forms.NumericUpDown();
			this.lTextAlignment = new System.Windows.Forms.Label();
			this.bTextAlignment = new System.Windows.Forms.Button();
			this.lImageAlignment = new System.Windows.Forms.Label();
			this.bImageAlignment = new System.Windows.Forms.Button();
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
			// 
			// cbShowCaption
			// 
			this.cbShowCaption.Location = new System.Drawing.Point(170, 50);
			this.cbShowCaption.Name = "cbShowCaption";
			this.cbShowCaption.Size = new System.Drawing.Size(238, 40);
			this.cbShowCaption.TabIndex = 2;
			this.cbShowCaption.Text = "Show caption";
			this.cbShowCaption.UseVisualStyleBackColor = true;
			// 
			// lTargetDate
			// 
			this.lTargetDate.Location = new System.Drawing.Point(5, 95);
			this.lTargetDate.Name = "lTargetDate";
			this.lTargetDate.Size = new System.Drawing.Size(160, 40);
			this.lTargetDate.TabIndex = 3;
			this.lTargetDate.Text = "Target date:";
			this.lTargetDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtpTargetDate
			// 
			this.dtpTargetDate.CustomFormat = "dd MMM yyyy  HH:mm:ss";
			this.dtpTargetDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTargetDate.Location = new System.Drawing.Point(170, 95);
			this.dtpTargetDate.Name = "dtpTargetDate";
			this.dtpTargetDate.Size = new System.Drawing.Size(238, 31);
			this.dtpTargetDate.TabIndex = 4;
			// 
			// lDateFormat
			// 
			this.lDateFormat.Location = new System.Drawing.Point(5, 140);
			this.lDateFormat.Name = "lDateFormat";
			this.lDateFormat.Size = new System.Drawing.Size(160, 40);
			this.lDateFormat.TabIndex = 5;
			this.lDateFormat.Text = "Date format:";
			this.lDateFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDateFormat
			// 
			this.tbDateFormat.Location = new System.Drawing.Point(170, 140);
			this.tbDateFormat.Name = "tbDateFormat";
			this.tbDateFormat.Size = new System.Drawing.Size(238, 31);
			this.tbDateFormat.TabIndex = 6;
			// 
			// lFont
			// 
			this.lFont.Location = new System.Drawing.Point(5, 185);
			this.lFont.Name = "lFont";
			this.lFont.Size = new System.Drawing.Size(160, 40);
			this.lFont.TabIndex = 7;
			this.lFont.Text = "Font:";
			this.lFont.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bFont
			// 
			this.bFont.Click += new System.EventHandler(this.bFont_Click);
			this.bFont.Location = new System.Drawing.Point(170, 185);
			this.bFont.Name = "bFont";
			this.bFont.Size = new System.Drawing.Size(238, 40);
			this.bFont.TabIndex = 8;
			this.bFont.UseVisualStyleBackColor = true;
			// 
			// lForegroundColor
			// 
			this.lForegroundColor.Location = new System.Drawing.Point(5, 230);
			this.lForegroundColor.Name = "lForegroundColor";
			this.lForegroundColor.Size = new System.Drawing.Size(160, 40);
			this.lForegroundColor.TabIndex = 9;
			this.lForegroundColor.Text = "Font color:";
			this.lForegroundColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bForegroundColor
			// 
			this.bForegroundColor.Click += new System.EventHandler(NewCountdown.ChooseColor);
			this.bForegroundColor.Location = new System.Drawing.Point(170, 230);
			this.bForegroundColor.Name = "bForegroundColor";
			this.bForegroundColor.Size = new System.Drawing.Size(87, 40);
			this.bForegroundColor.TabIndex = 10;
			this.bForegroundColor.UseVisualStyleBackColor = false;
			// 
			// lBackgroundColor
			// 
			this.lBackgroundColor.Location = new System.Drawing.Point(5, 275);
			this.lBackgroundColor.Name = "lBackgroundColor";
			this.lBackgroundColor.Size = new System.Drawing.Size(160, 40);
			this.lBackgroundColor.TabIndex = 11;
			this.lBackgroundColor.Text = "Background color:";
			this.lBackgroundColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bBackgroundColor
			// 
			this.bBackgroundColor.Click += new System.EventHandler(NewCountdown.ChooseColor);
			this.bBackgroundColor.Location = new System.Drawing.Point(170, 275);
			this.bBackgroundColor.Name = "bBackgroundColor";
			this.bBackgroundColor.Size = new System.Drawing.Size(87, 40);
			this.bBackgroundColor.TabIndex = 12;
			this.bBackgroundColor.UseVisualStyleBackColor = false;
			// 
			// lBackgroundPicture
			// 
			this.lBackgroundPicture.Location = new System.Drawing.Point(5, 320);
			this.lBackgroundPicture.Name = "lBackgroundPicture";
			this.lBackgroundPicture.Size = new System.Drawing.Size(160, 40);
			this.lBackgroundPicture.TabIndex = 13;
			this.lBackgroundPicture.Text = "Background picture:";
			this.lBackgroundPicture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBackgroundPicture
			// 
			this.tbBackgroundPicture.Location = new System.Drawing.Point(170, 320);
			this.tbBackgroundPicture.Name = "tbBackgroundPicture";
			this.tbBackgroundPicture.Size = new System.Drawing.Size(190, 31);
			this.tbBackgroundPicture.TabIndex = 14;
			// 
			// bBrowse
			// 
			this.bBrowse.Click += new System.EventHandler(this.bBrowse_Click);
			this.bBrowse.Location = new System.Drawing.Point(365, 320);
			this.bBrowse.Name = "bBrowse";
			this.bBrowse.Size = new System.Drawing.Size(43, 40);
			this.bBrowse.TabIndex = 15;
			this.bBrowse.Text = "...";
			this.bBrowse.UseVisualStyleBackColor = true;
			// 
			// lBorderColor
			// 
			this.lBorderColor.Location = new System.Drawing.Point(5, 365);
			this.lBorderColor.Name = "lBorderColor";
			this.lBorderColor.Size = new System.Drawing.Size(160, 40);
			this.lBorderColor.TabIndex = 16;
			this.lBorderColor.Text = "Border color:";
			this.lBorderColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bBorderColor
			// 
			this.bBorderColor.Click += new System.EventHandler(NewCountdown.ChooseColor);
			this.bBorderColor.Location = new System.Drawing.Point(170, 365);
			this.bBorderColor.Name = "bBorderColor";
			this.bBorderColor.Size = new System.Drawing.Size(87, 40);
			this.bBorderColor.TabIndex = 17;
			this.bBorderColor.UseVisualStyleBackColor = false;
			// 
			// lBorderSize
			// 
			this.lBorderSize.Location = new System.Drawing.Point(5, 410);
			this.lBorderSize.Name = "lBorderSize";
			this.lBorderSize.Size = new System.Drawing.Size(160, 40);
			this.lBorderSize.TabIndex = 18;
			this.lBorderSize.Text = "Border size:";
			this.lBorderSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBorderSize
			// 
			this.nudBorderSize.Location = new System.Drawing.Point(170, 410);
			this.nudBorderSize.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudBorderSize.Name = "nudBorderSize";
			this.nudBorderSize.Size = new System.Drawing.Size(87, 31);
			this.nudBorderSize.TabIndex = 19;
			// 
			// lTextAlignment
			// 
			this.lTextAlignment.Location = new System.Drawing.Point(5, 455);
			this.lTextAlignment.Name = "lTextAlignment";
			this.lTextAlignment.Size = new System.Drawing.Size(160, 40);
			this.lTextAlignment.TabIndex = 20;
			this.lTextAlignment.Text = "Text alignment:";
			this.lTextAlignment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bTextAlignment
			// 
			this.bTextAlignment.Click += new System.EventHandler(this.bAlignment_Click);
			this.bTextAlignment.Location = new System.Drawing.Point(170, 455);
			this.bTextAlignment.Name = "bTextAlignment";
			this.bTextAlignment.Size = new System.Drawing.Size(238, 40);
			this.bTextAlignment.TabIndex = 21;
			this.bTextAlignment.UseVisualStyleBackColor = true;
			// 
			// lImageAlignment
			// 
			this.lImageAlignment.Location = new System.Drawing.Point(5, 500);
			this.lImageAlignment.Name = "lImageAlignment";
			this.lImageAlignment.Size = new System.Drawing.Size(160, 40);
			this.lImageAlignment.TabIndex = 22;
			this.lImageAlignment.Text = "Image alignment:";
			this.lImageAlignment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bImageAlignment
			// 
			this.bImageAlignment.Click += new System.EventHandler(this.bAlignment_Click);
			this.bImageAlignment.Location = new System.Drawing.Point(170, 500);
			this.bImageAlignment.Name = "bImageAlignment";
			this.bImageAlignment.Size = new System.Drawing.Size(238, 40);
			this.bImageAlignment.TabIndex = 23;
			this.bImageAlignment.UseVisualStyleBackColor = true;
			// 
			// bOK
			// 
			this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.bOK.Location = new System.Drawing.Point(324, 2);
			this.bOK.Name = "bOK";
			this.bOK.Size = new System.Drawing.Size(87, 44);
			this.bOK.TabIndex = 24;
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
			this.bCancel.TabIndex = 25;
			this.bCancel.Text = "&Cancel";
			this.bCancel.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.bCancel);
			this.panel2.Controls.Add(this.bOK);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 545);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(2);
			this.panel2.Size = new System.Drawing.Size(413, 48);
			this.panel2.TabIndex = 26;
			// 
			// CountdownOptions
			// 
			this.AcceptButton = this.bOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.bCancel;
			this.ClientSize = new System.Drawing.Size(413, 593);
			this.Controls.Add(this.lCaption);
			this.Controls.Add(this.tbCaption);
			this.Controls.Add(this.cbShowCaption);
			this.Controls.Add(this.lTargetDate);
			this.Controls.Add(this.dtpTargetDate);
			this.Controls.Add(this.lDateFormat);
			this.Controls.Add(this.tbDateFormat);
			this.Controls.Add(this.lFont);
			this.Controls.Add(this.bFont);
			this.Controls.Add(this.lForegroundColor);
			this.Controls.Add(this.bForegroundColor);
			this.Controls.Add(this.lBackgroundColor);
			this.Controls.Add(this.bBackgroundColor);
			this.Controls.Add(this.lBackgroundPicture);
			this.Controls.Add(this.tbBackgroundPicture);
			this.Controls.Add(this.bBrowse);
			this.Controls.Add(this.lBorderColor);
			this.Controls.Add(this.bBorderColor);
			this.Controls.Add(this.lBorderSize);
			this.Controls.Add(this.nudBorderSize);
			this.Controls.Add(this.lTextAlignment);
			this.Controls.Add(this.bTextAlignment);
			this.Controls.Add(this.lImageAlignment);
			this.Controls.Add(this.bImageAlignment);
			this.Controls.Add(this.panel2);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "CountdownOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "All Options";
			((System.ComponentModel.ISupportInitialize)(this.nudBorderSize)).EndInit();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
