namespace TSOTimer
{
    partial class frmAjastinaika
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rbValintaAika = new System.Windows.Forms.RadioButton();
            this.rbValintaLähtölaskenta = new System.Windows.Forms.RadioButton();
            this.btnValintaPeru = new System.Windows.Forms.Button();
            this.btnValintaTallenna = new System.Windows.Forms.Button();
            this.edtValintanimi = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.numPäivät = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numMinuutit = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numTunnit = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpAika = new System.Windows.Forms.DateTimePicker();
            this.chkMA = new System.Windows.Forms.CheckBox();
            this.chkTI = new System.Windows.Forms.CheckBox();
            this.chkKE = new System.Windows.Forms.CheckBox();
            this.chkTO = new System.Windows.Forms.CheckBox();
            this.chkPE = new System.Windows.Forms.CheckBox();
            this.chkLA = new System.Windows.Forms.CheckBox();
            this.chkSU = new System.Windows.Forms.CheckBox();
            this.pnlPäivät = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.btnVakioNimet = new System.Windows.Forms.Button();
            this.cmNimivalinnat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kbufftypeCooldownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.kbufftypeSelfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kbufftypeFriendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kbufftypePremiumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.kbufftypeBuffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kbufftypeShopCooldownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.kbufftypeCheckProgressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kbufftypeProductionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kbufftypeReminderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numPäivät)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinuutit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTunnit)).BeginInit();
            this.pnlPäivät.SuspendLayout();
            this.cmNimivalinnat.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbValintaAika
            // 
            this.rbValintaAika.AutoSize = true;
            this.rbValintaAika.Location = new System.Drawing.Point(12, 141);
            this.rbValintaAika.Name = "rbValintaAika";
            this.rbValintaAika.Size = new System.Drawing.Size(178, 17);
            this.rbValintaAika.TabIndex = 7;
            this.rbValintaAika.Text = "K:windowTimer.OptionTypeTime";
            this.rbValintaAika.UseVisualStyleBackColor = true;
            // 
            // rbValintaLähtölaskenta
            // 
            this.rbValintaLähtölaskenta.AutoSize = true;
            this.rbValintaLähtölaskenta.Checked = true;
            this.rbValintaLähtölaskenta.Location = new System.Drawing.Point(14, 63);
            this.rbValintaLähtölaskenta.Name = "rbValintaLähtölaskenta";
            this.rbValintaLähtölaskenta.Size = new System.Drawing.Size(209, 17);
            this.rbValintaLähtölaskenta.TabIndex = 2;
            this.rbValintaLähtölaskenta.TabStop = true;
            this.rbValintaLähtölaskenta.Text = "K:windowTimer.OptionTypeCountdown";
            this.rbValintaLähtölaskenta.UseVisualStyleBackColor = true;
            // 
            // btnValintaPeru
            // 
            this.btnValintaPeru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValintaPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnValintaPeru.Location = new System.Drawing.Point(232, 12);
            this.btnValintaPeru.Name = "btnValintaPeru";
            this.btnValintaPeru.Size = new System.Drawing.Size(75, 23);
            this.btnValintaPeru.TabIndex = 1;
            this.btnValintaPeru.Text = "K:global.ButtonCancel";
            this.btnValintaPeru.UseVisualStyleBackColor = true;
            // 
            // btnValintaTallenna
            // 
            this.btnValintaTallenna.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValintaTallenna.Location = new System.Drawing.Point(151, 12);
            this.btnValintaTallenna.Name = "btnValintaTallenna";
            this.btnValintaTallenna.Size = new System.Drawing.Size(75, 23);
            this.btnValintaTallenna.TabIndex = 0;
            this.btnValintaTallenna.Text = "K:global.ButtonOK";
            this.btnValintaTallenna.UseVisualStyleBackColor = true;
            this.btnValintaTallenna.Click += new System.EventHandler(this.btnValintaTallenna_Click);
            // 
            // edtValintanimi
            // 
            this.edtValintanimi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edtValintanimi.Location = new System.Drawing.Point(14, 29);
            this.edtValintanimi.MaxLength = 100;
            this.edtValintanimi.Name = "edtValintanimi";
            this.edtValintanimi.Size = new System.Drawing.Size(267, 20);
            this.edtValintanimi.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(141, 13);
            this.label11.TabIndex = 42;
            this.label11.Text = "K:windowTimer.OptionName";
            // 
            // numPäivät
            // 
            this.numPäivät.Location = new System.Drawing.Point(14, 100);
            this.numPäivät.Name = "numPäivät";
            this.numPäivät.Size = new System.Drawing.Size(52, 20);
            this.numPäivät.TabIndex = 3;
            this.numPäivät.Click += new System.EventHandler(this.numMäärä_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(167, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 41;
            this.label4.Text = "K:global.Minutes";
            // 
            // numMinuutit
            // 
            this.numMinuutit.Location = new System.Drawing.Point(168, 100);
            this.numMinuutit.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numMinuutit.Name = "numMinuutit";
            this.numMinuutit.Size = new System.Drawing.Size(52, 20);
            this.numMinuutit.TabIndex = 5;
            this.numMinuutit.Click += new System.EventHandler(this.numMäärä_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(89, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 39;
            this.label3.Text = "K:global.Hours";
            // 
            // numTunnit
            // 
            this.numTunnit.Location = new System.Drawing.Point(91, 100);
            this.numTunnit.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numTunnit.Name = "numTunnit";
            this.numTunnit.Size = new System.Drawing.Size(52, 20);
            this.numTunnit.TabIndex = 4;
            this.numTunnit.Click += new System.EventHandler(this.numMäärä_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 84);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 37;
            this.label2.Text = "K:global.Days";
            // 
            // dtpAika
            // 
            this.dtpAika.CustomFormat = "HH\':\'mm";
            this.dtpAika.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAika.Location = new System.Drawing.Point(12, 164);
            this.dtpAika.Name = "dtpAika";
            this.dtpAika.ShowUpDown = true;
            this.dtpAika.Size = new System.Drawing.Size(54, 20);
            this.dtpAika.TabIndex = 8;
            this.dtpAika.Value = new System.DateTime(2021, 1, 23, 15, 0, 0, 0);
            // 
            // chkMA
            // 
            this.chkMA.AutoSize = true;
            this.chkMA.Location = new System.Drawing.Point(2, 3);
            this.chkMA.Name = "chkMA";
            this.chkMA.Size = new System.Drawing.Size(29, 17);
            this.chkMA.TabIndex = 0;
            this.chkMA.Tag = "1";
            this.chkMA.Text = "-";
            this.chkMA.UseVisualStyleBackColor = true;
            // 
            // chkTI
            // 
            this.chkTI.AutoSize = true;
            this.chkTI.Location = new System.Drawing.Point(42, 3);
            this.chkTI.Name = "chkTI";
            this.chkTI.Size = new System.Drawing.Size(29, 17);
            this.chkTI.TabIndex = 1;
            this.chkTI.Tag = "2";
            this.chkTI.Text = "-";
            this.chkTI.UseVisualStyleBackColor = true;
            // 
            // chkKE
            // 
            this.chkKE.AutoSize = true;
            this.chkKE.Location = new System.Drawing.Point(82, 3);
            this.chkKE.Name = "chkKE";
            this.chkKE.Size = new System.Drawing.Size(29, 17);
            this.chkKE.TabIndex = 2;
            this.chkKE.Tag = "3";
            this.chkKE.Text = "-";
            this.chkKE.UseVisualStyleBackColor = true;
            // 
            // chkTO
            // 
            this.chkTO.AutoSize = true;
            this.chkTO.Location = new System.Drawing.Point(122, 3);
            this.chkTO.Name = "chkTO";
            this.chkTO.Size = new System.Drawing.Size(29, 17);
            this.chkTO.TabIndex = 3;
            this.chkTO.Tag = "4";
            this.chkTO.Text = "-";
            this.chkTO.UseVisualStyleBackColor = true;
            // 
            // chkPE
            // 
            this.chkPE.AutoSize = true;
            this.chkPE.Location = new System.Drawing.Point(162, 3);
            this.chkPE.Name = "chkPE";
            this.chkPE.Size = new System.Drawing.Size(29, 17);
            this.chkPE.TabIndex = 4;
            this.chkPE.Tag = "5";
            this.chkPE.Text = "-";
            this.chkPE.UseVisualStyleBackColor = true;
            // 
            // chkLA
            // 
            this.chkLA.AutoSize = true;
            this.chkLA.Location = new System.Drawing.Point(202, 3);
            this.chkLA.Name = "chkLA";
            this.chkLA.Size = new System.Drawing.Size(29, 17);
            this.chkLA.TabIndex = 5;
            this.chkLA.Tag = "6";
            this.chkLA.Text = "-";
            this.chkLA.UseVisualStyleBackColor = true;
            // 
            // chkSU
            // 
            this.chkSU.AutoSize = true;
            this.chkSU.Location = new System.Drawing.Point(242, 3);
            this.chkSU.Name = "chkSU";
            this.chkSU.Size = new System.Drawing.Size(29, 17);
            this.chkSU.TabIndex = 6;
            this.chkSU.Tag = "7";
            this.chkSU.Text = "-";
            this.chkSU.UseVisualStyleBackColor = true;
            // 
            // pnlPäivät
            // 
            this.pnlPäivät.Controls.Add(this.chkMA);
            this.pnlPäivät.Controls.Add(this.chkTI);
            this.pnlPäivät.Controls.Add(this.chkKE);
            this.pnlPäivät.Controls.Add(this.chkTO);
            this.pnlPäivät.Controls.Add(this.chkPE);
            this.pnlPäivät.Controls.Add(this.chkLA);
            this.pnlPäivät.Controls.Add(this.chkSU);
            this.pnlPäivät.Location = new System.Drawing.Point(10, 191);
            this.pnlPäivät.Name = "pnlPäivät";
            this.pnlPäivät.Size = new System.Drawing.Size(297, 24);
            this.pnlPäivät.TabIndex = 56;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(234, 99);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 21);
            this.button1.TabIndex = 6;
            this.button1.Text = "K:global.ButtonReset";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnVakioNimet
            // 
            this.btnVakioNimet.Location = new System.Drawing.Point(283, 28);
            this.btnVakioNimet.Name = "btnVakioNimet";
            this.btnVakioNimet.Size = new System.Drawing.Size(24, 22);
            this.btnVakioNimet.TabIndex = 1;
            this.btnVakioNimet.Text = "...";
            this.btnVakioNimet.UseVisualStyleBackColor = true;
            this.btnVakioNimet.Click += new System.EventHandler(this.btnVakioNimet_Click);
            // 
            // cmNimivalinnat
            // 
            this.cmNimivalinnat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kbufftypeCooldownToolStripMenuItem,
            this.toolStripMenuItem2,
            this.kbufftypeSelfToolStripMenuItem,
            this.kbufftypeFriendToolStripMenuItem,
            this.kbufftypePremiumToolStripMenuItem,
            this.toolStripMenuItem1,
            this.kbufftypeBuffToolStripMenuItem,
            this.kbufftypeShopCooldownToolStripMenuItem,
            this.toolStripMenuItem3,
            this.kbufftypeCheckProgressToolStripMenuItem,
            this.kbufftypeProductionToolStripMenuItem,
            this.kbufftypeReminderToolStripMenuItem});
            this.cmNimivalinnat.Name = "cmNimivalinnat";
            this.cmNimivalinnat.Size = new System.Drawing.Size(215, 220);
            // 
            // kbufftypeCooldownToolStripMenuItem
            // 
            this.kbufftypeCooldownToolStripMenuItem.Name = "kbufftypeCooldownToolStripMenuItem";
            this.kbufftypeCooldownToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.kbufftypeCooldownToolStripMenuItem.Text = "K:bufftype.Cooldown";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(211, 6);
            // 
            // kbufftypeSelfToolStripMenuItem
            // 
            this.kbufftypeSelfToolStripMenuItem.Name = "kbufftypeSelfToolStripMenuItem";
            this.kbufftypeSelfToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.kbufftypeSelfToolStripMenuItem.Text = "K:bufftype.Self";
            // 
            // kbufftypeFriendToolStripMenuItem
            // 
            this.kbufftypeFriendToolStripMenuItem.Name = "kbufftypeFriendToolStripMenuItem";
            this.kbufftypeFriendToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.kbufftypeFriendToolStripMenuItem.Text = "K:bufftype.Friend";
            // 
            // kbufftypePremiumToolStripMenuItem
            // 
            this.kbufftypePremiumToolStripMenuItem.Name = "kbufftypePremiumToolStripMenuItem";
            this.kbufftypePremiumToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.kbufftypePremiumToolStripMenuItem.Text = "K:bufftype.Premium";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(211, 6);
            // 
            // kbufftypeBuffToolStripMenuItem
            // 
            this.kbufftypeBuffToolStripMenuItem.Name = "kbufftypeBuffToolStripMenuItem";
            this.kbufftypeBuffToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.kbufftypeBuffToolStripMenuItem.Text = "K:bufftype.Buff";
            // 
            // kbufftypeShopCooldownToolStripMenuItem
            // 
            this.kbufftypeShopCooldownToolStripMenuItem.Name = "kbufftypeShopCooldownToolStripMenuItem";
            this.kbufftypeShopCooldownToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.kbufftypeShopCooldownToolStripMenuItem.Text = "K:bufftype.ShopCooldown";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(211, 6);
            // 
            // kbufftypeCheckProgressToolStripMenuItem
            // 
            this.kbufftypeCheckProgressToolStripMenuItem.Name = "kbufftypeCheckProgressToolStripMenuItem";
            this.kbufftypeCheckProgressToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.kbufftypeCheckProgressToolStripMenuItem.Text = "K:bufftype.CheckProgress";
            // 
            // kbufftypeProductionToolStripMenuItem
            // 
            this.kbufftypeProductionToolStripMenuItem.Name = "kbufftypeProductionToolStripMenuItem";
            this.kbufftypeProductionToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.kbufftypeProductionToolStripMenuItem.Text = "K:bufftype.Production";
            // 
            // kbufftypeReminderToolStripMenuItem
            // 
            this.kbufftypeReminderToolStripMenuItem.Name = "kbufftypeReminderToolStripMenuItem";
            this.kbufftypeReminderToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.kbufftypeReminderToolStripMenuItem.Text = "K:bufftype.Reminder";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnValintaPeru);
            this.panel1.Controls.Add(this.btnValintaTallenna);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 235);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(324, 45);
            this.panel1.TabIndex = 60;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(324, 2);
            this.label1.TabIndex = 46;
            // 
            // frmAjastinaika
            // 
            this.AcceptButton = this.btnValintaTallenna;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnValintaPeru;
            this.ClientSize = new System.Drawing.Size(324, 280);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnVakioNimet);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pnlPäivät);
            this.Controls.Add(this.dtpAika);
            this.Controls.Add(this.rbValintaAika);
            this.Controls.Add(this.rbValintaLähtölaskenta);
            this.Controls.Add(this.edtValintanimi);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.numPäivät);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numMinuutit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numTunnit);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAjastinaika";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:windowTimer.Option";
            this.Shown += new System.EventHandler(this.frmAjastinaika_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numPäivät)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinuutit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTunnit)).EndInit();
            this.pnlPäivät.ResumeLayout(false);
            this.pnlPäivät.PerformLayout();
            this.cmNimivalinnat.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnValintaPeru;
        private System.Windows.Forms.Button btnValintaTallenna;
        public System.Windows.Forms.TextBox edtValintanimi;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.NumericUpDown numPäivät;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.NumericUpDown numMinuutit;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown numTunnit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkMA;
        private System.Windows.Forms.CheckBox chkTI;
        private System.Windows.Forms.CheckBox chkKE;
        private System.Windows.Forms.CheckBox chkTO;
        private System.Windows.Forms.CheckBox chkPE;
        private System.Windows.Forms.CheckBox chkLA;
        private System.Windows.Forms.CheckBox chkSU;
        public System.Windows.Forms.RadioButton rbValintaAika;
        public System.Windows.Forms.RadioButton rbValintaLähtölaskenta;
        public System.Windows.Forms.DateTimePicker dtpAika;
        public System.Windows.Forms.Panel pnlPäivät;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnVakioNimet;
        private System.Windows.Forms.ContextMenuStrip cmNimivalinnat;
        private System.Windows.Forms.ToolStripMenuItem kbufftypeCooldownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kbufftypeSelfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kbufftypeFriendToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kbufftypePremiumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kbufftypeBuffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kbufftypeShopCooldownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kbufftypeCheckProgressToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem kbufftypeProductionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kbufftypeReminderToolStripMenuItem;
    }
}
