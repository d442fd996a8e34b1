/*
 * Shows a small fixed tool window, centred on its parent, with the program's title above a version
 * line that the constructor fills in from the running assembly's metadata.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace CountdownMax
{
	/// <summary>
	/// A dialog showing the program's name and version.
	/// </summary>
	public class AboutDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private Label lName;
		private Label lVersion;
		private Button bOK;
		private Panel panel2;

		/// <summary>
		/// Create a new dialog
		/// </summary>
		public AboutDialog()
		{
			InitializeComponent();
			// This must follow InitializeComponent, which creates lVersion; the assembly version
			// prints as dotted numbers, for example Version 1.2.0.0.
			lVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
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
		/// OK closes the dialog, and it also answers Enter and Esc.
		/// </summary>
		private void InitializeComponent()
		{
			this.lName = new System.Windows.Forms.Label();
			this.lVersion = new System.Windows.Forms.Label();
			this.bOK = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lName
			// 
			this.lName.Dock = System.Windows.Forms.DockStyle.Top;
			this.lName.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lName.Location = new System.Drawing.Point(0, 0);
			this.lName.Name = "lName";
			this.lName.Size = new System.Drawing.Size(413, 70);
			this.lName.TabIndex = 0;
			this.lName.Text = "Countdown MAX!";
			this.lName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lVersion
			// 
			this.lVersion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lVersion.Location = new System.Drawing.Point(0, 70);
			this.lVersion.Name = "lVersion";
			this.lVersion.Size = new System.Drawing.Size(413, 40);
			this.lVersion.TabIndex = 1;
			this.lVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			// panel2
			// 
			this.panel2.Controls.Add(this.bOK);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 110);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(2);
			this.panel2.Size = new System.Drawing.Size(413, 48);
			this.panel2.TabIndex = 3;
			// 
			// AboutDialog
			// 
			this.AcceptButton = this.bOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.bOK;
			this.ClientSize = new System.Drawing.Size(413, 158);
			this.Controls.Add(this.lVersion);
			this.Controls.Add(this.lName);
			this.Controls.Add(this.panel2);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "AboutDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About Countdown MAX!";
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
