using System;
using System.Windows.Forms;

namespace CountdownMax
{
	/// <summary>
	/// A dialog to type a line of text, such as a caption, a date format or a counter name.
	/// </summary>
	public class TextDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private TextBox tbResult;
		private Label lDetails;
		private Button bOK;
		private Button bCancel;
		private Panel panel2;

		/// <summary>
		/// Create a new dialog
		/// </summary>
		public TextDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Set or get the text in the box
		/// </summary>
		public string Result
		{
			get { return tbResult.Text; }
			set { tbResult.Text = value; }
		}

		/// <summary>
		/// Set or get the help shown below the box
		/// </summary>
		public string Details
		{
			get { return lDetails.Text; }
			set { lDetails.Text = value; }
		}

		/// <summary>
		/// Make the box several lines tall or a single line.
		/// </summary>
		public bool Multiline
		{
			get { return tbResult.Multiline; }
			set
			{
				tbResult.Multiline = value;
				// The box is three lines tall when multiline, and the dialog grows by as much.
				int height = value ? tbResult.Font.Height * 3 + 8 : tbResult.PreferredHeight;
				this.Height += height - tbResult.Height;
				tbResult.Height = height;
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
			this.tbResult = new System.Windows.Forms.TextBox();
			this.lDetails = new System.Windows.Forms.Label();
			this.bOK = new System.Windows.Forms.Button();
			this.bCancel = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbResult
			// 
			this.tbResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbResult.Location = new System.Drawing.Point(5, 5);
			this.tbResult.Name = "tbResult";
			this.tbResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbResult.Size = new System.Drawing.Size(403, 31);
			this.tbResult.TabIndex = 0;
			// 
			// lDetails
			// 
			this.lDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lDetails.Location = new System.Drawing.Point(5, 42);
			this.lDetails.Name = "lDetails";
			this.lDetails.Size = new System.Drawing.Size(403, 60);
			this.lDetails.TabIndex = 1;
			// 
			// bOK
			// 
			this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.bOK.Location = new System.Drawing.Point(324, 2);
			this.bOK.Name = "bOK";
			this.bOK.Size = new System.Drawing.Size(87, 44);
			this.bOK.TabIndex = 2;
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
			this.bCancel.TabIndex = 3;
			this.bCancel.Text = "&Cancel";
			this.bCancel.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.bCancel);
			this.panel2.Controls.Add(this.bOK);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 104);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(2);
			this.panel2.Size = new System.Drawing.Size(413, 48);
			this.panel2.TabIndex = 4;
			// 
			// TextDialog
			// 
			this.AcceptButton = this.bOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.bCancel;
			this.ClientSize = new System.Drawing.Size(413, 152);
			this.Controls.Add(this.tbResult);
			this.Controls.Add(this.lDetails);
			this.Controls.Add(this.panel2);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "TextDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
