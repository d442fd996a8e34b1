/*
 * A WinForms user control that shows the time left until a target date in one docked label,
 * refreshed by a timer, and stores its settings as an XML SavedCountdown file. The constructor
 * loads a file through InitFileXml, which copies each saved field onto properties, most of which
 * forward to the label or to the control's own Padding and BackColor; Save maps them back. Menu
 * handlers open a dialog and pass the result to a Set method. Each Set method marks the counter
 * unsaved through Saved, which toggles the Save and Revert items and raises SaveChanged. The
 * control can also move itself between the main CountdownForm's panel and a form of its own.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Media;

namespace CountdownMax
{
	// The reusable control for showing a countdown.
	public class CountdownControl : UserControl
	{
		#region Variables
		/// <summary>
		/// Backing path for BackgroundPicture; it is kept even when the file is missing, so Save
		/// writes it back unchanged.
		/// </summary>
		private string backgroundpicture = "";
		private Statistics s;
		/// <summary>
		/// Path of the saved file. It is empty until the counter is loaded or first saved, and Save
		/// asks for a name while it is empty.
		/// </summary>
		private string fname = "";
		
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Ticks every 750 ms once enabled; the designer leaves it off, so InitFileXml or ReInit
		/// must start it.
		/// </summary>
		private System.Windows.Forms.Timer tmrCountdown;
		/// <summary>
		/// Docked to fill the control, so its text, font, colors, image and alignments hold most
		/// display settings, and the control's Padding around it shows as a border.
		/// </summary>
		private System.Windows.Forms.Label lOut;
		public System.Windows.Forms.ContextMenuStrip rcMenu;
		private System.Windows.Forms.ToolStripMenuItem copyTextToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyCounterAsImageToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem setTargetDateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem setDateFormatToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem showCaptionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem setCaptionToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem fontColorToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fontToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem textAlignToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem backgroundColorToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem backgroundImageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem chooseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem alignToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem borderColorToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem borderSizeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem setHeightToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveCounterToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hideCounterToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem autoHeightToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem revertOptionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem statisticsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem separateWindowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsDialogToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		/// <summary>
		/// One-line form of the last tick's text, used by Copy Text; it stays empty until the first
		/// tick.
		/// </summary>
		private string secret_output = "";
		#endregion

		#region Properties
		public string Caption { get; set; }

		/// <summary>
		/// Writes go straight to the label and are replaced on the next tick.
		/// </summary>
		public string FullCaption
		{
			get { return lOut.Text; }
			set { lOut.Text = value; }
		}
		
		public bool ShowCaption { get; set; }

		public DateTime TargetDate { get; set; }

		/// <summary>
		/// Each tick calls Replace on this and on Caption, so both must be non-null while the timer
		/// runs.
		/// </summary>
		public string DateFormat { get; set; }

		public int CounterHeight
		{
			get { return this.Height; }
			set { this.Height = value; }
		}

		public Font LabelFont
		{
			get { return lOut.Font; }
			set { lOut.Font = value; }
		}

		public Color ForegroundColor
		{
			get { return lOut.ForeColor; }
			set { lOut.ForeColor = value; }
		}

		public Color BackgroundColor
		{
			get { return lOut.BackColor; }
			set { lOut.BackColor = value; }
		}

		/// <summary>
		/// The getter reads Padding.All; the setter always pads all four sides equally, so the
		/// value round-trips.
		/// </summary>
		public int BorderSize
		{
			get { return Padding.All; }
			set { this.Padding = new Padding(value); }
		}

		/// <summary>
		/// The control's own BackColor, visible only in the padding strip around the docked label.
		/// </summary>
		public Color BorderColor
		{
			get { return this.BackColor; }
			set { this.BackColor = value; }
		}

		public string BackgroundPicture { 
			get { return backgroundpicture; } 
			set 
			{
				backgroundpicture = value;
				// The old image is kept so it can be disposed only after the label holds the new
				// one or null.
				Image old = lOut.Image;
				// A null or missing path clears the image but still stores the path.
				if (backgroundpicture != null && File.Exists(backgroundpicture))
				{
					// Read through memory, so the picture's file is not kept locked.
					lOut.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(backgroundpicture)));
				}
				else lOut.Image = null;
				if (old != null) old.Dispose();
			} 
		}

		public ContentAlignment ImagePosition { get; set; }

		/// <summary>
		/// Set by the separate-window handler and by loading; HideThisCounter and Save branch on
		/// it.
		/// </summary>
		public bool SeparateWindow { get; set; }

		/// <summary>
		/// Point (0,0) counts as no stored location when a separate window is created.
		/// </summary>
		public Point SeparateWindowLocation { get; set; }

		public ContentAlignment TextAlignment
		{
			get { return lOut.TextAlign; }
			set { lOut.TextAlign = value; }
		}

		public ContentAlignment ImageAlignment
		{
			get { return lOut.ImageAlign; }
			set { lOut.ImageAlign = value; }
		}

		public string Filename { get { return fname; } set { fname = value; } }
		#endregion

		#region Methods
		// Initializes the filename and passes it off to another method.
		public CountdownControl(string filename)
		{
			// Designer fields must exist before InitFileXml writes to them.
			InitializeComponent();
			// Only an existing file whose name ends in "count.xml" is loaded; otherwise the timer
			// stays off and the properties keep their defaults until set and ReInit is called.
			if (File.Exists(filename) && filename.EndsWith("count.xml")) InitFileXml(filename);
		}

		// Loads options from the local xml file and calls the method to apply them.
		private void InitFileXml(string filename)
		{
			SavedCountdown obj = new SavedCountdown();
			var ser = new XmlSerializer(obj.GetType());
			using (var txtReader = new StreamReader(filename))
				obj = (SavedCountdown)ser.Deserialize(txtReader);
			// Storing the path lets a later Save overwrite this file without prompting and lets
			// Revert reload it.
			fname = filename;
			this.Caption = obj.Caption;
			this.ShowCaption = obj.ShowCaption;
			// Setting the property does not update the menu check, so it is mirrored here.
			showCaptionToolStripMenuItem.Checked = this.ShowCaption;
			this.TargetDate = obj.TargetDate;
			this.DateFormat = obj.DateFormat;
			this.CounterHeight = obj.CounterHeight;
			// The font is rebuilt from its saved name, size and style.
			this.LabelFont = new Font(obj.FontName, obj.FontSize, obj.FontStyle);
			this.ForegroundColor = obj.ForeColor.ToColor();
			this.BackgroundColor = obj.BackColor.ToColor();
			this.BorderSize = obj.BorderSize;
			this.BorderColor = obj.BorderColor.ToColor();
			// Assigning the picture path loads the image only if the file exists. A missing file
			// leaves the path stored and shows no image.
			this.BackgroundPicture = obj.BackgroundImagePath;
			
			lOut.ImageAlign = obj.ImageAlignment;
			lOut.TextAlign = obj.TextAlignment;
			this.Visible = obj.Visible;
			this.SeparateWindow = obj.SeparateWindow;
			separateWindowToolStripMenuItem.Checked = this.SeparateWindow;
			this.SeparateWindowLocation = obj.SeparateWindowCoordinates;
			// Started last, so the first tick sees the loaded format and caption.
			tmrCountdown.Enabled = true;
		}

		// A method for other forms to jumpstart a counter.
		public void ReInit()
		{
			tmrCountdown.Enabled = true;
		}
		#endregion

		#region Event Handlers
		// core
		// Calculates and displays the remaining time till the target date.
		private void tmrCountdown_Tick(object sender, EventArgs e)
		{
			// After the target passes the span is negative, and so are its Days, Hours, Minutes
			// and Seconds.
			TimeSpan span = TargetDate - DateTime.Now;
			string output = DateFormat;
			// Floor of Days/7, so 17 days gives 2 weeks and -3 days gives floor(-0.43) = -1.
			int weeks = (int)Math.Floor(span.Days / 7.0);
			output = output.Replace("%w", weeks.ToString());
			int days = span.Days;
			// Days are reduced only when the format shows weeks: 17 days with "%w %d" gives 2 and
			// 3, without %w it stays 17; -3 days gives -1 week and 4 days.
			if(DateFormat.Contains("%w")){
				days -= weeks * 7;
			}
			output = output.Replace("%d", days.ToString());
			// Values are not zero-padded, so 5 minutes shows as "5".
			output = output.Replace("%h", span.Hours.ToString());
			output = output.Replace("%m", span.Minutes.ToString());
			output = output.Replace("%s", span.Seconds.ToString());
			secret_output = output;
			string caption = this.Caption;
			// The caption dialog stores a typed backslash-n as two characters; here it becomes a
			// real line break.
			caption = caption.Replace("\\n", Environment.NewLine);
			// %t uses the full date and time in the current culture's format.
			caption = caption.Replace("%t", this.TargetDate.ToString());
			caption = caption.Replace("%sd", this.TargetDate.ToShortDateString());
			caption = caption.Replace("%st", this.TargetDate.ToShortTimeString());
			// With a caption, the label shows it on the line above the count, while the copied
			// text joins both on one line with ": ".
			if (this.ShowCaption)
			{
				secret_output = caption + ": " + output;
				output = caption + "\r\n" + output;
			}
			lOut.Text = output;
			
		}
		
		// core
		public event EventHandler SaveChanged;

		/// <summary>
		/// No separate field: a counter is saved exactly when the Save menu item is disabled.
		/// </summary>
		public bool Saved
		{
			get { return !saveCounterToolStripMenuItem.Enabled; }
			set
			{
				// Save and Revert are enabled together, and SaveChanged fires on every set, even
				// when the value does not change.
				saveCounterToolStripMenuItem.Enabled = !value;
				revertOptionsToolStripMenuItem.Enabled = saveCounterToolStripMenuItem.Enabled;
				if(SaveChanged != null) SaveChanged(this, new EventArgs());
			}
		}


		#region Menu Items
		private void removeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Are you sure you want to permanently remove this countdown?", "Remove Countdown", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				// The saved file is deleted only if this counter has one, then the control is
				// taken off its parent.
				if (this.fname != "" && File.Exists(this.fname)) File.Delete(this.fname);
				this.Parent.Controls.Remove(this);
			}
		}
		
		private void fontColorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			// The dialog starts at the current color; Cancel leaves everything unchanged.
			cd.Color = lOut.ForeColor;
			if (cd.ShowDialog(this) == DialogResult.OK)
			{
				SetForecolor(cd.Color);
			}
		}

		private void SetForecolor(Color color)
		{
			lOut.ForeColor = color;
			Saved = false;
		}

		private void backgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.Color = lOut.BackColor;
			if (cd.ShowDialog(this) == DialogResult.OK)
			{
				SetBackcolor(cd.Color);
			}
		}

		private void SetBackcolor(Color color)
		{
			lOut.BackColor = color;
			Saved = false;
		}

		private void fontToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FontDialog fd = new FontDialog();
			fd.ShowApply = true;
			// Apply updates the label while the dialog stays open; OK then goes through SetFont.
			fd.Apply += new EventHandler(fd_Apply);
			fd.Font = lOut.Font;
			if (fd.ShowDialog(this) == DialogResult.OK)
			{
				SetFont(fd.Font);
			}
		}

		private void SetFont(Font font)
		{
			lOut.Font = font;
			Saved = false;
		}

		void fd_Apply(object sender, EventArgs e)
		{
			try
			{
				// Any exception while reading or assigning the font shows a message and leaves the
				// label and Saved as they were.
				lOut.Font = (sender as FontDialog).Font;
				Saved = false;
			}
			catch (Exception)
			{
				MessageBox.Show("That font is not supported. Sorry.", "Unsupported font", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void borderColorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.Color = this.BackColor;
			if (cd.ShowDialog(this) == DialogResult.OK)
			{
				SetBorderColor(cd.Color);
			}
		}

		private void SetBorderColor(Color color)
		{
			this.BackColor = color;
			Saved = false;
		}

		private void borderSizeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			IntegerDialog id = new IntegerDialog();
			id.Text = "Choose border size...";
			// The dialog starts at the current uniform padding.
			id.Result = this.Padding.All;
			if (id.ShowDialog(this) == DialogResult.OK)
			{
				SetBorderSize(id.Result);
			}
		}

		private void SetBorderSize(int size)
		{
			this.Padding = new Padding(size);
			Saved = false;
		}

		private void setTargetDateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DateDialog d = new DateDialog();
			d.Text = "Choose the target date...";
			d.SelectedDateTime = this.TargetDate;
			if (d.ShowDialog(this) == DialogResult.OK)
			{
				SetTargetDate(d.SelectedDateTime);
			}
		}

		private void SetTargetDate(DateTime date)
		{
			this.TargetDate = date;
			Saved = false;
		}

		private void setCaptionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TextDialog td = new TextDialog();
			td.Multiline = true;
			td.Text = "Set a caption...";
			td.Details = "%t = target date  %sd = short date  %st = short time";
			td.Result = this.Caption;
			if (td.ShowDialog(this) == DialogResult.OK)
			{
				SetCaption(td.Result);
			}
		}

		private void SetCaption(string caption)
		{
			this.Caption = caption;
			Saved = false;
		}

		private void saveCounterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Save();
		}

		public void Save()
		{
			string filename;
			// Only a counter without a file is asked for a name.
			if (this.fname == "")
			{
				TextDialog dia = new TextDialog();
				dia.Text = "Type a name for this counter...";
				string filepath;
				while (true)
				{
					// Cancel returns without writing a file or changing Saved.
					if (dia.ShowDialog(this) == DialogResult.Cancel) return;
					// Invalid file-name characters are stripped from the ends of the name, and
					// those inside it become '_', as ':' does below.
					filename = dia.Result.Trim(Path.GetInvalidFileNameChars());
					filename = string.Join("_", filename.Split(Path.GetInvalidFileNameChars()));
					// special case removal
					filename = filename.Replace(':', '_');
					filepath = Path.Combine(Application.StartupPath, "countdowns");
					// Files go in the countdowns folder under the startup path with a ".count.xml"
					// suffix, which the constructor's name check accepts.
					filepath = Path.Combine(filepath, filename + ".count.xml");
					// A taken name shows a message and pre-fills the name plus "1", e.g. "Trip"
					// becomes "Trip1", then the dialog is shown again.
					if (!File.Exists(filepath)) break;
					else
					{
						MessageBox.Show("You already have a counter named " + filename + ". Try a different name");
						dia.Result = filename + "1";
					}
				}
				fname = filepath;
			}
			SavedCountdown obj = new SavedCountdown();
			obj.Caption = Caption;
			obj.ShowCaption = ShowCaption;
			obj.TargetDate = TargetDate;
			obj.DateFormat = DateFormat;
			obj.CounterHeight = this.Height;

			obj.FontName = lOut.Font.Name;
			obj.FontSize = lOut.Font.Size;
			obj.FontStyle = lOut.Font.Style;

			obj.ForeColor = new SColor(lOut.ForeColor);
			obj.BackColor = new SColor(lOut.BackColor);
			obj.BorderSize = this.Padding.All;
			obj.BorderColor = new SColor(this.BackColor);
			
			obj.BackgroundImagePath = this.BackgroundPicture;
			obj.ImageAlignment = lOut.ImageAlign;
			obj.TextAlignment = lOut.TextAlign;
			obj.Visible = this.Visible;
			
			obj.SeparateWindow = this.SeparateWindow;
			// so the control doesn't get placed at 0,0
			obj.SeparateWindowCoordinates = (this.SeparateWindow && !(this.ParentForm is CountdownForm)) ? this.ParentForm.Location : Point.Empty;
			
			var ser = new XmlSerializer(obj.GetType());
			var txtWriter = new StreamWriter(fname);
			ser.Serialize(txtWriter, obj);
			txtWriter.Close();
			txtWriter.Dispose();
			// Disables Save and Revert and raises SaveChanged.
			Saved = true;
		}

		private void setHeightToolStripMenuItem_Click(object sender, EventArgs e)
		{
			IntegerDialog id = new IntegerDialog();
			id.Text = "Set counter height...";
			id.Result = this.CounterHeight;
			if (id.ShowDialog(this) == DialogResult.OK)
			{
				SetHeight(id.Result);
			}
		}

		private void SetHeight(int height)
		{
			// make sure someone doesn't set the height to nothing
			if (height < 10) height = 10;
			this.CounterHeight = height;
			Saved = false;
		}

		private void showCaptionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// CheckOnClick flips Checked before Click runs, so this reads the new state.
			SetShowCaption((sender as ToolStripMenuItem).Checked);
		}

		private void SetShowCaption(bool show)
		{
			ShowCaption = show;
			Saved = false;
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void backgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void clearToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The empty path is also what Save stores, so a reload shows no image.
			BackgroundPicture = "";
			lOut.Image = null;
			Saved = false;
		}

		private void chooseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			// Limits the picker to bmp, gif, jpg, jpeg and png files.
			ofd.Filter = "Image Files|*.bmp;*.gif;*.jpg;*.jpeg;*.png";
			ofd.Title = "Select a background image...";
			if (ofd.ShowDialog(this) == DialogResult.OK)
			{
				SetBackgroundImage(ofd.FileName);
			}
		}

		private void SetBackgroundImage(string filename)
		{
			BackgroundPicture = filename;
			Saved = false;
		}

		private void leftToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// This and the handlers below each set one fixed alignment: unsuffixed names set the
			// top row of ImageAlign, suffixes 1 and 2 the middle and bottom rows, and suffix 3
			// sets TextAlign in the middle row.
			lOut.ImageAlign = ContentAlignment.TopLeft;
			Saved = false;
		}

		private void centerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			lOut.ImageAlign = ContentAlignment.TopCenter;
			Saved = false;
		}

		private void rightToolStripMenuItem_Click(object sender, EventArgs e)
		{
			lOut.ImageAlign = ContentAlignment.TopRight;
			Saved = false;
		}

		private void leftToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			lOut.ImageAlign = ContentAlignment.MiddleLeft;
			Saved = false;
		}

		private void centerToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			lOut.ImageAlign = ContentAlignment.MiddleCenter;
			Saved = false;
		}

		private void rightToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			lOut.ImageAlign = ContentAlignment.MiddleRight;
			Saved = false;
		}

		private void leftToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			lOut.ImageAlign = ContentAlignment.BottomLeft;
			Saved = false;
		}

		private void centerToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			lOut.ImageAlign = ContentAlignment.BottomCenter;
			Saved = false;
		}

		private void rightToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			lOut.ImageAlign = ContentAlignment.BottomRight;
			Saved = false;
		}

		private void leftToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			lOut.TextAlign = ContentAlignment.MiddleLeft;
			Saved = false;
		}

		private void centerToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			lOut.TextAlign = ContentAlignment.MiddleCenter;
			Saved = false;
		}

		private void rightToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			lOut.TextAlign = ContentAlignment.MiddleRight;
			Saved = false;
		}	

		private void copyTextToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Nothing is copied before the first tick has produced text.
			if (secret_output != "") Clipboard.SetText(secret_output);
		}

		private void copyCounterAsImageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The bitmap has the control's full size, so the border padding is included in the
			// copied image.
			Bitmap bm = new Bitmap(this.Width, this.Height);
			this.DrawToBitmap(bm, this.ClientRectangle);
			Clipboard.SetImage(bm);
		}
		#endregion Menu Items

		#region Other Methods
		// core (needed to eliminate the 0 second delay after hiding)
		public delegate void HideCounterHandler(UserControl parent);
		public event HideCounterHandler HideCounter;

		/// <summary>
		/// A true argument hides: a separate form is hidden as a whole, otherwise only this
		/// control.
		/// </summary>
		public void HideThisCounter(bool showHide)
		{
			if (this.SeparateWindow) this.ParentForm.Visible = !showHide;
			else this.Visible = !showHide;
			// HideCounter is invoked directly, so a handler must be attached before this runs.
			HideCounter(this);
			Saved = false;
		}
		#endregion Other Methods

		private void hideCounterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The menu item toggles itself on click, so Checked already holds the requested hidden
			// state.
			HideThisCounter((sender as ToolStripMenuItem).Checked);
		}

		#region control event passthroughs
		/// <summary>
		/// Allows the form to receive events that would normally be processed
		/// in the middle of this control.
		/// </summary>
		public event EventHandler MouseOver
		{
			// The label covers the control except for its padding, so these accessors subscribe
			// handlers on the label, where the mouse events arrive.
			add { lOut.MouseEnter += value; }
			remove { lOut.MouseEnter -= value; }
		}

		public event EventHandler MouseOut
		{
			add { lOut.MouseLeave += value; }
			remove { lOut.MouseLeave -= value; }
		}

		public event MouseEventHandler MouseDown
		{
			add { lOut.MouseDown += value; }
			remove { lOut.MouseDown -= value; }
		}

		public event MouseEventHandler MouseMove
		{
			add { lOut.MouseMove += value; }
			remove { lOut.MouseMove -= value; }
		}
		#endregion event passthroughs

		private void setDateFormatToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TextDialog td = new TextDialog();
			td.Text = "Set date format...";
			td.Result = this.DateFormat;
			// Lists the placeholders that the tick replaces.
			td.Details = "%d = days, %h = hours, %m = minutes, %s = seconds\n%w = weeks";
			if (td.ShowDialog(this) == DialogResult.OK)
			{
				SetDateFormat(td.Result);
			}
		}

		private void SetDateFormat(string format)
		{
			DateFormat = format;
			Saved = false;
		}

		private void alignToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AlignmentDialog ad = new AlignmentDialog();
			ad.Alignment = lOut.ImageAlign;
			ad.AlignType = AlignmentDialog.AlignmentType.Image;
			// Apply changes the image alignment live; OK then goes through SetImageAlignment.
			ad.ApplyClick += new EventHandler(bgad_ApplyClick);
			if (ad.ShowDialog(this) == DialogResult.OK)
			{
				SetImageAlignment(ad.Alignment);
			}
		}

		private void SetImageAlignment(ContentAlignment align)
		{
			lOut.ImageAlign = align;
			Saved = false;
		}

		void bgad_ApplyClick(object sender, EventArgs e)
		{
			// The dialog is found as the grandparent of the clicked button, so this depends on
			// that button's place in AlignmentDialog.
			AlignmentDialog dialog = ((sender as Button).Parent.Parent as AlignmentDialog);
			lOut.ImageAlign = dialog.Alignment;
			Saved = false;
		}

		private void textAlignToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AlignmentDialog ad = new AlignmentDialog();
			ad.Alignment = lOut.TextAlign;
			ad.AlignType = AlignmentDialog.AlignmentType.Text;
			ad.ApplyClick += new EventHandler(txtad_ApplyClick);
			if (ad.ShowDialog(this) == DialogResult.OK)
			{
				SetTextAlignment(ad.Alignment);
			}
		}

		private void SetTextAlignment(ContentAlignment align)
		{
			lOut.TextAlign = align;
			Saved = false;
		}

		void txtad_ApplyClick(object sender, EventArgs e)
		{
			AlignmentDialog dialog = ((sender as Button).Parent.Parent as AlignmentDialog);
			lOut.TextAlign = dialog.Alignment;
			Saved = false;
		}

		/// <summary>
		/// Resizes the counter height to fit the text and image.
		/// </summary>
		public void AutoSizeHeight()
		{
			SizeF sf;
			// Measures the current label text in the label's font.
			using (Graphics g = lOut.CreateGraphics()) sf = g.MeasureString(lOut.Text, lOut.Font);
			// Text 40.7 high gives 43; an image 60 tall is taller than that, giving 62.
			int height = (int)(sf.Height) + 3;
			if (lOut.Image != null && lOut.Image.Height > height) height = lOut.Image.Height + 2;
			this.Height = height;
			Saved = false;
		}

		private void autoHeightToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AutoSizeHeight();
		}

		private void revertOptionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Reverting reloads the file this counter was saved to, then marks it saved because
			// the display now matches the file. A counter with no saved file has nothing to revert to.
			if (!File.Exists(fname)) return;
			InitFileXml(fname);
			Saved = true;
		}

		private void statisticsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowStatistics();
		}

		/// <summary>
		/// Shows the Statistics form.
		/// </summary>
		public void ShowStatistics()
		{
			// The form is reused unless none exists yet or the previous one was closed and
			// disposed.
			if (s == null) s = new Statistics();
			if (s.IsDisposed) s = new Statistics();
			s.TargetDate = this.TargetDate;
			s.BackgroundColor = BackgroundColor;
			s.ForegroundColor = ForegroundColor;
			// The name drops line-break markers and date placeholders, so "Trip\n%t" gives "Trip
			// ".
			s.CounterName = this.Caption.Replace("\\n", " ");
			s.CounterName = s.CounterName.Replace("%t", "");
			s.CounterName = s.CounterName.Replace("%sd", "");
			s.CounterName = s.CounterName.Replace("%st", "");
			s.FormClosing += new FormClosingEventHandler(s_FormClosing);
			// Show is called only when the form is hidden, so a visible one just gets updated
			// values.
			if (!s.Visible) s.Show(this);
			CountdownForm cf = Program.mainForm as CountdownForm;
			// Falls back to the parent when the main form is not a CountdownForm.
			if (cf == null) cf = this.Parent as CountdownForm;
			if (cf.statForms.Count > 0)
			{
				// A new form is placed to the right of the last registered one, plus the border
				// width; if it would pass the screen's working area, it goes below the first one
				// instead.
				if (s != cf.statForms[cf.statForms.Count - 1])
				{
					// allow for horizontal borders
					s.Left = cf.statForms[cf.statForms.Count - 1].Right + (s.Width - s.ClientRectangle.Width) + 1;
					s.Top = cf.statForms[cf.statForms.Count - 1].Top;
					if(s.Right > Screen.FromControl(cf).WorkingArea.Right) {
						s.Left = cf.statForms[0].Left;
						s.Top = cf.statForms[0].Bottom;
					}
				}
			}
			// Registered so the next statistics form is placed beside this one.
			cf.statForms.Add(s);	
		}
		
		private void copyMenuItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Taking the form off the main form's list keeps later placement based only on forms still
		/// open.
		/// </summary>
		void s_FormClosing(object sender, FormClosingEventArgs e)
		{
			(Program.mainForm as CountdownForm).statForms.Remove(sender as Form);
		}

		private void separateWindowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A CountdownForm parent means the counter is currently inside the main window.
			if (this.ParentForm is CountdownForm)
			{
				CountdownForm par = Program.mainForm as CountdownForm;
				// Non-client height (title bar and borders) of the main form, added at 816 so the
				// new form's client area fits the control.
				int height = this.ParentForm.Height - this.ParentForm.ClientRectangle.Height;
				// we are currently on the main window. move out of here!
				Form cf = new Form();
				cf.FormBorderStyle = this.ParentForm.FormBorderStyle;
				cf.ControlBox = false;
				cf.StartPosition = FormStartPosition.Manual;
				// A stored location wins. Otherwise the form goes below the last separate counter
				// form, or, if there is none, over the bottom of the main form.
				if (SeparateWindowLocation.X != 0 || SeparateWindowLocation.Y != 0) cf.Location = SeparateWindowLocation;
				else if (par.counterForms.Count > 0)
				{
					cf.Left = par.counterForms[par.counterForms.Count - 1].Left;
					cf.Top = par.counterForms[par.counterForms.Count - 1].Bottom;
				}
				else
				{
					cf.Left = Program.mainForm.Left;
					cf.Top = Program.mainForm.Bottom - this.Height;
				}
				cf.ShowInTaskbar = false;
				cf.TopMost = (this.ParentForm.TopMost);
				cf.Width = this.ParentForm.Width;
				cf.Height = this.Height + height;
				// Adding the control here also removes it from the main form's panel, so that
				// panel's count below no longer includes it.
				cf.Controls.Add(this);
				cf.Show();
				(Program.mainForm as CountdownForm).counterForms.Add(cf);
				// hide main window if there are no more counters
				if (par.pCounters.Controls.Count == 0) par.Visible = false;
			}
			else
			{
				// just bring it back to the main form and remove this window
				Form oldParent = this.ParentForm;
				CountdownForm cd = Program.mainForm as CountdownForm;
				// Adding to the panel takes the control out of its own form before that form is
				// closed.
				cd.pCounters.Controls.Add(this);
				// Removed from the list before closing, so the list never holds a closed form.
				cd.counterForms.Remove(oldParent);
				oldParent.Close();
				oldParent.Dispose();
				cd.Visible = true;
				cd.AutoSizeWindow();
			}
			// The menu check already holds the new state, because CheckOnClick flipped it or the
			// double-click handler set it.
			SeparateWindow = (sender as ToolStripMenuItem).Checked;
			Saved = false;
		}

		private void lOut_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// A double-click does not toggle the item, so the check is flipped here first, because
			// the handler reads it.
			separateWindowToolStripMenuItem.Checked = !separateWindowToolStripMenuItem.Checked;
			separateWindowToolStripMenuItem_Click(separateWindowToolStripMenuItem, new EventArgs());
		}

		private void optionsDialogToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// On OK every value is applied in turn, including an unchanged one, and each Set call
			// marks the counter unsaved.
			CountdownOptions opt = new CountdownOptions(this);
			if (opt.ShowDialog(this) == DialogResult.OK)
			{
				SetBackcolor(opt.BackgroundColor);
				SetBackgroundImage(opt.BackgroundPicture);
				SetBorderColor(opt.BorderColor);
				SetBorderSize(opt.BorderSize);
				SetCaption(opt.Caption);
				SetDateFormat(opt.DateFormat);
				SetFont(opt.TheFont);
				SetForecolor(opt.ForegroundColor);
				SetImageAlignment(opt.ImageAlignment);
				SetShowCaption(opt.ShowCaption);
				SetTargetDate(opt.TargetDate);
				SetTextAlignment(opt.TextAlignment);
			}
		}
		#endregion Event Handlers

		#region auto-generated code
		// Overridden to dispose properly.
		protected override void Dispose(bool disposing)
		{
			// Disposing the container releases the timer and the context menu created with it.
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
			this.components = new System.ComponentModel.Container();
			this.tmrCountdown = new System.Windows.Forms.Timer(this.components);
			this.lOut = new System.Windows.Forms.Label();
			this.rcMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copyTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyCounterAsImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsDialogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.setTargetDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setDateFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showCaptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setCaptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.fontColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.textAlignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.backgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.backgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chooseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			this.borderColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.borderSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setHeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.autoHeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveCounterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.revertOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hideCounterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.separateWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rcMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// tmrCountdown
			// 
			this.tmrCountdown.Interval = 750;
			this.tmrCountdown.Tick += new System.EventHandler(this.tmrCountdown_Tick);
			// 
			// lOut
			// 
			this.lOut.ContextMenuStrip = this.rcMenu;
			this.lOut.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lOut.Location = new System.Drawing.Point(0, 0);
			this.lOut.Name = "lOut";
			this.lOut.Size = new System.Drawing.Size(167, 58);
			this.lOut.TabIndex = 0;
			this.lOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lOut.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lOut_MouseDoubleClick);
			// 
			// rcMenu
			// 
			this.rcMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.rcMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyTextToolStripMenuItem,
            this.copyCounterAsImageToolStripMenuItem,
            this.statisticsToolStripMenuItem,
            this.toolStripMenuItem4,
            this.optionsToolStripMenuItem,
            this.saveCounterToolStripMenuItem,
            this.revertOptionsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.removeToolStripMenuItem,
            this.hideCounterToolStripMenuItem,
            this.separateWindowToolStripMenuItem,
            this.toolStripMenuItem3,
            this.exitToolStripMenuItem});
			this.rcMenu.Name = "rcMenu";
			this.rcMenu.Size = new System.Drawing.Size(272, 355);
			// 
			// copyTextToolStripMenuItem
			// 
			this.copyTextToolStripMenuItem.Name = "copyTextToolStripMenuItem";
			this.copyTextToolStripMenuItem.Size = new System.Drawing.Size(271, 30);
			this.copyTextToolStripMenuItem.Text = "Copy Text";
			this.copyTextToolStripMenuItem.Click += new System.EventHandler(this.copyTextToolStripMenuItem_Click);
			// 
			// copyCounterAsImageToolStripMenuItem
			// 
			this.copyCounterAsImageToolStripMenuItem.Name = "copyCounterAsImageToolStripMenuItem";
			this.copyCounterAsImageToolStripMenuItem.Size = new System.Drawing.Size(271, 30);
			this.copyCounterAsImageToolStripMenuItem.Text = "Copy Counter as Image";
			this.copyCounterAsImageToolStripMenuItem.Click += new System.EventHandler(this.copyCounterAsImageToolStripMenuItem_Click);
			// 
			// statisticsToolStripMenuItem
			// 
			this.statisticsToolStripMenuItem.Name = "statisticsToolStripMenuItem";
			this.statisticsToolStripMenuItem.Size = new System.Drawing.Size(271, 30);
			this.statisticsToolStripMenuItem.Text = "Statistics...";
			this.statisticsToolStripMenuItem.Click += new System.EventHandler(this.statisticsToolStripMenuItem_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(268, 6);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsDialogToolStripMenuItem,
            this.toolStripMenuItem2,
            this.setTargetDateToolStripMenuItem,
            this.setDateFormatToolStripMenuItem,
            this.showCaptionToolStripMenuItem,
            this.setCaptionToolStripMenuItem,
            this.toolStripMenuItem5,
            this.fontColorToolStripMenuItem,
            this.fontToolStripMenuItem,
            this.textAlignToolStripMenuItem,
            this.toolStripMenuItem6,
            this.backgroundColorToolStripMenuItem,
            this.backgroundImageToolStripMenuItem,
            this.toolStripMenuItem7,
            this.borderColorToolStripMenuItem,
            this.borderSizeToolStripMenuItem,
            this.setHeightToolStripMenuItem,
            this.autoHeightToolStripMenuItem});
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(271, 30);
			this.optionsToolStripMenuItem.Text = "Options...";
			// 
			// optionsDialogToolStripMenuItem
			// 
			this.optionsDialogToolStripMenuItem.Name = "optionsDialogToolStripMenuItem";
			this.optionsDialogToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
			this.optionsDialogToolStripMenuItem.Text = "&All Options";
			this.optionsDialogToolStripMenuItem.Click += new System.EventHandler(this.optionsDialogToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(255, 6);
			// 
			// setTargetDateToolStripMenuItem
			// 
			this.setTargetDateToolStripMenuItem.Name = "setTargetDateToolStripMenuItem";
			this.setTargetDateToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
			this.setTargetDateToolStripMenuItem.Text = "Set Target Date...";
			this.setTargetDateToolStripMenuItem.Click += new System.EventHandler(this.setTargetDateToolStripMenuItem_Click);
			// 
			// setDateFormatToolStripMenuItem
			// 
			this.setDateFormatToolStripMenuItem.Name = "setDateFormatToolStripMenuItem";
			this.setDateFormatToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
			this.setDateFormatToolStripMenuItem.Text = "Set Date Format...";
			this.setDateFormatToolStripMenuItem.Click += new System.EventHandler(this.setDateFormatToolStripMenuItem_Click);
			// 
			// showCaptionToolStripMenuItem
			// 
			this.showCaptionToolStripMenuItem.Checked = true;
			this.showCaptionToolStripMenuItem.CheckOnClick = true;
			this.showCaptionToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.showCaptionToolStripMenuItem.Name = "showCaptionToolStripMenuItem";
			this.showCaptionToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
			this.showCaptionToolStripMenuItem.Text = "Show Caption";
			this.showCaptionToolStripMenuItem.Click += new System.EventHandler(this.showCaptionToolStripMenuItem_Click);
			// 
			// setCaptionToolStripMenuItem
			// 
			this.setCaptionToolStripMenuItem.Name = "setCaptionToolStripMenuItem";
			this.setCaptionToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
			this.setCaptionToolStripMenuItem.Text = "Set Caption...";
			this.setCaptionToolStripMenuItem.Click += new System.EventHandler(this.setCaptionToolStripMenuItem_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(255, 6);
			// 
			// fontColorToolStripMenuItem
			// 
			this.fontColorToolStripMenuItem.Name = "fontColorToolStripMenuItem";
			this.fontColorToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
			this.fontColorToolStripMenuItem.Text = "Font Color...";
			this.fontColorToolStripMenuItem.Click += new System.EventHandler(this.fontColorToolStripMenuItem_Click);
			// 
			// fontToolStripMenuItem
			// 
			this.fontToolStripMenuItem.Name = "fontToolStripMenuItem";
			this.fontToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
			this.fontToolStripMenuItem.Text = "Font...";
			this.fontToolStripMenuItem.Click += new System.EventHandler(this.fontToolStripMenuItem_Click);
			// 
			// textAlignToolStripMenuItem
			// 
			this.textAlignToolStripMenuItem.Name = "textAlignToolStripMenuItem";
			this.textAlignToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
			this.textAlignToolStripMenuItem.Text = "Text Alignment...";
			this.textAlignToolStripMenuItem.Click += new System.EventHandler(this.textAlignToolStripMenuItem_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(255, 6);
			// 
			// backgroundColorToolStripMenuItem
			// 
			this.backgroundColorToolStripMenuItem.Name = "backgroundColorToolStripMenuItem";
			this.backgroundColorToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
			this.backgroundColorToolStripMenuItem.Text = "Background Color...";
			this.backgroundColorToolStripMenuItem.Click += new System.EventHandler(this.backgroundColorToolStripMenuItem_Click);
			// 
			// backgroundImageToolStripMenuItem
			// 
			this.backgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chooseToolStripMenuItem,
            this.clearToolStripMenuItem,
            this.alignToolStripMenuItem});
			this.backgroundImageToolStripMenuItem.Name = "backgroundImageToolStripMenuItem";
			this.backgroundImageToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
			this.backgroundImageToolStripMenuItem.Text = "Background Image...";
			// 
			// chooseToolStripMenuItem
			// 
			this.chooseToolStripMenuItem.Name = "chooseToolStripMenuItem";
			this.chooseToolStripMenuItem.Size = new System.Drawing.Size(168, 30);
			this.chooseToolStripMenuItem.Text = "Choose...";
			this.chooseToolStripMenuItem.Click += new System.EventHandler(this.chooseToolStripMenuItem_Click);
			// 
			// clearToolStripMenuItem
			// 
			this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
			this.clearToolStripMenuItem.Size = new System.Drawing.Size(168, 30);
			this.clearToolStripMenuItem.Text = "Clear";
			this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
			// 
			// alignToolStripMenuItem
			// 
			this.alignToolStripMenuItem.Name = "alignToolStripMenuItem";
			this.alignToolStripMenuItem.Size = new System.Drawing.Size(168, 30);
			this.alignToolStripMenuItem.Text = "Align...";
			this.alignToolStripMenuItem.Click += new System.EventHandler(this.alignToolStripMenuItem_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(255, 6);
			// 
			// borderColorToolStripMenuItem
			// 
			this.borderColorToolStripMenuItem.Name = "borderColorToolStripMenuItem";
			this.borderColorToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
			this.borderColorToolStripMenuItem.Text = "Border Color...";
			this.borderColorToolStripMenuItem.Click += new System.EventHandler(this.borderColorToolStripMenuItem_Click);
			// 
			// borderSizeToolStripMenuItem
			// 
			this.borderSizeToolStripMenuItem.Name = "borderSizeToolStripMenuItem";
			this.borderSizeToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
			this.borderSizeToolStripMenuItem.Text = "Border Size...";
			this.borderSizeToolStripMenuItem.Click += new System.EventHandler(this.borderSizeToolStripMenuItem_Click);
			// 
			// setHeightToolStripMenuItem
			// 
			this.setHeightToolStripMenuItem.Name = "setHeightToolStripMenuItem";
			this.setHeightToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
			this.setHeightToolStripMenuItem.Text = "Set Height...";
			this.setHeightToolStripMenuItem.Click += new System.EventHandler(this.setHeightToolStripMenuItem_Click);
			// 
			// autoHeightToolStripMenuItem
			// 
			this.autoHeightToolStripMenuItem.Name = "autoHeightToolStripMenuItem";
			this.autoHeightToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
			this.autoHeightToolStripMenuItem.Text = "Auto Height";
			this.autoHeightToolStripMenuItem.Click += new System.EventHandler(this.autoHeightToolStripMenuItem_Click);
			// 
			// saveCounterToolStripMenuItem
			// 
			this.saveCounterToolStripMenuItem.Enabled = false;
			this.saveCounterToolStripMenuItem.Name = "saveCounterToolStripMenuItem";
			this.saveCounterToolStripMenuItem.Size = new System.Drawing.Size(271, 30);
			this.saveCounterToolStripMenuItem.Text = "Save Counter";
			this.saveCounterToolStripMenuItem.Click += new System.EventHandler(this.saveCounterToolStripMenuItem_Click);
			// 
			// revertOptionsToolStripMenuItem
			// 
			this.revertOptionsToolStripMenuItem.Enabled = false;
			this.revertOptionsToolStripMenuItem.Name = "revertOptionsToolStripMenuItem";
			this.revertOptionsToolStripMenuItem.Size = new System.Drawing.Size(271, 30);
			this.revertOptionsToolStripMenuItem.Text = "Revert Options";
			this.revertOptionsToolStripMenuItem.Click += new System.EventHandler(this.revertOptionsToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(268, 6);
			// 
			// removeToolStripMenuItem
			// 
			this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
			this.removeToolStripMenuItem.Size = new System.Drawing.Size(271, 30);
			this.removeToolStripMenuItem.Text = "Remove / Delete";
			this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
			// 
			// hideCounterToolStripMenuItem
			// 
			this.hideCounterToolStripMenuItem.CheckOnClick = true;
			this.hideCounterToolStripMenuItem.Name = "hideCounterToolStripMenuItem";
			this.hideCounterToolStripMenuItem.Size = new System.Drawing.Size(271, 30);
			this.hideCounterToolStripMenuItem.Text = "Hide Counter";
			this.hideCounterToolStripMenuItem.Click += new System.EventHandler(this.hideCounterToolStripMenuItem_Click);
			// 
			// separateWindowToolStripMenuItem
			// 
			this.separateWindowToolStripMenuItem.CheckOnClick = true;
			this.separateWindowToolStripMenuItem.Name = "separateWindowToolStripMenuItem";
			this.separateWindowToolStripMenuItem.Size = new System.Drawing.Size(271, 30);
			this.separateWindowToolStripMenuItem.Text = "Separate Window";
			this.separateWindowToolStripMenuItem.Click += new System.EventHandler(this.separateWindowToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(268, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(271, 30);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// CountdownControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.Controls.Add(this.lOut);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "CountdownControl";
			this.Size = new System.Drawing.Size(167, 58);
			this.rcMenu.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
		#endregion auto-generated code
	}
}
