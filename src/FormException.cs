/*
 * Shows an error as a short message in a label and a full description in a read-only, scrollable
 * box that grows with the window; OK closes it and is also the Enter key's button.
 */
namespace sablona {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormException : Form {
        private Label lbChyba;
        private TextBox txbPopisChyby;
        private Button btnOK;
        private System.ComponentModel.IContainer components = null;

        public FormException(string sChyba, string sPopisChyby) {
            this.InitializeComponent();
            this.lbChyba.Text = sChyba;
            this.txbPopisChyby.Text = sPopisChyby;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lbChyba = new System.Windows.Forms.Label();
            this.txbPopisChyby = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbChyba
            // 
            this.lbChyba.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbChyba.Location = new System.Drawing.Point(12, 9);
            this.lbChyba.Name = "lbChyba";
            this.lbChyba.Size = new System.Drawing.Size(460, 52);
            this.lbChyba.TabIndex = 0;
            // 
            // txbPopisChyby
            // 
            this.txbPopisChyby.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbPopisChyby.Location = new System.Drawing.Point(12, 64);
            this.txbPopisChyby.Multiline = true;
            this.txbPopisChyby.Name = "txbPopisChyby";
            this.txbPopisChyby.ReadOnly = true;
            this.txbPopisChyby.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txbPopisChyby.Size = new System.Drawing.Size(460, 200);
            this.txbPopisChyby.TabIndex = 2;
            this.txbPopisChyby.WordWrap = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(397, 274);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // FormException
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 309);
            this.Controls.Add(this.lbChyba);
            this.Controls.Add(this.txbPopisChyby);
            this.Controls.Add(this.btnOK);
            this.Name = "FormException";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chyba";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
