using System;
using System.Windows.Forms;

namespace CountdownMax
{
	/// <summary>
	/// A dialog to choose a date and a time of day, to the second.
	/// </summary>
	public class DateDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private DateTimePicker dtpDate;
		private Button bOK;
		private Button bCancel;
		private Panel panel2;

		/// <summary>
		/// Create a new dialog
		/// </summary>
		public DateDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Set or get the chosen date and time
		/// </summary>
		public DateTime SelectedDateTime
		{
			get { return dtpDate.Value; }
			set { dtpDate.Value = value; }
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
			this.dtpDate = new System.Windows.Forms.DateTimePicker();
			this.bOK = new System.Windows.Forms.Button();
			this.bCancel = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// dtpDate
			// 
			this.dtpDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dtpDate.CustomFormat = "dd MMMM yyyy   HH:mm:ss";
			this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDate.Location = new System.Drawing.Point(5, 5);
			this.dtpDate.Name = "dtpDate";
			this.dtpDate.Size = new System.Drawing.Size(403, 31);
			this.dtpDate.TabIndex = 0;
			// 
			// bOK
			// 
			this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.bOK.Location = new System.Drawing.Point(324, 2);
			this.bOK.Name = "bOK";
			this.bOK.Size = new System.Drawing.Size(87, 44);
			this.bOK.TabIndex = 1;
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
			this.bCancel.TabIndex = 2;
			this.bCancel.Text = "&Cancel";
			this.bCancel.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.bCancel);
			this.panel2.Controls.Add(this.bOK);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 44);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(2);
			this.panel2.Size = new System.Drawing.Size(413, 48);
			this.panel2.TabIndex = 3;
			// 
			// DateDialog
			// 
			this.AcceptButton = this.bOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.bCancel;
			this.ClientSize = new System.Drawing.Size(413, 92);
			this.Controls.Add(this.dtpDate);
			this.Controls.Add(this.panel2);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "DateDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
