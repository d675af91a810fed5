namespace TSOTimer
{
    partial class frmAjastin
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.edtNimi = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnPeru = new System.Windows.Forms.Button();
            this.pbKuvake = new System.Windows.Forms.PictureBox();
            this.dlgAvaa = new System.Windows.Forms.OpenFileDialog();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numMinuutitNyt = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numTunnitNyt = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numPäivätNyt = new System.Windows.Forms.NumericUpDown();
            this.chkIlmoitus = new System.Windows.Forms.CheckBox();
            this.numIlmoitusminuutit = new System.Windows.Forms.NumericUpDown();
            this.lblIlmoitusLoppu = new System.Windows.Forms.Label();
            this.lnkIlmoitustesti = new System.Windows.Forms.LinkLabel();
            this.lblLopetusaika = new System.Windows.Forms.Label();
            this.pnlAikaNyt = new System.Windows.Forms.Panel();
            this.btnResetoiNyt = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.pnlAjastin = new System.Windows.Forms.Panel();
            this.pnlVäri = new System.Windows.Forms.Panel();
            this.chkVäri = new System.Windows.Forms.CheckBox();
            this.btnMonista = new System.Windows.Forms.Button();
            this.chkOhitaVaroitusaika = new System.Windows.Forms.CheckBox();
            this.chkHiljainen = new System.Windows.Forms.CheckBox();
            this.ddlRyhmät = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ddlLinkitettyAjastin = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnMuokkaa = new System.Windows.Forms.Button();
            this.btnPoista = new System.Windows.Forms.Button();
            this.btnUusi = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lstAjat = new System.Windows.Forms.ListBox();
            this.pnlNapit = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmLisää = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miLisääUusi = new System.Windows.Forms.ToolStripMenuItem();
            this.miLisääBuff = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.miKopioiValinnat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miLisääErotin = new System.Windows.Forms.ToolStripMenuItem();
            this.värivalinta = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pbKuvake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinuutitNyt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTunnitNyt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPäivätNyt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIlmoitusminuutit)).BeginInit();
            this.pnlAikaNyt.SuspendLayout();
            this.pnlAjastin.SuspendLayout();
            this.pnlNapit.SuspendLayout();
            this.cmLisää.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "K:windowTimer.TimerName";
            // 
            // edtNimi
            // 
            this.edtNimi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtNimi.Location = new System.Drawing.Point(59, 26);
            this.edtNimi.MaxLength = 100;
            this.edtNimi.Name = "edtNimi";
            this.edtNimi.Size = new System.Drawing.Size(253, 20);
            this.edtNimi.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(286, 11);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "K:global.ButtonOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPeru
            // 
            this.btnPeru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeru.Location = new System.Drawing.Point(377, 11);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new System.Drawing.Size(75, 23);
            this.btnPeru.TabIndex = 1;
            this.btnPeru.Text = "K:global.ButtonCancel";
            this.btnPeru.UseVisualStyleBackColor = true;
            // 
            // pbKuvake
            // 
            this.pbKuvake.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbKuvake.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbKuvake.Location = new System.Drawing.Point(13, 11);
            this.pbKuvake.Name = "pbKuvake";
            this.pbKuvake.Size = new System.Drawing.Size(35, 35);
            this.pbKuvake.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbKuvake.TabIndex = 11;
            this.pbKuvake.TabStop = false;
            this.pbKuvake.Click += new System.EventHandler(this.pbKuvake_Click);
            // 
            // dlgAvaa
            // 
            this.dlgAvaa.DefaultExt = "png";
            this.dlgAvaa.Filter = "*.PNG|*.png";
            this.dlgAvaa.Title = "Select .png ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(119, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "K:windowTimer.Timeleft";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(153, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "K:global.Minutes";
            // 
            // numMinuutitNyt
            // 
            this.numMinuutitNyt.Location = new System.Drawing.Point(156, 49);
            this.numMinuutitNyt.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numMinuutitNyt.Name = "numMinuutitNyt";
            this.numMinuutitNyt.Size = new System.Drawing.Size(52, 20);
            this.numMinuutitNyt.TabIndex = 2;
            this.numMinuutitNyt.ValueChanged += new System.EventHandler(this.numAikaNytChanged);
            this.numMinuutitNyt.Click += new System.EventHandler(this.numMäärä_Enter);
            this.numMinuutitNyt.Enter += new System.EventHandler(this.numMäärä_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(82, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "K:global.Hours";
            // 
            // numTunnitNyt
            // 
            this.numTunnitNyt.Location = new System.Drawing.Point(85, 49);
            this.numTunnitNyt.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numTunnitNyt.Name = "numTunnitNyt";
            this.numTunnitNyt.Size = new System.Drawing.Size(52, 20);
            this.numTunnitNyt.TabIndex = 1;
            this.numTunnitNyt.ValueChanged += new System.EventHandler(this.numAikaNytChanged);
            this.numTunnitNyt.Click += new System.EventHandler(this.numMäärä_Enter);
            this.numTunnitNyt.Enter += new System.EventHandler(this.numMäärä_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "K:global.Days";
            // 
            // numPäivätNyt
            // 
            this.numPäivätNyt.Location = new System.Drawing.Point(12, 49);
            this.numPäivätNyt.Name = "numPäivätNyt";
            this.numPäivätNyt.Size = new System.Drawing.Size(52, 20);
            this.numPäivätNyt.TabIndex = 0;
            this.numPäivätNyt.ValueChanged += new System.EventHandler(this.numAikaNytChanged);
            this.numPäivätNyt.Click += new System.EventHandler(this.numMäärä_Enter);
            this.numPäivätNyt.Enter += new System.EventHandler(this.numMäärä_Enter);
            // 
            // chkIlmoitus
            // 
            this.chkIlmoitus.AutoSize = true;
            this.chkIlmoitus.Location = new System.Drawing.Point(13, 99);
            this.chkIlmoitus.Name = "chkIlmoitus";
            this.chkIlmoitus.Size = new System.Drawing.Size(207, 17);
            this.chkIlmoitus.TabIndex = 3;
            this.chkIlmoitus.Text = "K:windowTimer.ShowNotificationPrefix";
            this.chkIlmoitus.UseVisualStyleBackColor = true;
            this.chkIlmoitus.Resize += new System.EventHandler(this.chkIlmoitus_Resize);
            // 
            // numIlmoitusminuutit
            // 
            this.numIlmoitusminuutit.Location = new System.Drawing.Point(146, 98);
            this.numIlmoitusminuutit.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numIlmoitusminuutit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numIlmoitusminuutit.Name = "numIlmoitusminuutit";
            this.numIlmoitusminuutit.Size = new System.Drawing.Size(38, 20);
            this.numIlmoitusminuutit.TabIndex = 4;
            this.numIlmoitusminuutit.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblIlmoitusLoppu
            // 
            this.lblIlmoitusLoppu.AutoSize = true;
            this.lblIlmoitusLoppu.Location = new System.Drawing.Point(192, 100);
            this.lblIlmoitusLoppu.Name = "lblIlmoitusLoppu";
            this.lblIlmoitusLoppu.Size = new System.Drawing.Size(188, 13);
            this.lblIlmoitusLoppu.TabIndex = 16;
            this.lblIlmoitusLoppu.Text = "K:windowTimer.ShowNotificationSuffix";
            // 
            // lnkIlmoitustesti
            // 
            this.lnkIlmoitustesti.AutoSize = true;
            this.lnkIlmoitustesti.Location = new System.Drawing.Point(334, 99);
            this.lnkIlmoitustesti.Name = "lnkIlmoitustesti";
            this.lnkIlmoitustesti.Size = new System.Drawing.Size(100, 13);
            this.lnkIlmoitustesti.TabIndex = 5;
            this.lnkIlmoitustesti.TabStop = true;
            this.lnkIlmoitustesti.Text = "K:global.ButtonTest";
            this.lnkIlmoitustesti.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnkIlmoitustesti.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkIlmoitus_LinkClicked);
            // 
            // lblLopetusaika
            // 
            this.lblLopetusaika.ForeColor = System.Drawing.Color.Maroon;
            this.lblLopetusaika.Location = new System.Drawing.Point(297, 50);
            this.lblLopetusaika.Name = "lblLopetusaika";
            this.lblLopetusaika.Size = new System.Drawing.Size(158, 16);
            this.lblLopetusaika.TabIndex = 20;
            this.lblLopetusaika.Text = "-";
            this.lblLopetusaika.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlAikaNyt
            // 
            this.pnlAikaNyt.BackColor = System.Drawing.Color.LightYellow;
            this.pnlAikaNyt.Controls.Add(this.btnResetoiNyt);
            this.pnlAikaNyt.Controls.Add(this.label24);
            this.pnlAikaNyt.Controls.Add(this.label7);
            this.pnlAikaNyt.Controls.Add(this.label8);
            this.pnlAikaNyt.Controls.Add(this.lblLopetusaika);
            this.pnlAikaNyt.Controls.Add(this.numMinuutitNyt);
            this.pnlAikaNyt.Controls.Add(this.numPäivätNyt);
            this.pnlAikaNyt.Controls.Add(this.label9);
            this.pnlAikaNyt.Controls.Add(this.label10);
            this.pnlAikaNyt.Controls.Add(this.numTunnitNyt);
            this.pnlAikaNyt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAikaNyt.Location = new System.Drawing.Point(0, 0);
            this.pnlAikaNyt.Name = "pnlAikaNyt";
            this.pnlAikaNyt.Size = new System.Drawing.Size(464, 86);
            this.pnlAikaNyt.TabIndex = 21;
            this.pnlAikaNyt.Visible = false;
            // 
            // btnResetoiNyt
            // 
            this.btnResetoiNyt.Location = new System.Drawing.Point(215, 48);
            this.btnResetoiNyt.Name = "btnResetoiNyt";
            this.btnResetoiNyt.Size = new System.Drawing.Size(75, 22);
            this.btnResetoiNyt.TabIndex = 3;
            this.btnResetoiNyt.Text = "K:global.ButtonReset";
            this.btnResetoiNyt.UseVisualStyleBackColor = true;
            this.btnResetoiNyt.Click += new System.EventHandler(this.btnResetoiNyt_Click);
            // 
            // label24
            // 
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label24.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label24.Location = new System.Drawing.Point(0, 84);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(464, 2);
            this.label24.TabIndex = 31;
            // 
            // pnlAjastin
            // 
            this.pnlAjastin.Controls.Add(this.pnlVäri);
            this.pnlAjastin.Controls.Add(this.chkVäri);
            this.pnlAjastin.Controls.Add(this.btnMonista);
            this.pnlAjastin.Controls.Add(this.chkOhitaVaroitusaika);
            this.pnlAjastin.Controls.Add(this.chkHiljainen);
            this.pnlAjastin.Controls.Add(this.ddlRyhmät);
            this.pnlAjastin.Controls.Add(this.label3);
            this.pnlAjastin.Controls.Add(this.ddlLinkitettyAjastin);
            this.pnlAjastin.Controls.Add(this.label6);
            this.pnlAjastin.Controls.Add(this.btnMuokkaa);
            this.pnlAjastin.Controls.Add(this.btnPoista);
            this.pnlAjastin.Controls.Add(this.btnUusi);
            this.pnlAjastin.Controls.Add(this.label5);
            this.pnlAjastin.Controls.Add(this.lstAjat);
            this.pnlAjastin.Controls.Add(this.edtNimi);
            this.pnlAjastin.Controls.Add(this.label1);
            this.pnlAjastin.Controls.Add(this.lnkIlmoitustesti);
            this.pnlAjastin.Controls.Add(this.lblIlmoitusLoppu);
            this.pnlAjastin.Controls.Add(this.numIlmoitusminuutit);
            this.pnlAjastin.Controls.Add(this.chkIlmoitus);
            this.pnlAjastin.Controls.Add(this.pbKuvake);
            this.pnlAjastin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAjastin.Location = new System.Drawing.Point(0, 86);
            this.pnlAjastin.Name = "pnlAjastin";
            this.pnlAjastin.Size = new System.Drawing.Size(464, 321);
            this.pnlAjastin.TabIndex = 22;
            // 
            // pnlVäri
            // 
            this.pnlVäri.BackColor = System.Drawing.Color.LemonChiffon;
            this.pnlVäri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVäri.Location = new System.Drawing.Point(322, 68);
            this.pnlVäri.Name = "pnlVäri";
            this.pnlVäri.Size = new System.Drawing.Size(130, 21);
            this.pnlVäri.TabIndex = 30;
            this.pnlVäri.BackColorChanged += new System.EventHandler(this.pnlVäri_BackColorChanged);
            this.pnlVäri.Click += new System.EventHandler(this.pnlVäri_Click);
            // 
            // chkVäri
            // 
            this.chkVäri.AutoSize = true;
            this.chkVäri.Location = new System.Drawing.Point(322, 51);
            this.chkVäri.Name = "chkVäri";
            this.chkVäri.Size = new System.Drawing.Size(125, 17);
            this.chkVäri.TabIndex = 29;
            this.chkVäri.Text = "K:windowTimer.Color";
            this.chkVäri.UseVisualStyleBackColor = true;
            // 
            // btnMonista
            // 
            this.btnMonista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMonista.Enabled = false;
            this.btnMonista.Location = new System.Drawing.Point(186, 290);
            this.btnMonista.Name = "btnMonista";
            this.btnMonista.Size = new System.Drawing.Size(75, 23);
            this.btnMonista.TabIndex = 28;
            this.btnMonista.Text = "K:global.ButtonDuplicate";
            this.btnMonista.UseVisualStyleBackColor = true;
            this.btnMonista.Click += new System.EventHandler(this.btnMonista_Click);
            // 
            // chkOhitaVaroitusaika
            // 
            this.chkOhitaVaroitusaika.AutoSize = true;
            this.chkOhitaVaroitusaika.Location = new System.Drawing.Point(13, 147);
            this.chkOhitaVaroitusaika.Name = "chkOhitaVaroitusaika";
            this.chkOhitaVaroitusaika.Size = new System.Drawing.Size(190, 17);
            this.chkOhitaVaroitusaika.TabIndex = 27;
            this.chkOhitaVaroitusaika.Text = "K:windowTimer.IgnoreEndWarning";
            this.chkOhitaVaroitusaika.UseVisualStyleBackColor = true;
            // 
            // chkHiljainen
            // 
            this.chkHiljainen.AutoSize = true;
            this.chkHiljainen.Location = new System.Drawing.Point(13, 123);
            this.chkHiljainen.Name = "chkHiljainen";
            this.chkHiljainen.Size = new System.Drawing.Size(127, 17);
            this.chkHiljainen.TabIndex = 26;
            this.chkHiljainen.Text = "K:windowTimer.Silent";
            this.chkHiljainen.UseVisualStyleBackColor = true;
            // 
            // ddlRyhmät
            // 
            this.ddlRyhmät.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlRyhmät.FormattingEnabled = true;
            this.ddlRyhmät.Location = new System.Drawing.Point(322, 26);
            this.ddlRyhmät.Name = "ddlRyhmät";
            this.ddlRyhmät.Size = new System.Drawing.Size(130, 21);
            this.ddlRyhmät.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(319, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "K:groups.Group";
            // 
            // ddlLinkitettyAjastin
            // 
            this.ddlLinkitettyAjastin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlLinkitettyAjastin.FormattingEnabled = true;
            this.ddlLinkitettyAjastin.Location = new System.Drawing.Point(13, 68);
            this.ddlLinkitettyAjastin.Name = "ddlLinkitettyAjastin";
            this.ddlLinkitettyAjastin.Size = new System.Drawing.Size(299, 21);
            this.ddlLinkitettyAjastin.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(173, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "K:windowTimer.ActivateOtherTimer";
            // 
            // btnMuokkaa
            // 
            this.btnMuokkaa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMuokkaa.Enabled = false;
            this.btnMuokkaa.Location = new System.Drawing.Point(93, 290);
            this.btnMuokkaa.Name = "btnMuokkaa";
            this.btnMuokkaa.Size = new System.Drawing.Size(75, 23);
            this.btnMuokkaa.TabIndex = 8;
            this.btnMuokkaa.Text = "K:global.ButtonEdit...";
            this.btnMuokkaa.UseVisualStyleBackColor = true;
            this.btnMuokkaa.Click += new System.EventHandler(this.btnMuokkaa_Click);
            // 
            // btnPoista
            // 
            this.btnPoista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPoista.Enabled = false;
            this.btnPoista.Location = new System.Drawing.Point(377, 290);
            this.btnPoista.Name = "btnPoista";
            this.btnPoista.Size = new System.Drawing.Size(75, 23);
            this.btnPoista.TabIndex = 9;
            this.btnPoista.Text = "K:global.ButtonDelete";
            this.btnPoista.UseVisualStyleBackColor = true;
            this.btnPoista.Click += new System.EventHandler(this.btnPoista_Click);
            // 
            // btnUusi
            // 
            this.btnUusi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUusi.Location = new System.Drawing.Point(12, 290);
            this.btnUusi.Name = "btnUusi";
            this.btnUusi.Size = new System.Drawing.Size(75, 23);
            this.btnUusi.TabIndex = 7;
            this.btnUusi.Text = "K:global.ButtonNew...";
            this.btnUusi.UseVisualStyleBackColor = true;
            this.btnUusi.Click += new System.EventHandler(this.btnUusi_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 172);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "K:windowTimer.Options";
            // 
            // lstAjat
            // 
            this.lstAjat.AllowDrop = true;
            this.lstAjat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstAjat.DisplayMember = "Nimi";
            this.lstAjat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstAjat.FormattingEnabled = true;
            this.lstAjat.Location = new System.Drawing.Point(13, 188);
            this.lstAjat.Name = "lstAjat";
            this.lstAjat.Size = new System.Drawing.Size(439, 95);
            this.lstAjat.TabIndex = 6;
            this.lstAjat.ValueMember = "Nimi";
            this.lstAjat.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstAjat_DrawItem);
            this.lstAjat.SelectedIndexChanged += new System.EventHandler(this.lstAjat_SelectedIndexChanged);
            this.lstAjat.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstAjat_DragDrop);
            this.lstAjat.DragOver += new System.Windows.Forms.DragEventHandler(this.lstAjat_DragOver);
            this.lstAjat.DoubleClick += new System.EventHandler(this.lstAjat_DoubleClick);
            this.lstAjat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstAjat_MouseDown);
            // 
            // pnlNapit
            // 
            this.pnlNapit.Controls.Add(this.label2);
            this.pnlNapit.Controls.Add(this.btnPeru);
            this.pnlNapit.Controls.Add(this.btnOK);
            this.pnlNapit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNapit.Location = new System.Drawing.Point(0, 422);
            this.pnlNapit.Name = "pnlNapit";
            this.pnlNapit.Size = new System.Drawing.Size(464, 46);
            this.pnlNapit.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(464, 2);
            this.label2.TabIndex = 32;
            // 
            // cmLisää
            // 
            this.cmLisää.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miLisääUusi,
            this.miLisääBuff,
            this.toolStripMenuItem2,
            this.miKopioiValinnat,
            this.toolStripMenuItem1,
            this.miLisääErotin});
            this.cmLisää.Name = "cmLisää";
            this.cmLisää.Size = new System.Drawing.Size(239, 104);
            // 
            // miLisääUusi
            // 
            this.miLisääUusi.Name = "miLisääUusi";
            this.miLisääUusi.Size = new System.Drawing.Size(238, 22);
            this.miLisääUusi.Text = "K:global.ButtonCustom...";
            this.miLisääUusi.Click += new System.EventHandler(this.miLisääUusi_Click);
            // 
            // miLisääBuff
            // 
            this.miLisääBuff.Name = "miLisääBuff";
            this.miLisääBuff.Size = new System.Drawing.Size(238, 22);
            this.miLisääBuff.Text = "K:bufftype.Buff...";
            this.miLisääBuff.Click += new System.EventHandler(this.miLisääBuff_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(235, 6);
            // 
            // miKopioiValinnat
            // 
            this.miKopioiValinnat.Name = "miKopioiValinnat";
            this.miKopioiValinnat.Size = new System.Drawing.Size(238, 22);
            this.miKopioiValinnat.Text = "K:windowTimer.CopyOptions...";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(235, 6);
            // 
            // miLisääErotin
            // 
            this.miLisääErotin.Name = "miLisääErotin";
            this.miLisääErotin.Size = new System.Drawing.Size(238, 22);
            this.miLisääErotin.Text = "K:global.ButtonSeparatorLine";
            this.miLisääErotin.Click += new System.EventHandler(this.miLisääErotin_Click);
            // 
            // värivalinta
            // 
            this.värivalinta.AnyColor = true;
            this.värivalinta.Color = System.Drawing.Color.Yellow;
            this.värivalinta.FullOpen = true;
            // 
            // frmAjastin
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new System.Drawing.Size(464, 468);
            this.Controls.Add(this.pnlNapit);
            this.Controls.Add(this.pnlAjastin);
            this.Controls.Add(this.pnlAikaNyt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(480, 200);
            this.Name = "frmAjastin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "K:windowTimer.Title";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAjastin_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbKuvake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinuutitNyt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTunnitNyt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPäivätNyt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIlmoitusminuutit)).EndInit();
            this.pnlAikaNyt.ResumeLayout(false);
            this.pnlAikaNyt.PerformLayout();
            this.pnlAjastin.ResumeLayout(false);
            this.pnlAjastin.PerformLayout();
            this.pnlNapit.ResumeLayout(false);
            this.cmLisää.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public static frmAjastin instanssi;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnPeru;
        private System.Windows.Forms.OpenFileDialog dlgAvaa;
        public System.Windows.Forms.TextBox edtNimi;
        public System.Windows.Forms.PictureBox pbKuvake;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.NumericUpDown numMinuutitNyt;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.NumericUpDown numTunnitNyt;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.NumericUpDown numPäivätNyt;
        public System.Windows.Forms.NumericUpDown numIlmoitusminuutit;
        private System.Windows.Forms.Label lblIlmoitusLoppu;
        private System.Windows.Forms.LinkLabel lnkIlmoitustesti;
        public System.Windows.Forms.CheckBox chkIlmoitus;
        private System.Windows.Forms.Label lblLopetusaika;
        public System.Windows.Forms.Panel pnlAikaNyt;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel pnlNapit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnMuokkaa;
        private System.Windows.Forms.Button btnPoista;
        private System.Windows.Forms.Button btnUusi;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ListBox lstAjat;
        public System.Windows.Forms.ComboBox ddlLinkitettyAjastin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip cmLisää;
        private System.Windows.Forms.ToolStripMenuItem miLisääBuff;
        private System.Windows.Forms.ToolStripMenuItem miLisääUusi;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem miLisääErotin;
        private System.Windows.Forms.Button btnResetoiNyt;
        public System.Windows.Forms.Panel pnlAjastin;
        public System.Windows.Forms.ComboBox ddlRyhmät;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem miKopioiValinnat;
        public System.Windows.Forms.CheckBox chkHiljainen;
        public System.Windows.Forms.CheckBox chkOhitaVaroitusaika;
        private System.Windows.Forms.Button btnMonista;
        private System.Windows.Forms.ColorDialog värivalinta;
        public System.Windows.Forms.CheckBox chkVäri;
        public System.Windows.Forms.Panel pnlVäri;
    }
}
