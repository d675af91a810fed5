namespace TSOTimer
{
    partial class frmMain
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
            this.tabSivut = new System.Windows.Forms.TabControl();
            this.tabAjastimet = new System.Windows.Forms.TabPage();
            this.pnlAjastimet = new System.Windows.Forms.Panel();
            this.lblOhje = new System.Windows.Forms.Label();
            this.pnlRyhmät = new System.Windows.Forms.FlowLayoutPanel();
            this.chkRyhmäKaikki = new TSOTimer.RyhmäCheckBox();
            this.chkRyhmäRyhmittelemättä = new TSOTimer.RyhmäCheckBox();
            this.chkRyhmäKäynnissä = new TSOTimer.RyhmäCheckBox();
            this.tabLaskuri = new System.Windows.Forms.TabPage();
            this.pnlLaskuri = new System.Windows.Forms.Panel();
            this.pbLaskuri = new System.Windows.Forms.PictureBox();
            this.lblLaskurirakennus = new System.Windows.Forms.Label();
            this.lblLaskuritaso = new System.Windows.Forms.Label();
            this.numLaskuritaso = new System.Windows.Forms.NumericUpDown();
            this.chkLaskuriPFB = new System.Windows.Forms.CheckBox();
            this.chkLaskuriNopeaDepo = new System.Windows.Forms.CheckBox();
            this.lblLaskuriTuotantoaika = new System.Windows.Forms.Label();
            this.numLaskuriTuotantosekunnit = new System.Windows.Forms.NumericUpDown();
            this.pnlLaskuriOtsikko = new System.Windows.Forms.Panel();
            this.lblOtsikkoAika = new System.Windows.Forms.Label();
            this.lblOtsikko1x = new System.Windows.Forms.Label();
            this.lblOtsikko2x = new System.Windows.Forms.Label();
            this.lblOtsikko3x = new System.Windows.Forms.Label();
            this.lblOtsikko4x = new System.Windows.Forms.Label();
            this.lblOtsikko5x = new System.Windows.Forms.Label();
            this.lblOtsikko22x = new System.Windows.Forms.Label();
            this.ucLaskurivi1 = new TSOTimer.ucLaskurivi();
            this.ucLaskurivi2 = new TSOTimer.ucLaskurivi();
            this.ucLaskurivi3 = new TSOTimer.ucLaskurivi();
            this.ucLaskurivi4 = new TSOTimer.ucLaskurivi();
            this.ucLaskurivi5 = new TSOTimer.ucLaskurivi();
            this.ucLaskurivi6 = new TSOTimer.ucLaskurivi();
            this.ucLaskurivi7 = new TSOTimer.ucLaskurivi();
            this.ucLaskurivi8 = new TSOTimer.ucLaskurivi();
            this.ucLaskurivi9 = new TSOTimer.ucLaskurivi();
            this.ucLaskurivi10 = new TSOTimer.ucLaskurivi();
            this.cmPäävalikko = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miMuokkaa = new System.Windows.Forms.ToolStripMenuItem();
            this.miMonista = new System.Windows.Forms.ToolStripMenuItem();
            this.miPoista = new System.Windows.Forms.ToolStripMenuItem();
            this.miSiirräRyhmään = new System.Windows.Forms.ToolStripMenuItem();
            this.miKiinnitä = new System.Windows.Forms.ToolStripMenuItem();
            this.miKopioiVäri = new System.Windows.Forms.ToolStripMenuItem();
            this.miLiitäVäri = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miLisääVakio = new System.Windows.Forms.ToolStripMenuItem();
            this.miLisääMukautettu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.miJärjestäNimi = new System.Windows.Forms.ToolStripMenuItem();
            this.miJärjestäTila = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.miRyhmät = new System.Windows.Forms.ToolStripMenuItem();
            this.miAsetukset = new System.Windows.Forms.ToolStripMenuItem();
            this.miKieli = new System.Windows.Forms.ToolStripMenuItem();
            this.miTummatila = new System.Windows.Forms.ToolStripMenuItem();
            this.miAutoStart = new System.Windows.Forms.ToolStripMenuItem();
            this.miDND = new System.Windows.Forms.ToolStripMenuItem();
            this.miTietoja = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.miLopeta = new System.Windows.Forms.ToolStripMenuItem();
            this.cmTorkku = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmIlmoitusalue = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miNäytä = new System.Windows.Forms.ToolStripMenuItem();
            this.miDNDIlmoitusalue = new System.Windows.Forms.ToolStripMenuItem();
            this.miLopetaIlmoitusalue = new System.Windows.Forms.ToolStripMenuItem();
            this.niKuvake = new System.Windows.Forms.NotifyIcon(this.components);
            this.tmrPäivitys = new System.Windows.Forms.Timer(this.components);
            this.vihjeteksti = new System.Windows.Forms.ToolTip(this.components);
            this.tabSivut.SuspendLayout();
            this.tabAjastimet.SuspendLayout();
            this.pnlAjastimet.SuspendLayout();
            this.pnlRyhmät.SuspendLayout();
            this.tabLaskuri.SuspendLayout();
            this.pnlLaskuri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLaskuri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLaskuritaso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLaskuriTuotantosekunnit)).BeginInit();
            this.pnlLaskuriOtsikko.SuspendLayout();
            this.cmPäävalikko.SuspendLayout();
            this.cmIlmoitusalue.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSivut
            // 
            this.tabSivut.Controls.Add(this.tabAjastimet);
            this.tabSivut.Controls.Add(this.tabLaskuri);
            this.tabSivut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSivut.Location = new System.Drawing.Point(0, 0);
            this.tabSivut.Name = "tabSivut";
            this.tabSivut.SelectedIndex = 0;
            this.tabSivut.Size = new System.Drawing.Size(700, 480);
            this.tabSivut.TabIndex = 0;
            // 
            // tabAjastimet
            // 
            this.tabAjastimet.Controls.Add(this.pnlAjastimet);
            this.tabAjastimet.Controls.Add(this.pnlRyhmät);
            this.tabAjastimet.Location = new System.Drawing.Point(4, 22);
            this.tabAjastimet.Name = "tabAjastimet";
            this.tabAjastimet.Size = new System.Drawing.Size(692, 454);
            this.tabAjastimet.TabIndex = 0;
            this.tabAjastimet.Text = "K:windowTimer.Title";
            // 
            // pnlAjastimet
            // 
            this.pnlAjastimet.AutoScroll = true;
            this.pnlAjastimet.Controls.Add(this.lblOhje);
            this.pnlAjastimet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAjastimet.Location = new System.Drawing.Point(0, 30);
            this.pnlAjastimet.Name = "pnlAjastimet";
            this.pnlAjastimet.Size = new System.Drawing.Size(692, 424);
            this.pnlAjastimet.TabIndex = 1;
            this.pnlAjastimet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlAjastimet_MouseUp);
            // 
            // lblOhje
            // 
            this.lblOhje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOhje.ForeColor = System.Drawing.Color.Gray;
            this.lblOhje.Location = new System.Drawing.Point(0, 0);
            this.lblOhje.Name = "lblOhje";
            this.lblOhje.Size = new System.Drawing.Size(692, 424);
            this.lblOhje.TabIndex = 0;
            this.lblOhje.Text = "K:windowMain.RightClick";
            this.lblOhje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOhje.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlAjastimet_MouseUp);
            // 
            // pnlRyhmät
            // 
            this.pnlRyhmät.AutoSize = true;
            this.pnlRyhmät.Controls.Add(this.chkRyhmäKaikki);
            this.pnlRyhmät.Controls.Add(this.chkRyhmäRyhmittelemättä);
            this.pnlRyhmät.Controls.Add(this.chkRyhmäKäynnissä);
            this.pnlRyhmät.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRyhmät.Location = new System.Drawing.Point(0, 0);
            this.pnlRyhmät.Name = "pnlRyhmät";
            this.pnlRyhmät.Size = new System.Drawing.Size(692, 30);
            this.pnlRyhmät.TabIndex = 0;
            // 
            // chkRyhmäKaikki
            // 
            this.chkRyhmäKaikki.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRyhmäKaikki.AutoSize = true;
            this.chkRyhmäKaikki.Name = "chkRyhmäKaikki";
            this.chkRyhmäKaikki.TabIndex = 0;
            this.chkRyhmäKaikki.Tag = "*";
            this.chkRyhmäKaikki.Text = "K:groups.All";
            this.chkRyhmäKaikki.CheckedChanged += new System.EventHandler(this.chkRyhmä_CheckedChanged);
            // 
            // chkRyhmäRyhmittelemättä
            // 
            this.chkRyhmäRyhmittelemättä.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRyhmäRyhmittelemättä.AutoSize = true;
            this.chkRyhmäRyhmittelemättä.Name = "chkRyhmäRyhmittelemättä";
            this.chkRyhmäRyhmittelemättä.TabIndex = 1;
            this.chkRyhmäRyhmittelemättä.Tag = "";
            this.chkRyhmäRyhmittelemättä.Text = "K:groups.Ungrouped";
            this.chkRyhmäRyhmittelemättä.CheckedChanged += new System.EventHandler(this.chkRyhmä_CheckedChanged);
            // 
            // chkRyhmäKäynnissä
            // 
            this.chkRyhmäKäynnissä.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRyhmäKäynnissä.AutoSize = true;
            this.chkRyhmäKäynnissä.Name = "chkRyhmäKäynnissä";
            this.chkRyhmäKäynnissä.TabIndex = 2;
            this.chkRyhmäKäynnissä.Tag = "+";
            this.chkRyhmäKäynnissä.Text = "K:groups.Running";
            this.chkRyhmäKäynnissä.CheckedChanged += new System.EventHandler(this.chkRyhmä_CheckedChanged);
            // 
            // tabLaskuri
            // 
            this.tabLaskuri.AutoScroll = true;
            this.tabLaskuri.Controls.Add(this.ucLaskurivi10);
            this.tabLaskuri.Controls.Add(this.ucLaskurivi9);
            this.tabLaskuri.Controls.Add(this.ucLaskurivi8);
            this.tabLaskuri.Controls.Add(this.ucLaskurivi7);
            this.tabLaskuri.Controls.Add(this.ucLaskurivi6);
            this.tabLaskuri.Controls.Add(this.ucLaskurivi5);
            this.tabLaskuri.Controls.Add(this.ucLaskurivi4);
            this.tabLaskuri.Controls.Add(this.ucLaskurivi3);
            this.tabLaskuri.Controls.Add(this.ucLaskurivi2);
            this.tabLaskuri.Controls.Add(this.ucLaskurivi1);
            this.tabLaskuri.Controls.Add(this.pnlLaskuriOtsikko);
            this.tabLaskuri.Controls.Add(this.pnlLaskuri);
            this.tabLaskuri.Location = new System.Drawing.Point(4, 22);
            this.tabLaskuri.Name = "tabLaskuri";
            this.tabLaskuri.Size = new System.Drawing.Size(692, 454);
            this.tabLaskuri.TabIndex = 1;
            this.tabLaskuri.Text = "K:bufftype.Production";
            // 
            // pnlLaskuri
            // 
            this.pnlLaskuri.Controls.Add(this.pbLaskuri);
            this.pnlLaskuri.Controls.Add(this.lblLaskurirakennus);
            this.pnlLaskuri.Controls.Add(this.lblLaskuritaso);
            this.pnlLaskuri.Controls.Add(this.numLaskuritaso);
            this.pnlLaskuri.Controls.Add(this.chkLaskuriPFB);
            this.pnlLaskuri.Controls.Add(this.chkLaskuriNopeaDepo);
            this.pnlLaskuri.Controls.Add(this.lblLaskuriTuotantoaika);
            this.pnlLaskuri.Controls.Add(this.numLaskuriTuotantosekunnit);
            this.pnlLaskuri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLaskuri.Location = new System.Drawing.Point(0, 0);
            this.pnlLaskuri.Name = "pnlLaskuri";
            this.pnlLaskuri.Size = new System.Drawing.Size(692, 56);
            this.pnlLaskuri.TabIndex = 0;
            // 
            // pbLaskuri
            // 
            this.pbLaskuri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLaskuri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLaskuri.Location = new System.Drawing.Point(5, 5);
            this.pbLaskuri.Name = "pbLaskuri";
            this.pbLaskuri.Size = new System.Drawing.Size(44, 44);
            this.pbLaskuri.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLaskuri.TabIndex = 0;
            this.pbLaskuri.TabStop = false;
            this.pbLaskuri.Click += new System.EventHandler(this.pbLaskuri_Click);
            // 
            // lblLaskurirakennus
            // 
            this.lblLaskurirakennus.AutoSize = true;
            this.lblLaskurirakennus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLaskurirakennus.Location = new System.Drawing.Point(55, 5);
            this.lblLaskurirakennus.Name = "lblLaskurirakennus";
            this.lblLaskurirakennus.TabIndex = 1;
            this.lblLaskurirakennus.Text = "-";
            // 
            // lblLaskuritaso
            // 
            this.lblLaskuritaso.AutoSize = true;
            this.lblLaskuritaso.Location = new System.Drawing.Point(55, 29);
            this.lblLaskuritaso.Name = "lblLaskuritaso";
            this.lblLaskuritaso.TabIndex = 2;
            this.lblLaskuritaso.Text = "K:global.Level";
            // 
            // numLaskuritaso
            // 
            this.numLaskuritaso.Location = new System.Drawing.Point(120, 27);
            this.numLaskuritaso.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numLaskuritaso.Name = "numLaskuritaso";
            this.numLaskuritaso.Size = new System.Drawing.Size(45, 20);
            this.numLaskuritaso.TabIndex = 3;
            this.numLaskuritaso.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numLaskuritaso.ValueChanged += new System.EventHandler(this.LaskuriMuuttui);
            // 
            // chkLaskuriPFB
            // 
            this.chkLaskuriPFB.AutoSize = true;
            this.chkLaskuriPFB.Location = new System.Drawing.Point(180, 28);
            this.chkLaskuriPFB.Name = "chkLaskuriPFB";
            this.chkLaskuriPFB.TabIndex = 4;
            this.chkLaskuriPFB.Text = "K:bufftype.PFB";
            this.vihjeteksti.SetToolTip(this.chkLaskuriPFB, "K:bufftype.PFBDesc");
            this.chkLaskuriPFB.CheckedChanged += new System.EventHandler(this.LaskuriMuuttui);
            // 
            // chkLaskuriNopeaDepo
            // 
            this.chkLaskuriNopeaDepo.AutoSize = true;
            this.chkLaskuriNopeaDepo.Location = new System.Drawing.Point(250, 28);
            this.chkLaskuriNopeaDepo.Name = "chkLaskuriNopeaDepo";
            this.chkLaskuriNopeaDepo.TabIndex = 5;
            this.chkLaskuriNopeaDepo.Text = "K:global.FastDepo";
            this.chkLaskuriNopeaDepo.CheckedChanged += new System.EventHandler(this.LaskuriMuuttui);
            // 
            // lblLaskuriTuotantoaika
            // 
            this.lblLaskuriTuotantoaika.AutoSize = true;
            this.lblLaskuriTuotantoaika.Location = new System.Drawing.Point(400, 29);
            this.lblLaskuriTuotantoaika.Name = "lblLaskuriTuotantoaika";
            this.lblLaskuriTuotantoaika.TabIndex = 6;
            this.lblLaskuriTuotantoaika.Text = "K:bufftype.Production";
            // 
            // numLaskuriTuotantosekunnit
            // 
            this.numLaskuriTuotantosekunnit.Location = new System.Drawing.Point(559, 27);
            this.numLaskuriTuotantosekunnit.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numLaskuriTuotantosekunnit.Name = "numLaskuriTuotantosekunnit";
            this.numLaskuriTuotantosekunnit.Size = new System.Drawing.Size(70, 20);
            this.numLaskuriTuotantosekunnit.TabIndex = 7;
            this.numLaskuriTuotantosekunnit.ValueChanged += new System.EventHandler(this.LaskuriMuuttui);
            // 
            // pnlLaskuriOtsikko
            // 
            this.pnlLaskuriOtsikko.Controls.Add(this.lblOtsikkoAika);
            this.pnlLaskuriOtsikko.Controls.Add(this.lblOtsikko1x);
            this.pnlLaskuriOtsikko.Controls.Add(this.lblOtsikko2x);
            this.pnlLaskuriOtsikko.Controls.Add(this.lblOtsikko3x);
            this.pnlLaskuriOtsikko.Controls.Add(this.lblOtsikko4x);
            this.pnlLaskuriOtsikko.Controls.Add(this.lblOtsikko5x);
            this.pnlLaskuriOtsikko.Controls.Add(this.lblOtsikko22x);
            this.pnlLaskuriOtsikko.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLaskuriOtsikko.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlLaskuriOtsikko.Name = "pnlLaskuriOtsikko";
            this.pnlLaskuriOtsikko.Size = new System.Drawing.Size(692, 22);
            this.pnlLaskuriOtsikko.TabIndex = 1;
            // 
            // lblOtsikkoAika .. lblOtsikko22x
            // 
            this.lblOtsikkoAika.AutoSize = true;
            this.lblOtsikkoAika.Location = new System.Drawing.Point(-1, 5);
            this.lblOtsikkoAika.Text = "K:global.Time";
            this.lblOtsikko1x.AutoSize = true;
            this.lblOtsikko1x.Location = new System.Drawing.Point(229, 5);
            this.lblOtsikko1x.Text = "1x";
            this.lblOtsikko2x.AutoSize = true;
            this.lblOtsikko2x.Location = new System.Drawing.Point(295, 5);
            this.lblOtsikko2x.Text = "2x";
            this.lblOtsikko3x.AutoSize = true;
            this.lblOtsikko3x.Location = new System.Drawing.Point(361, 5);
            this.lblOtsikko3x.Text = "3x";
            this.lblOtsikko4x.AutoSize = true;
            this.lblOtsikko4x.Location = new System.Drawing.Point(427, 5);
            this.lblOtsikko4x.Text = "4x";
            this.lblOtsikko5x.AutoSize = true;
            this.lblOtsikko5x.Location = new System.Drawing.Point(493, 5);
            this.lblOtsikko5x.Text = "5x";
            this.lblOtsikko22x.AutoSize = true;
            this.lblOtsikko22x.Location = new System.Drawing.Point(559, 5);
            this.lblOtsikko22x.Text = "22x";
            // 
            // ucLaskurivi1 .. ucLaskurivi10
            // 
            this.ucLaskurivi1.Aikatyyppi = TSOTimer.ucLaskurivi.Tyyppi.Neljäsosa;
            this.ucLaskurivi1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucLaskurivi1.Name = "ucLaskurivi1";
            this.ucLaskurivi2.Aikatyyppi = TSOTimer.ucLaskurivi.Tyyppi.Puolipäivää;
            this.ucLaskurivi2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucLaskurivi2.Name = "ucLaskurivi2";
            this.ucLaskurivi3.Aikatyyppi = TSOTimer.ucLaskurivi.Tyyppi.Päivä;
            this.ucLaskurivi3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucLaskurivi3.Name = "ucLaskurivi3";
            this.ucLaskurivi4.Aikatyyppi = TSOTimer.ucLaskurivi.Tyyppi.Päiviä4;
            this.ucLaskurivi4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucLaskurivi4.Name = "ucLaskurivi4";
            this.ucLaskurivi5.Aikatyyppi = TSOTimer.ucLaskurivi.Tyyppi.Viikko;
            this.ucLaskurivi5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucLaskurivi5.Name = "ucLaskurivi5";
            this.ucLaskurivi6.Aikatyyppi = TSOTimer.ucLaskurivi.Tyyppi.Päiviä21;
            this.ucLaskurivi6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucLaskurivi6.Name = "ucLaskurivi6";
            this.ucLaskurivi7.Aikatyyppi = TSOTimer.ucLaskurivi.Tyyppi.Päiviä28;
            this.ucLaskurivi7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucLaskurivi7.Name = "ucLaskurivi7";
            this.ucLaskurivi8.Aikatyyppi = TSOTimer.ucLaskurivi.Tyyppi.ValittuAika;
            this.ucLaskurivi8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucLaskurivi8.Name = "ucLaskurivi8";
            this.ucLaskurivi9.Aikatyyppi = TSOTimer.ucLaskurivi.Tyyppi.ValittuAikaväli;
            this.ucLaskurivi9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucLaskurivi9.Name = "ucLaskurivi9";
            this.ucLaskurivi10.Aikatyyppi = TSOTimer.ucLaskurivi.Tyyppi.NytAikaväliin;
            this.ucLaskurivi10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucLaskurivi10.Name = "ucLaskurivi10";
            // 
            // cmPäävalikko
            // 
            this.cmPäävalikko.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miMuokkaa,
            this.miMonista,
            this.miPoista,
            this.miSiirräRyhmään,
            this.miKiinnitä,
            this.miKopioiVäri,
            this.miLiitäVäri,
            this.toolStripMenuItem1,
            this.miLisääVakio,
            this.miLisääMukautettu,
            this.toolStripMenuItem2,
            this.miJärjestäNimi,
            this.miJärjestäTila,
            this.toolStripMenuItem3,
            this.miRyhmät,
            this.miAsetukset,
            this.miKieli,
            this.miTummatila,
            this.miAutoStart,
            this.miDND,
            this.miTietoja,
            this.toolStripMenuItem4,
            this.miLopeta});
            this.cmPäävalikko.Name = "cmPäävalikko";
            this.cmPäävalikko.Opening += new System.ComponentModel.CancelEventHandler(this.cmPäävalikko_Opening);
            this.miMuokkaa.Text = "K:global.ButtonEdit...";
            this.miMuokkaa.Click += new System.EventHandler(this.miMuokkaa_Click);
            this.miMonista.Text = "K:global.ButtonDuplicate";
            this.miMonista.Click += new System.EventHandler(this.miMonista_Click);
            this.miPoista.Text = "K:global.ButtonDelete";
            this.miPoista.Click += new System.EventHandler(this.miPoista_Click);
            this.miSiirräRyhmään.Text = "K:windowMain.SetGroup";
            this.miKiinnitä.Text = "K:windowMain.PinTimer";
            this.miKiinnitä.Click += new System.EventHandler(this.miKiinnitä_Click);
            this.miKopioiVäri.Text = "K:windowMain.ColorCopy";
            this.miKopioiVäri.Click += new System.EventHandler(this.miKopioiVäri_Click);
            this.miLiitäVäri.Text = "K:windowMain.ColorPaste";
            this.miLiitäVäri.Click += new System.EventHandler(this.miLiitäVäri_Click);
            this.miLisääVakio.Text = "K:windowMain.AddStandard...";
            this.miLisääVakio.Click += new System.EventHandler(this.miLisääVakio_Click);
            this.miLisääMukautettu.Text = "K:windowMain.AddCustom...";
            this.miLisääMukautettu.Click += new System.EventHandler(this.miLisääMukautettu_Click);
            this.miJärjestäNimi.Text = "K:windowMain.SortName";
            this.miJärjestäNimi.Click += new System.EventHandler(this.miJärjestä_Click);
            this.miJärjestäTila.Text = "K:windowMain.SortStatus";
            this.miJärjestäTila.Click += new System.EventHandler(this.miJärjestä_Click);
            this.miRyhmät.Text = "K:groups.Title...";
            this.miRyhmät.Click += new System.EventHandler(this.miRyhmät_Click);
            this.miAsetukset.Text = "K:windowSettings.Title...";
            this.miAsetukset.Click += new System.EventHandler(this.miAsetukset_Click);
            this.miKieli.Text = "K:windowMain.Language";
            this.miTummatila.Text = "K:windowMain.DarkMode";
            this.miTummatila.Click += new System.EventHandler(this.miTummatila_Click);
            this.miAutoStart.Text = "K:windowMain.AutoStart";
            this.miAutoStart.Click += new System.EventHandler(this.miAutoStart_Click);
            this.miDND.Text = "K:windowMain.DND";
            this.miDND.Click += new System.EventHandler(this.miDND_Click);
            this.miTietoja.Text = "K:windowMain.About...";
            this.miTietoja.Click += new System.EventHandler(this.miTietoja_Click);
            this.miLopeta.Text = "K:windowMain.Exit";
            this.miLopeta.Click += new System.EventHandler(this.miLopeta_Click);
            // 
            // cmTorkku
            // 
            this.cmTorkku.Name = "cmTorkku";
            // 
            // cmIlmoitusalue
            // 
            this.cmIlmoitusalue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNäytä,
            this.miDNDIlmoitusalue,
            this.miLopetaIlmoitusalue});
            this.cmIlmoitusalue.Name = "cmIlmoitusalue";
            this.miNäytä.Text = "K:windowMain.Show";
            this.miNäytä.Click += new System.EventHandler(this.miNäytä_Click);
            this.miDNDIlmoitusalue.Text = "K:windowMain.DND";
            this.miDNDIlmoitusalue.Click += new System.EventHandler(this.miDND_Click);
            this.miLopetaIlmoitusalue.Text = "K:windowMain.Exit";
            this.miLopetaIlmoitusalue.Click += new System.EventHandler(this.miLopeta_Click);
            // 
            // niKuvake
            // 
            this.niKuvake.ContextMenuStrip = this.cmIlmoitusalue;
            this.niKuvake.Visible = true;
            this.niKuvake.DoubleClick += new System.EventHandler(this.miNäytä_Click);
            // 
            // tmrPäivitys
            // 
            this.tmrPäivitys.Enabled = true;
            this.tmrPäivitys.Interval = 1000;
            this.tmrPäivitys.Tick += new System.EventHandler(this.tmrPäivitys_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Controls.Add(this.tabSivut);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(360, 200);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TSOTimer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.tabSivut.ResumeLayout(false);
            this.tabAjastimet.ResumeLayout(false);
            this.tabAjastimet.PerformLayout();
            this.pnlAjastimet.ResumeLayout(false);
            this.pnlRyhmät.ResumeLayout(false);
            this.pnlRyhmät.PerformLayout();
            this.tabLaskuri.ResumeLayout(false);
            this.pnlLaskuri.ResumeLayout(false);
            this.pnlLaskuri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLaskuri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLaskuritaso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLaskuriTuotantosekunnit)).EndInit();
            this.pnlLaskuriOtsikko.ResumeLayout(false);
            this.pnlLaskuriOtsikko.PerformLayout();
            this.cmPäävalikko.ResumeLayout(false);
            this.cmIlmoitusalue.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabSivut;
        private System.Windows.Forms.TabPage tabAjastimet;
        public System.Windows.Forms.Panel pnlAjastimet;
        private System.Windows.Forms.Label lblOhje;
        public System.Windows.Forms.FlowLayoutPanel pnlRyhmät;
        public TSOTimer.RyhmäCheckBox chkRyhmäKaikki;
        public TSOTimer.RyhmäCheckBox chkRyhmäRyhmittelemättä;
        public TSOTimer.RyhmäCheckBox chkRyhmäKäynnissä;
        private System.Windows.Forms.TabPage tabLaskuri;
        private System.Windows.Forms.Panel pnlLaskuri;
        public System.Windows.Forms.PictureBox pbLaskuri;
        public System.Windows.Forms.Label lblLaskurirakennus;
        private System.Windows.Forms.Label lblLaskuritaso;
        public System.Windows.Forms.NumericUpDown numLaskuritaso;
        public System.Windows.Forms.CheckBox chkLaskuriPFB;
        public System.Windows.Forms.CheckBox chkLaskuriNopeaDepo;
        private System.Windows.Forms.Label lblLaskuriTuotantoaika;
        public System.Windows.Forms.NumericUpDown numLaskuriTuotantosekunnit;
        private System.Windows.Forms.Panel pnlLaskuriOtsikko;
        private System.Windows.Forms.Label lblOtsikkoAika;
        private System.Windows.Forms.Label lblOtsikko1x;
        private System.Windows.Forms.Label lblOtsikko2x;
        private System.Windows.Forms.Label lblOtsikko3x;
        private System.Windows.Forms.Label lblOtsikko4x;
        private System.Windows.Forms.Label lblOtsikko5x;
        private System.Windows.Forms.Label lblOtsikko22x;
        public TSOTimer.ucLaskurivi ucLaskurivi1;
        public TSOTimer.ucLaskurivi ucLaskurivi2;
        public TSOTimer.ucLaskurivi ucLaskurivi3;
        public TSOTimer.ucLaskurivi ucLaskurivi4;
        public TSOTimer.ucLaskurivi ucLaskurivi5;
        public TSOTimer.ucLaskurivi ucLaskurivi6;
        public TSOTimer.ucLaskurivi ucLaskurivi7;
        public TSOTimer.ucLaskurivi ucLaskurivi8;
        public TSOTimer.ucLaskurivi ucLaskurivi9;
        public TSOTimer.ucLaskurivi ucLaskurivi10;
        public System.Windows.Forms.ContextMenuStrip cmPäävalikko;
        public System.Windows.Forms.ToolStripMenuItem miMuokkaa;
        public System.Windows.Forms.ToolStripMenuItem miMonista;
        public System.Windows.Forms.ToolStripMenuItem miPoista;
        public System.Windows.Forms.ToolStripMenuItem miSiirräRyhmään;
        public System.Windows.Forms.ToolStripMenuItem miKiinnitä;
        public System.Windows.Forms.ToolStripMenuItem miKopioiVäri;
        public System.Windows.Forms.ToolStripMenuItem miLiitäVäri;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem miLisääVakio;
        public System.Windows.Forms.ToolStripMenuItem miLisääMukautettu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem miJärjestäNimi;
        public System.Windows.Forms.ToolStripMenuItem miJärjestäTila;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        public System.Windows.Forms.ToolStripMenuItem miRyhmät;
        public System.Windows.Forms.ToolStripMenuItem miAsetukset;
        public System.Windows.Forms.ToolStripMenuItem miKieli;
        public System.Windows.Forms.ToolStripMenuItem miTummatila;
        public System.Windows.Forms.ToolStripMenuItem miAutoStart;
        public System.Windows.Forms.ToolStripMenuItem miDND;
        public System.Windows.Forms.ToolStripMenuItem miTietoja;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        public System.Windows.Forms.ToolStripMenuItem miLopeta;
        public System.Windows.Forms.ContextMenuStrip cmTorkku;
        private System.Windows.Forms.ContextMenuStrip cmIlmoitusalue;
        private System.Windows.Forms.ToolStripMenuItem miNäytä;
        public System.Windows.Forms.ToolStripMenuItem miDNDIlmoitusalue;
        private System.Windows.Forms.ToolStripMenuItem miLopetaIlmoitusalue;
        public System.Windows.Forms.NotifyIcon niKuvake;
        private System.Windows.Forms.Timer tmrPäivitys;
        private System.Windows.Forms.ToolTip vihjeteksti;
    }
}
