/*
 * Shows a chosen slice of a TextBox's text in a borderless, semi-transparent, topmost window laid
 * over the spot where that slice starts. On load the window shrinks to the label's size, and when
 * activated it passes activation back to its owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace mineTia {
    public class frmWord : Form {
        private System.ComponentModel.IContainer components;
        public Label labelWord;

        public frmWord() {
            InitializeComponent();
        }

        public frmWord(TextBox textb, int xNowSelectNum, int fromText, Color labColor) {
            InitializeComponent();
            // Takes xNowSelectNum characters from index fromText; for "hello" with 1 and 3 this
            // gives "ell".
            this.labelWord.Text = textb.Text.Substring(fromText, xNowSelectNum);
            this.labelWord.BackColor = labColor;
            this.labelWord.AutoSize = true;
            // Turns the character's client point into screen coordinates, which the form keeps
            // because StartPosition is Manual.
            this.Location = textb.PointToScreen(textb.GetPositionFromCharIndex(fromText));
        }

        private void frmWord_Load(object sender, EventArgs e) {
            this.Width = labelWord.Width;
            this.Height = labelWord.Height;
        }

        private void frmWord_Activated(object sender, EventArgs e) {
            if (this.Owner != null) {
                // Hands focus back to the owner.
                this.Owner.Activate();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.labelWord = new Label();
            this.SuspendLayout();
            // 
            // labelWord
            // 
            this.labelWord.BackColor = Color.FromArgb(255, 192, 128);
            this.labelWord.Font = new Font("MS UI Gothic", 28F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.labelWord.Location = new Point(0, 0);
            this.labelWord.Name = "labelWord";
            this.labelWord.Size = new Size(48, 18);
            this.labelWord.TabIndex = 0;
            this.labelWord.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmWord
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(276, 139);
            this.ControlBox = false;
            this.Controls.Add(this.labelWord);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmWord";
            this.Opacity = 0.75;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.Activated += new EventHandler(this.frmWord_Activated);
            this.Load += new EventHandler(this.frmWord_Load);
            this.ResumeLayout(false);
        }
    }
}
