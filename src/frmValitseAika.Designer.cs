using System;
using System.Windows.Forms;

namespace TSOTimer
{
    partial class frmValitseAika
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Button btnReset;
        public NumericUpDown numPäivät;
        private Label label4;
        public NumericUpDown numMinuutit;
        private Label label3;
        public NumericUpDown numTunnit;
        private Label label2;
        private Label lblAikaväli;
        public DateTimePicker dtpPvm2;
        public DateTimePicker dtpPvm1;
        private Panel panel2;
        private Label label1;
        private Button btnPeru;
        private Button btnOK;
        public Panel pnlAika;
        public Panel pnlPvm;
        private Label label5;
        public NumericUpDown numSekunnit;
        public Label lblLopetusaika;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlAika = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.numSekunnit = new System.Windows.Forms.NumericUpDown();
            this.btnReset = new System.Windows.Forms.Button();
            this.numPäivät = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numMinuutit = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numTunnit = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlPvm = new System.Windows.Forms.Panel();
            this.lblAikaväli = new System.Windows.Forms.Label();
            this.dtpPvm2 = new System.Windows.Forms.DateTimePicker();
            this.dtpPvm1 = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPeru = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblLopetusaika = new System.Windows.Forms.Label();
            this.pnlAika.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSekunnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPäivät)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinuutit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTunnit)).BeginInit();
            this.pnlPvm.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAika
            // 
            this.pnlAika.Controls.Add(this.label5);
            this.pnlAika.Controls.Add(this.numSekunnit);
            this.pnlAika.Controls.Add(this.btnReset);
            this.pnlAika.Controls.Add(this.numPäivät);
            this.pnlAika.Controls.Add(this.label4);
            this.pnlAika.Controls.Add(this.numMinuutit);
            this.pnlAika.Controls.Add(this.label3);
            this.pnlAika.Controls.Add(this.numTunnit);
            this.pnlAika.Controls.Add(this.label2);
            this.pnlAika.Location = new System.Drawing.Point(12, 12);
            this.pnlAika.Name = "pnlAika";
            this.pnlAika.Size = new System.Drawing.Size(392, 42);
            this.pnlAika.TabIndex = 74;
            this.pnlAika.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(234, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "K:global.Seconds";
            // 
            // numSekunnit
            // 
            this.numSekunnit.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numSekunnit.Location = new System.Drawing.Point(235, 16);
            this.numSekunnit.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numSekunnit.Name = "numSekunnit";
            this.numSekunnit.Size = new System.Drawing.Size(52, 20);
            this.numSekunnit.TabIndex = 49;
            this.numSekunnit.ValueChanged += new System.EventHandler(this.numAikaNytChanged);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(314, 15);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(73, 21);
            this.btnReset.TabIndex = 45;
            this.btnReset.Text = "K:global.ButtonReset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // numPäivät
            // 
            this.numPäivät.Location = new System.Drawing.Point(3, 16);
            this.numPäivät.Name = "numPäivät";
            this.numPäivät.Size = new System.Drawing.Size(52, 20);
            this.numPäivät.TabIndex = 42;
            this.numPäivät.ValueChanged += new System.EventHandler(this.numAikaNytChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(156, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 48;
            this.label4.Text = "K:global.Minutes";
            // 
            // numMinuutit
            // 
            this.numMinuutit.Location = new System.Drawing.Point(157, 16);
            this.numMinuutit.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numMinuutit.Name = "numMinuutit";
            this.numMinuutit.Size = new System.Drawing.Size(52, 20);
            this.numMinuutit.TabIndex = 44;
            this.numMinuutit.ValueChanged += new System.EventHandler(this.numAikaNytChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(78, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 47;
            this.label3.Text = "K:global.Hours";
            // 
            // numTunnit
            // 
            this.numTunnit.Location = new System.Drawing.Point(80, 16);
            this.numTunnit.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numTunnit.Name = "numTunnit";
            this.numTunnit.Size = new System.Drawing.Size(52, 20);
            this.numTunnit.TabIndex = 43;
            this.numTunnit.ValueChanged += new System.EventHandler(this.numAikaNytChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 46;
            this.label2.Text = "K:global.Days";
            // 
            // pnlPvm
            // 
            this.pnlPvm.Controls.Add(this.lblAikaväli);
            this.pnlPvm.Controls.Add(this.dtpPvm2);
            this.pnlPvm.Controls.Add(this.dtpPvm1);
            this.pnlPvm.Location = new System.Drawing.Point(12, 12);
            this.pnlPvm.Name = "pnlPvm";
            this.pnlPvm.Size = new System.Drawing.Size(298, 47);
            this.pnlPvm.TabIndex = 75;
            // 
            // lblAikaväli
            // 
            this.lblAikaväli.AutoSize = true;
            this.lblAikaväli.Location = new System.Drawing.Point(143, 13);
            this.lblAikaväli.Name = "lblAikaväli";
            this.lblAikaväli.Size = new System.Drawing.Size(10, 13);
            this.lblAikaväli.TabIndex = 75;
            this.lblAikaväli.Text = "-";
            // 
            // dtpPvm2
            // 
            this.dtpPvm2.CustomFormat = "d.M.yyyy\' -\' HH\':\'mm";
            this.dtpPvm2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPvm2.Location = new System.Drawing.Point(155, 10);
            this.dtpPvm2.Name = "dtpPvm2";
            this.dtpPvm2.Size = new System.Drawing.Size(137, 20);
            this.dtpPvm2.TabIndex = 74;
            // 
            // dtpPvm1
            // 
            this.dtpPvm1.CustomFormat = "d.M.yyyy\' -\' HH\':\'mm";
            this.dtpPvm1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPvm1.Location = new System.Drawing.Point(3, 10);
            this.dtpPvm1.Name = "dtpPvm1";
            this.dtpPvm1.Size = new System.Drawing.Size(137, 20);
            this.dtpPvm1.TabIndex = 73;
            this.dtpPvm1.ValueChanged += new System.EventHandler(this.dtpPvm1_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblLopetusaika);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnPeru);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 61);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(416, 45);
            this.panel2.TabIndex = 76;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(416, 2);
            this.label1.TabIndex = 46;
            // 
            // btnPeru
            // 
            this.btnPeru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeru.Location = new System.Drawing.Point(324, 12);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new System.Drawing.Size(75, 23);
            this.btnPeru.TabIndex = 1;
            this.btnPeru.Text = "K:global.ButtonCancel";
            this.btnPeru.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(243, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "K:global.ButtonOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // lblLopetusaika
            // 
            this.lblLopetusaika.ForeColor = System.Drawing.Color.Maroon;
            this.lblLopetusaika.Location = new System.Drawing.Point(12, 16);
            this.lblLopetusaika.Name = "lblLopetusaika";
            this.lblLopetusaika.Size = new System.Drawing.Size(158, 16);
            this.lblLopetusaika.TabIndex = 47;
            this.lblLopetusaika.Text = "-";
            this.lblLopetusaika.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLopetusaika.Visible = false;
            // 
            // frmValitseAika
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new System.Drawing.Size(416, 106);
            this.Controls.Add(this.pnlAika);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlPvm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmValitseAika";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:global.Time";
            this.pnlAika.ResumeLayout(false);
            this.pnlAika.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSekunnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPäivät)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinuutit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTunnit)).EndInit();
            this.pnlPvm.ResumeLayout(false);
            this.pnlPvm.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
