/*
 * Lets the user pick one of nine ContentAlignment values from a three-by-three grid of buttons and
 * previews the choice on a bordered label that shows either the word Example or an image. Callers
 * set AlignType to choose what the preview shows and Alignment to seed the starting position, then
 * read Alignment back after the dialog closes through OK or Cancel. Every grid click writes one
 * value to the label's text and image alignment and to the stored field, and enables Apply.
 * Clicking Apply disables it again until the next grid click. ApplyClick subscribers can act on
 * the current choice without closing the dialog.
 */
using System;
using System.Windows.Forms;

namespace CountdownMax
{
    /// <summary>
    /// A dialog to choose the alignment of a label's text or image
    /// and to display the results.
    /// </summary>
    public class AlignmentDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Until the Alignment setter or a grid click assigns it, this holds the enum's default of
        /// zero, not the MiddleCenter the designer gives the label.
        /// </summary>
        private System.Drawing.ContentAlignment alignment;
        /// <summary>
        /// Defaults to Text, which matches the designer's "Example" label text, so a text preview
        /// needs no AlignType assignment.
        /// </summary>
        private AlignmentType aligntype = AlignmentType.Text;

        /// <summary>
        /// The type of alignment desired: Image or Text
        /// </summary>
        public enum AlignmentType
        {
            /// <summary>
            /// Text
            /// </summary>
            Text = 0,
            /// <summary>
            /// Image
            /// </summary>
            Image = 1
        };

        private System.ComponentModel.IContainer components = null;
        private Button btopleft;
        private Button btopcenter;
        private Button btopright;
        private Button bmiddleright;
        private Button bmiddleleft;
        private Button bbottomright;
        private Button bbottomcenter;
        private Button bbottomleft;
        private Button bOK;
        private Button bCancel;
        private Label lExample;
        private Panel panel1;
        private Button bmiddlecenter;
        private Button bApply;
        private Panel panel2;

        /// <summary>
        /// Create a new dialog
        /// </summary>
        public AlignmentDialog()
        {
            // This is required by the designer.
            InitializeComponent();
        }

        /// <summary>
        /// Make the Apply button visible or not.
        /// </summary>
        public bool ApplyVisible
        {
            get
            {
                return bApply.Visible;
            }
            set
            {
                // Hiding Apply leaves OK and Cancel docked at the right of the bottom panel, and
                // the grid handlers still enable it while it is hidden.
                bApply.Visible = value;
            }
        }

        /// <summary>
        /// Set or get the alignment to be displayed and set
        /// </summary>
        public System.Drawing.ContentAlignment Alignment
        {
            get
            {
                // Returns the last value set or clicked. Closing with Cancel does not restore an
                // earlier value, so callers should check the DialogResult before using it.
                return alignment;
            }
            set
            {
                // One value goes to both TextAlign and ImageAlign so the preview matches whichever
                // content AlignType shows. Unlike the grid handlers, this setter leaves Apply's
                // enabled state alone.
                alignment = value;
                lExample.ImageAlign = alignment;
                lExample.TextAlign = alignment;
            }
        }

        /// <summary>
        /// Set or get the Alignment Type (text or image)
        /// </summary>
        public AlignmentType AlignType
        {
            get
            {
                return aligntype;
            }
            set
            {
                aligntype = value;
                // Image mode clears the text and text mode clears the image, so the preview shows
                // only one kind of content at a time.
                if (aligntype == AlignmentType.Image)
                {
                    lExample.Text = "";
                    lExample.Image = Properties.Resources.smiley_star;
                }
                else
                {
                    lExample.Text = "Example";
                    lExample.Image = null;
                }
            }
        }

        private void btopleft_Click(object sender, EventArgs e)
        {
            // All nine grid handlers follow this pattern: update both label alignments, store the
            // value, then enable Apply so the new choice can be sent to subscribers.
            lExample.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lExample.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            alignment = System.Drawing.ContentAlignment.TopLeft;
            bApply.Enabled = true;
        }

        private void bmiddleleft_Click(object sender, EventArgs e)
        {
            lExample.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lExample.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            alignment = System.Drawing.ContentAlignment.MiddleLeft;
            bApply.Enabled = true;
        }

        private void bbottomleft_Click(object sender, EventArgs e)
        {
            lExample.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lExample.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            alignment = System.Drawing.ContentAlignment.BottomLeft;
            bApply.Enabled = true;
        }

        private void btopcenter_Click(object sender, EventArgs e)
        {
            lExample.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lExample.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            alignment = System.Drawing.ContentAlignment.TopCenter;
            bApply.Enabled = true;
        }

        private void bbottomcenter_Click(object sender, EventArgs e)
        {
            lExample.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            lExample.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            alignment = System.Drawing.ContentAlignment.BottomCenter;
            bApply.Enabled = true;
        }
        private void btopright_Click(object sender, EventArgs e)
        {
            lExample.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lExample.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            alignment = System.Drawing.ContentAlignment.TopRight;
            bApply.Enabled = true;
        }

        private void bmiddleright_Click(object sender, EventArgs e)
        {
            lExample.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lExample.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            alignment = System.Drawing.ContentAlignment.MiddleRight;
            bApply.Enabled = true;
        }

        private void bbottomright_Click(object sender, EventArgs e)
        {
            lExample.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            lExample.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            alignment = System.Drawing.ContentAlignment.BottomRight;
            bApply.Enabled = true;
        }

        private void bmiddlecenter_Click(object sender, EventArgs e)
        {
            lExample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lExample.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            alignment = System.Drawing.ContentAlignment.MiddleCenter;
            bApply.Enabled = true;
        }

        /// <summary>
        /// Add an Apply button clicked event handler
        /// </summary>
        public event EventHandler ApplyClick
        {
            add
            {
                // Handlers attach directly to the Apply button's Click event, so the sender they
                // receive is the button, not the dialog. They run after bApply_Click, which
                // InitializeComponent attaches during construction.
                bApply.Click += value;
            }
            remove
            {
                bApply.Click -= value;
            }
        }

        private void bApply_Click(object sender, EventArgs e)
        {
            // Disabling Apply marks the current choice as already applied, and the next grid click
            // enables it again.
            bApply.Enabled = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1100:DoNotRaiseReservedExceptionTypes", MessageId = "System.Runtime.InteropServices.SEHException")]
        protected override void Dispose(bool disposing)
        {
            // The components field stays null unless something assigns it, so it is disposed only
            // when present.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three buttons in panel2 are added in the order Apply, Cancel, OK and all dock right,
        /// so OK lands rightmost at x 324, Cancel at 237 and Apply at 150. Grid buttons are 130
        /// wide, with columns at x 5, 141 and 277.
        /// </summary>
        private void InitializeComponent()
        {
            this.btopleft = new System.Windows.Forms.Button();
            this.btopcenter = new System.Windows.Forms.Button();
            this.btopright = new System.Windows.Forms.Button();
            this.bmiddleright = new System.Windows.Forms.Button();
            this.bmiddleleft = new System.Windows.Forms.Button();
            this.bbottomright = new System.Windows.Forms.Button();
            this.bbottomcenter = new System.Windows.Forms.Button();
            this.bbottomleft = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.lExample = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bmiddlecenter = new System.Windows.Forms.Button();
            this.bApply = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btopleft
            // 
            this.btopleft.Location = new System.Drawing.Point(5, 2);
            this.btopleft.Name = "btopleft";
            this.btopleft.Size = new System.Drawing.Size(130, 32);
            this.btopleft.TabIndex = 0;
            this.btopleft.Text = "Top Left";
            this.btopleft.UseVisualStyleBackColor = true;
            this.btopleft.Click += new System.EventHandler(this.btopleft_Click);
            // 
            // btopcenter
            // 
            this.btopcenter.Location = new System.Drawing.Point(141, 2);
            this.btopcenter.Name = "btopcenter";
            this.btopcenter.Size = new System.Drawing.Size(130, 32);
            this.btopcenter.TabIndex = 1;
            this.btopcenter.Text = "Top Center";
            this.btopcenter.UseVisualStyleBackColor = true;
            this.btopcenter.Click += new System.EventHandler(this.btopcenter_Click);
            // 
            // btopright
            // 
            this.btopright.Location = new System.Drawing.Point(277, 2);
            this.btopright.Name = "btopright";
            this.btopright.Size = new System.Drawing.Size(130, 32);
            this.btopright.TabIndex = 2;
            this.btopright.Text = "Top Right";
            this.btopright.UseVisualStyleBackColor = true;
            this.btopright.Click += new System.EventHandler(this.btopright_Click);
            // 
            // bmiddleright
            // 
            this.bmiddleright.Location = new System.Drawing.Point(277, 37);
            this.bmiddleright.Name = "bmiddleright";
            this.bmiddleright.Size = new System.Drawing.Size(130, 32);
            this.bmiddleright.TabIndex = 5;
            this.bmiddleright.Text = "Middle Right";
            this.bmiddleright.UseVisualStyleBackColor = true;
            this.bmiddleright.Click += new System.EventHandler(this.bmiddleright_Click);
            // 
            // bmiddleleft
            // 
            this.bmiddleleft.Location = new System.Drawing.Point(5, 37);
            this.bmiddleleft.Name = "bmiddleleft";
            this.bmiddleleft.Size = new System.Drawing.Size(130, 32);
            this.bmiddleleft.TabIndex = 3;
            this.bmiddleleft.Text = "Middle Left";
            this.bmiddleleft.UseVisualStyleBackColor = true;
            this.bmiddleleft.Click += new System.EventHandler(this.bmiddleleft_Click);
            // 
            // bbottomright
            // 
            this.bbottomright.Location = new System.Drawing.Point(277, 71);
            this.bbottomright.Name = "bbottomright";
            this.bbottomright.Size = new System.Drawing.Size(130, 32);
            this.bbottomright.TabIndex = 8;
            this.bbottomright.Text = "Bottom Right";
            this.bbottomright.UseVisualStyleBackColor = true;
            this.bbottomright.Click += new System.EventHandler(this.bbottomright_Click);
            // 
            // bbottomcenter
            // 
            this.bbottomcenter.Location = new System.Drawing.Point(141, 71);
            this.bbottomcenter.Name = "bbottomcenter";
            this.bbottomcenter.Size = new System.Drawing.Size(130, 32);
            this.bbottomcenter.TabIndex = 7;
            this.bbottomcenter.Text = "Bottom Center";
            this.bbottomcenter.UseVisualStyleBackColor = true;
            this.bbottomcenter.Click += new System.EventHandler(this.bbottomcenter_Click);
            // 
            // bbottomleft
            // 
            this.bbottomleft.Location = new System.Drawing.Point(5, 71);
            this.bbottomleft.Name = "bbottomleft";
            this.bbottomleft.Size = new System.Drawing.Size(130, 32);
            this.bbottomleft.TabIndex = 6;
            this.bbottomleft.Text = "Bottom Left";
            this.bbottomleft.UseVisualStyleBackColor = true;
            this.bbottomleft.Click += new System.EventHandler(this.bbottomleft_Click);
            // 
            // bOK
            // 
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.bOK.Location = new System.Drawing.Point(324, 2);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(87, 32);
            this.bOK.TabIndex = 9;
            this.bOK.Text = "&OK";
            this.bOK.UseVisualStyleBackColor = true;
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.bCancel.Location = new System.Drawing.Point(237, 2);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(87, 32);
            this.bCancel.TabIndex = 10;
            this.bCancel.Text = "&Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // lExample
            // 
            this.lExample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lExample.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lExample.Location = new System.Drawing.Point(0, 111);
            this.lExample.Name = "lExample";
            this.lExample.Size = new System.Drawing.Size(413, 76);
            this.lExample.TabIndex = 11;
            this.lExample.Text = "Example";
            this.lExample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bmiddlecenter);
            this.panel1.Controls.Add(this.bbottomright);
            this.panel1.Controls.Add(this.bbottomcenter);
            this.panel1.Controls.Add(this.bbottomleft);
            this.panel1.Controls.Add(this.bmiddleright);
            this.panel1.Controls.Add(this.bmiddleleft);
            this.panel1.Controls.Add(this.btopright);
            this.panel1.Controls.Add(this.btopcenter);
            this.panel1.Controls.Add(this.btopleft);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(413, 223);
            this.panel1.TabIndex = 12;
            // 
            // bmiddlecenter
            // 
            this.bmiddlecenter.Location = new System.Drawing.Point(141, 37);
            this.bmiddlecenter.Name = "bmiddlecenter";
            this.bmiddlecenter.Size = new System.Drawing.Size(130, 32);
            this.bmiddlecenter.TabIndex = 9;
            this.bmiddlecenter.Text = "Middle Center";
            this.bmiddlecenter.UseVisualStyleBackColor = true;
            this.bmiddlecenter.Click += new System.EventHandler(this.bmiddlecenter_Click);
            // 
            // bApply
            // 
            this.bApply.Dock = System.Windows.Forms.DockStyle.Right;
            this.bApply.Enabled = false;
            this.bApply.Location = new System.Drawing.Point(150, 2);
            this.bApply.Name = "bApply";
            this.bApply.Size = new System.Drawing.Size(87, 32);
            this.bApply.TabIndex = 13;
            this.bApply.Text = "&Apply";
            this.bApply.UseVisualStyleBackColor = true;
            this.bApply.Click += new System.EventHandler(this.bApply_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bApply);
            this.panel2.Controls.Add(this.bCancel);
            this.panel2.Controls.Add(this.bOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 187);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(2);
            this.panel2.Size = new System.Drawing.Size(413, 36);
            this.panel2.TabIndex = 14;
            // 
            // AlignmentDialog
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(413, 223);
            this.Controls.Add(this.lExample);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AlignmentDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose Alignment...";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
