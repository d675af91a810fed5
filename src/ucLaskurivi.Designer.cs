namespace TSOTimer
{
    partial class ucLaskurivi
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblLasku22x = new System.Windows.Forms.Label();
            this.lblLasku5x = new System.Windows.Forms.Label();
            this.lblLasku4x = new System.Windows.Forms.Label();
            this.lblLasku3x = new System.Windows.Forms.Label();
            this.lblLasku2x = new System.Windows.Forms.Label();
            this.lblLasku1x = new System.Windows.Forms.Label();
            this.lblLaskuaika = new System.Windows.Forms.Label();
            this.vihjeteksti = new System.Windows.Forms.ToolTip(this.components);
            this.pbResurssi = new System.Windows.Forms.PictureBox();
            this.lblPäivitä = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbResurssi)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLasku22x
            // 
            this.lblLasku22x.AutoSize = true;
            this.lblLasku22x.Location = new System.Drawing.Point(559, 6);
            this.lblLasku22x.Name = "lblLasku22x";
            this.lblLasku22x.Size = new System.Drawing.Size(10, 13);
            this.lblLasku22x.TabIndex = 68;
            this.lblLasku22x.Text = "-";
            // 
            // lblLasku5x
            // 
            this.lblLasku5x.AutoSize = true;
            this.lblLasku5x.Location = new System.Drawing.Point(493, 6);
            this.lblLasku5x.Name = "lblLasku5x";
            this.lblLasku5x.Size = new System.Drawing.Size(10, 13);
            this.lblLasku5x.TabIndex = 67;
            this.lblLasku5x.Text = "-";
            // 
            // lblLasku4x
            // 
            this.lblLasku4x.AutoSize = true;
            this.lblLasku4x.Location = new System.Drawing.Point(427, 6);
            this.lblLasku4x.Name = "lblLasku4x";
            this.lblLasku4x.Size = new System.Drawing.Size(10, 13);
            this.lblLasku4x.TabIndex = 66;
            this.lblLasku4x.Text = "-";
            // 
            // lblLasku3x
            // 
            this.lblLasku3x.AutoSize = true;
            this.lblLasku3x.Location = new System.Drawing.Point(361, 6);
            this.lblLasku3x.Name = "lblLasku3x";
            this.lblLasku3x.Size = new System.Drawing.Size(10, 13);
            this.lblLasku3x.TabIndex = 65;
            this.lblLasku3x.Text = "-";
            // 
            // lblLasku2x
            // 
            this.lblLasku2x.AutoSize = true;
            this.lblLasku2x.Location = new System.Drawing.Point(295, 6);
            this.lblLasku2x.Name = "lblLasku2x";
            this.lblLasku2x.Size = new System.Drawing.Size(10, 13);
            this.lblLasku2x.TabIndex = 64;
            this.lblLasku2x.Text = "-";
            // 
            // lblLasku1x
            // 
            this.lblLasku1x.AutoSize = true;
            this.lblLasku1x.Location = new System.Drawing.Point(229, 6);
            this.lblLasku1x.Name = "lblLasku1x";
            this.lblLasku1x.Size = new System.Drawing.Size(10, 13);
            this.lblLasku1x.TabIndex = 63;
            this.lblLasku1x.Text = "-";
            // 
            // lblLaskuaika
            // 
            this.lblLaskuaika.AutoSize = true;
            this.lblLaskuaika.Location = new System.Drawing.Point(-1, 6);
            this.lblLaskuaika.Name = "lblLaskuaika";
            this.lblLaskuaika.Size = new System.Drawing.Size(28, 13);
            this.lblLaskuaika.TabIndex = 62;
            this.lblLaskuaika.Text = "Aika";
            // 
            // vihjeteksti
            // 
            this.vihjeteksti.AutomaticDelay = 100;
            this.vihjeteksti.AutoPopDelay = 10000;
            this.vihjeteksti.InitialDelay = 100;
            this.vihjeteksti.ReshowDelay = 200;
            this.vihjeteksti.ShowAlways = true;
            this.vihjeteksti.UseAnimation = false;
            this.vihjeteksti.UseFading = false;
            // 
            // pbResurssi
            // 
            this.pbResurssi.Location = new System.Drawing.Point(199, 1);
            this.pbResurssi.Name = "pbResurssi";
            this.pbResurssi.Size = new System.Drawing.Size(26, 25);
            this.pbResurssi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbResurssi.TabIndex = 70;
            this.pbResurssi.TabStop = false;
            // 
            // lblPäivitä
            // 
            this.lblPäivitä.AutoSize = true;
            this.lblPäivitä.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPäivitä.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPäivitä.Location = new System.Drawing.Point(169, 0);
            this.lblPäivitä.Name = "lblPäivitä";
            this.lblPäivitä.Size = new System.Drawing.Size(26, 25);
            this.lblPäivitä.TabIndex = 71;
            this.lblPäivitä.Text = "⟳";
            this.lblPäivitä.Visible = false;
            // 
            // ucLaskurivi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPäivitä);
            this.Controls.Add(this.pbResurssi);
            this.Controls.Add(this.lblLasku22x);
            this.Controls.Add(this.lblLasku5x);
            this.Controls.Add(this.lblLasku4x);
            this.Controls.Add(this.lblLasku3x);
            this.Controls.Add(this.lblLasku2x);
            this.Controls.Add(this.lblLasku1x);
            this.Controls.Add(this.lblLaskuaika);
            this.Name = "ucLaskurivi";
            this.Size = new System.Drawing.Size(668, 26);
            this.Load += new System.EventHandler(this.ucLaskurivi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbResurssi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblLasku22x;
        private System.Windows.Forms.Label lblLasku5x;
        private System.Windows.Forms.Label lblLasku4x;
        private System.Windows.Forms.Label lblLasku3x;
        private System.Windows.Forms.Label lblLasku2x;
        private System.Windows.Forms.Label lblLasku1x;
        public System.Windows.Forms.Label lblLaskuaika;
        public System.Windows.Forms.ToolTip vihjeteksti;
        private System.Windows.Forms.PictureBox pbResurssi;
        public System.Windows.Forms.Label lblPäivitä;
    }
}
