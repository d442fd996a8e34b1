using System;
using System.Windows.Forms;

namespace CountdownMax
{
	/// <summary>
	/// A popup with a vertical slider from 0 to 10, which closes when the user leaves it.
	/// </summary>
	public class SliderPopup : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private TrackBar tbValue;

		/// <summary>
		/// Create a new popup
		/// </summary>
		public SliderPopup()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Handles a change of the slider's value.
		/// </summary>
		public delegate void ValueChangedEventHandler(int value);

		/// <summary>
		/// Raised with the new value whenever the slider moves.
		/// </summary>
		public event ValueChangedEventHandler ValueChanged;

		/// <summary>
		/// Set or get the slider's value, from 0 to 10
		/// </summary>
		public int Value
		{
			get { return tbValue.Value; }
			set { tbValue.Value = value; }
		}

		private void tbValue_ValueChanged(object sender, EventArgs e)
		{
			if (ValueChanged != null) ValueChanged(tbValue.Value);
		}

		private void SliderPopup_Deactivate(object sender, EventArgs e)
		{
			Close();
		}

		private void SliderPopup_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter) Close();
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
		/// The popup has no caption bar and stays where the caller puts it.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbValue = new System.Windows.Forms.TrackBar();
			((System.ComponentModel.ISupportInitialize)(this.tbValue)).BeginInit();
			this.SuspendLayout();
			// 
			// tbValue
			// 
			this.tbValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbValue.Location = new System.Drawing.Point(0, 0);
			this.tbValue.Name = "tbValue";
			this.tbValue.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbValue.Size = new System.Drawing.Size(43, 200);
			this.tbValue.TabIndex = 0;
			this.tbValue.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.tbValue.ValueChanged += new System.EventHandler(this.tbValue_ValueChanged);
			// 
			// SliderPopup
			// 
			this.ClientSize = new System.Drawing.Size(43, 200);
			this.Controls.Add(this.tbValue);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "SliderPopup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Deactivate += new System.EventHandler(this.SliderPopup_Deactivate);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SliderPopup_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.tbValue)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
