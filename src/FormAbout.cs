/*
 * Builds a fixed-size about box that shows the running assembly's name and version and opens at a
 * screen point the caller supplies.
 */
namespace sablona {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormAbout : Form {
        private Label lbNazev;
        private Label lbVerze;
        private Button btnOK;
        private System.ComponentModel.IContainer components = null;

        public FormAbout(Point location) {
            this.InitializeComponent();
            // This point is used only because InitializeComponent sets StartPosition to Manual;
            // DialogyTests expects the box at the main window's location.
            this.Location = location;
            this.lbNazev.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            this.lbVerze.Text = "Verze: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lbNazev = new System.Windows.Forms.Label();
            this.lbVerze = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbNazev
            // 
            this.lbNazev.AutoSize = true;
            this.lbNazev.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNazev.Location = new System.Drawing.Point(12, 15);
            this.lbNazev.Name = "lbNazev";
            this.lbNazev.TabIndex = 0;
            // 
            // lbVerze
            // 
            this.lbVerze.AutoSize = true;
            this.lbVerze.Location = new System.Drawing.Point(12, 45);
            this.lbVerze.Name = "lbVerze";
            this.lbVerze.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(197, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // FormAbout
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 111);
            this.Controls.Add(this.lbNazev);
            this.Controls.Add(this.lbVerze);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "O programu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
