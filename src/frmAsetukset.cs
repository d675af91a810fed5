/*
 * Runs a settings dialog over the shared Asetustiedosto.asetukset object. On Load it copies the
 * stored alert sound, extra minutes and two optional daily time windows into the controls. Only
 * the OK button writes them back; Cancel closes without touching the settings. Each checkbox
 * enables or disables its own pair of time pickers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace TSOTimer
{
    public class frmAsetukset : System.Windows.Forms.Form
    {
        private IContainer components;
        public TextBox edtÄäni;
        private OpenFileDialog dlgAvaa;
        private Panel panel1;
        private Label label1;
        private Button btnPeru;
        private Button btnTallenna;
        private CheckBox chkÄäni;
        private Button btnÄäni;
        private Button btnVakioSoitaÄäni;
        private Label lblIlmoitusLoppu;
        public NumericUpDown numLisäminuutit;
        private CheckBox chkDNDAika;
        public DateTimePicker dtpDND1;
        private Label label2;
        public DateTimePicker dtpDND2;
        public DateTimePicker dtpVaroitus2;
        private Label label3;
        public DateTimePicker dtpVaroitus1;
        private CheckBox chkVaroitusaika;

        public frmAsetukset()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the controls it works on exist only from
            // then on.
            Käännökset.KäännäLomake(this);
        }

        /// <summary>
        /// The OK button has DialogResult.OK, so this handler runs and then the dialog closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The path is stored only when the box is checked and the trimmed path names an
            // existing file; otherwise it is cleared.
            if (chkÄäni.Checked && File.Exists(edtÄäni.Text.Trim()))
                Asetustiedosto.asetukset.hälytysääni = edtÄäni.Text.Trim();
            else
                Asetustiedosto.asetukset.hälytysääni = "";

            // The control limits this value to 0–60.
            Asetustiedosto.asetukset.lisäminuutit = numLisäminuutit.Value.ToInt();

            Asetustiedosto.asetukset.dndAjastettu = chkDNDAika.Checked;
            // When unchecked, the earlier start and end times stay in the settings as they were.
            if (chkDNDAika.Checked)
            {
                // Only the picker's hour and minute are kept, placed on today's date.
                Asetustiedosto.asetukset.dndAlku = DateTime.Today.AddHours(dtpDND1.Value.Hour).AddMinutes(dtpDND1.Value.Minute);
                // Steps minute by minute from start+1 until hour and minute match the end picker,
                // so the end is always after the start and within 24 hours; for example,
                // 22:00–08:00 ends at 08:00 the next day after 600 steps, and equal times give
                // exactly 24 hours.
                Asetustiedosto.asetukset.dndLoppu = Asetustiedosto.asetukset.dndAlku.AddMinutes(1);
                while ((Asetustiedosto.asetukset.dndLoppu.Hour != dtpDND2.Value.Hour) ||
                       (Asetustiedosto.asetukset.dndLoppu.Minute != dtpDND2.Value.Minute))
                    Asetustiedosto.asetukset.dndLoppu = Asetustiedosto.asetukset.dndLoppu.AddMinutes(1);
            }
            Asetustiedosto.asetukset.loppuaikavaroitus = chkVaroitusaika.Checked;
            if (chkVaroitusaika.Checked)
            {
                // Same stepping as the window above; for example, 00:00–06:00 ends at 06:00 on the
                // same day.
                Asetustiedosto.asetukset.varoitusAlku = DateTime.Today.AddHours(dtpVaroitus1.Value.Hour).AddMinutes(dtpVaroitus1.Value.Minute);
                Asetustiedosto.asetukset.varoitusLoppu = Asetustiedosto.asetukset.varoitusAlku.AddMinutes(1);
                while ((Asetustiedosto.asetukset.varoitusLoppu.Hour != dtpVaroitus2.Value.Hour) ||
                       (Asetustiedosto.asetukset.varoitusLoppu.Minute != dtpVaroitus2.Value.Minute))
                    Asetustiedosto.asetukset.varoitusLoppu = Asetustiedosto.asetukset.varoitusLoppu.AddMinutes(1);
            }
        }

        /// <summary>
        /// Controls whose setting is off keep their designer defaults of 1 minute, 22:00–08:00 and
        /// 00:00–06:00.
        /// </summary>
        private void frmAsetukset_Load(object sender, EventArgs e)
        {
            if (File.Exists(Asetustiedosto.asetukset.hälytysääni))
            {
                chkÄäni.Checked = true;
                edtÄäni.Text = Asetustiedosto.asetukset.hälytysääni;
            }

            numLisäminuutit.Value = Asetustiedosto.asetukset.lisäminuutit;

            if (Asetustiedosto.asetukset.dndAjastettu)
            {
                // Setting Checked raises CheckedChanged, which enables the pickers.
                chkDNDAika.Checked = true;
                dtpDND1.Value = Asetustiedosto.asetukset.dndAlku;
                dtpDND2.Value = Asetustiedosto.asetukset.dndLoppu;
            }

            if (Asetustiedosto.asetukset.loppuaikavaroitus)
            {
                chkVaroitusaika.Checked = true;
                dtpVaroitus1.Value = Asetustiedosto.asetukset.varoitusAlku;
                dtpVaroitus2.Value = Asetustiedosto.asetukset.varoitusLoppu;
            }
        }

        private void btnÄäni_Click(object sender, System.EventArgs e)
        {
            // Points the dialog at the Windows media folder only if no folder is set yet and that
            // folder exists.
            if (dlgAvaa.InitialDirectory == "")
                if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Windows) + "/media/"))
                    dlgAvaa.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Windows) + "/media/";

            if (dlgAvaa.ShowDialog() == DialogResult.OK)
            {
                // Picking a file turns the custom sound on as well.
                chkÄäni.Checked = true;
                edtÄäni.Text = dlgAvaa.FileName;
            }
        }

        private void btnVakioSoitaÄäni_Click(object sender, EventArgs e)
        {
            // Nothing plays unless the trimmed path exists.
            if (File.Exists(edtÄäni.Text.Trim()))
                using (SoundPlayer palaute = new SoundPlayer(edtÄäni.Text.Trim()))
                    palaute.Play();
        }

        private void chkDNDAika_CheckedChanged(object sender, EventArgs e)
        {
            dtpDND1.Enabled = dtpDND2.Enabled = chkDNDAika.Checked;
        }

        private void chkVaroitusaika_CheckedChanged(object sender, EventArgs e)
        {
            dtpVaroitus1.Enabled = dtpVaroitus2.Enabled = chkVaroitusaika.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.edtÄäni = new TextBox();
            this.dlgAvaa = new OpenFileDialog();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.btnPeru = new Button();
            this.btnTallenna = new Button();
            this.chkÄäni = new CheckBox();
            this.btnÄäni = new Button();
            this.btnVakioSoitaÄäni = new Button();
            this.lblIlmoitusLoppu = new Label();
            this.numLisäminuutit = new NumericUpDown();
            this.chkDNDAika = new CheckBox();
            this.dtpDND1 = new DateTimePicker();
            this.label2 = new Label();
            this.dtpDND2 = new DateTimePicker();
            this.dtpVaroitus2 = new DateTimePicker();
            this.label3 = new Label();
            this.dtpVaroitus1 = new DateTimePicker();
            this.chkVaroitusaika = new CheckBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.numLisäminuutit)).BeginInit();
            this.SuspendLayout();
            //
            // edtÄäni
            //
            this.edtÄäni.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.edtÄäni.BackColor = SystemColors.ButtonFace;
            this.edtÄäni.Enabled = false;
            this.edtÄäni.Location = new Point(12, 34);
            this.edtÄäni.Name = "edtÄäni";
            this.edtÄäni.ReadOnly = true;
            this.edtÄäni.Size = new Size(293, 20);
            this.edtÄäni.TabIndex = 14;
            //
            // dlgAvaa
            //
            this.dlgAvaa.DefaultExt = "wav";
            this.dlgAvaa.Filter = "*.WAV|*.wav";
            this.dlgAvaa.Title = "*.WAV";
            //
            // panel1
            //
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnPeru);
            this.panel1.Controls.Add(this.btnTallenna);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 237);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(368, 45);
            this.panel1.TabIndex = 61;
            //
            // label1
            //
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Dock = DockStyle.Top;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(368, 2);
            this.label1.TabIndex = 46;
            //
            // btnPeru
            //
            this.btnPeru.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnPeru.DialogResult = DialogResult.Cancel;
            this.btnPeru.Location = new Point(282, 11);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new Size(75, 23);
            this.btnPeru.TabIndex = 1;
            this.btnPeru.Text = "K:global.ButtonCancel";
            this.btnPeru.UseVisualStyleBackColor = true;
            //
            // btnTallenna
            //
            this.btnTallenna.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnTallenna.DialogResult = DialogResult.OK;
            this.btnTallenna.Location = new Point(201, 11);
            this.btnTallenna.Name = "btnTallenna";
            this.btnTallenna.Size = new Size(75, 23);
            this.btnTallenna.TabIndex = 0;
            this.btnTallenna.Text = "K:global.ButtonOK";
            this.btnTallenna.UseVisualStyleBackColor = true;
            this.btnTallenna.Click += new EventHandler(this.btnOK_Click);
            //
            // chkÄäni
            //
            this.chkÄäni.AutoSize = true;
            this.chkÄäni.Location = new Point(12, 14);
            this.chkÄäni.Name = "chkÄäni";
            this.chkÄäni.Size = new Size(169, 17);
            this.chkÄäni.TabIndex = 0;
            this.chkÄäni.Text = "K:windowSettings.CustomAlert";
            this.chkÄäni.UseVisualStyleBackColor = true;
            //
            // btnÄäni
            //
            this.btnÄäni.Location = new Point(307, 33);
            this.btnÄäni.Name = "btnÄäni";
            this.btnÄäni.Size = new Size(24, 22);
            this.btnÄäni.TabIndex = 1;
            this.btnÄäni.Text = "...";
            this.btnÄäni.UseVisualStyleBackColor = true;
            this.btnÄäni.Click += new EventHandler(this.btnÄäni_Click);
            //
            // btnVakioSoitaÄäni
            //
            this.btnVakioSoitaÄäni.Location = new Point(333, 33);
            this.btnVakioSoitaÄäni.Name = "btnVakioSoitaÄäni";
            this.btnVakioSoitaÄäni.Size = new Size(24, 22);
            this.btnVakioSoitaÄäni.TabIndex = 2;
            this.btnVakioSoitaÄäni.Text = "▶ ";
            this.btnVakioSoitaÄäni.UseVisualStyleBackColor = true;
            this.btnVakioSoitaÄäni.Click += new EventHandler(this.btnVakioSoitaÄäni_Click);
            //
            // lblIlmoitusLoppu
            //
            this.lblIlmoitusLoppu.AutoSize = true;
            this.lblIlmoitusLoppu.Location = new Point(9, 64);
            this.lblIlmoitusLoppu.Name = "lblIlmoitusLoppu";
            this.lblIlmoitusLoppu.Size = new Size(155, 13);
            this.lblIlmoitusLoppu.TabIndex = 65;
            this.lblIlmoitusLoppu.Text = "K:windowSettings.ExtraMinutes";
            //
            // numLisäminuutit
            //
            this.numLisäminuutit.Location = new Point(12, 80);
            this.numLisäminuutit.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numLisäminuutit.Name = "numLisäminuutit";
            this.numLisäminuutit.Size = new Size(43, 20);
            this.numLisäminuutit.TabIndex = 3;
            this.numLisäminuutit.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // chkDNDAika
            //
            this.chkDNDAika.AutoSize = true;
            this.chkDNDAika.Location = new Point(12, 117);
            this.chkDNDAika.Name = "chkDNDAika";
            this.chkDNDAika.Size = new Size(122, 17);
            this.chkDNDAika.TabIndex = 4;
            this.chkDNDAika.Text = "K:windowMain.DND";
            this.chkDNDAika.UseVisualStyleBackColor = true;
            this.chkDNDAika.CheckedChanged += new EventHandler(this.chkDNDAika_CheckedChanged);
            //
            // dtpDND1
            //
            this.dtpDND1.CustomFormat = "HH':'mm";
            this.dtpDND1.Enabled = false;
            this.dtpDND1.Format = DateTimePickerFormat.Custom;
            this.dtpDND1.Location = new Point(12, 140);
            this.dtpDND1.Name = "dtpDND1";
            this.dtpDND1.ShowUpDown = true;
            this.dtpDND1.Size = new Size(54, 20);
            this.dtpDND1.TabIndex = 5;
            this.dtpDND1.Value = new DateTime(2021, 1, 23, 22, 0, 0, 0);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Location = new Point(71, 143);
            this.label2.Name = "label2";
            this.label2.Size = new Size(10, 13);
            this.label2.TabIndex = 69;
            this.label2.Text = "-";
            //
            // dtpDND2
            //
            this.dtpDND2.CustomFormat = "HH':'mm";
            this.dtpDND2.Enabled = false;
            this.dtpDND2.Format = DateTimePickerFormat.Custom;
            this.dtpDND2.Location = new Point(85, 140);
            this.dtpDND2.Name = "dtpDND2";
            this.dtpDND2.ShowUpDown = true;
            this.dtpDND2.Size = new Size(54, 20);
            this.dtpDND2.TabIndex = 6;
            this.dtpDND2.Value = new DateTime(2021, 1, 23, 8, 0, 0, 0);
            //
            // dtpVaroitus2
            //
            this.dtpVaroitus2.CustomFormat = "HH':'mm";
            this.dtpVaroitus2.Enabled = false;
            this.dtpVaroitus2.Format = DateTimePickerFormat.Custom;
            this.dtpVaroitus2.Location = new Point(85, 199);
            this.dtpVaroitus2.Name = "dtpVaroitus2";
            this.dtpVaroitus2.ShowUpDown = true;
            this.dtpVaroitus2.Size = new Size(54, 20);
            this.dtpVaroitus2.TabIndex = 72;
            this.dtpVaroitus2.Value = new DateTime(2021, 1, 23, 6, 0, 0, 0);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Location = new Point(71, 202);
            this.label3.Name = "label3";
            this.label3.Size = new Size(10, 13);
            this.label3.TabIndex = 73;
            this.label3.Text = "-";
            //
            // dtpVaroitus1
            //
            this.dtpVaroitus1.CustomFormat = "HH':'mm";
            this.dtpVaroitus1.Enabled = false;
            this.dtpVaroitus1.Format = DateTimePickerFormat.Custom;
            this.dtpVaroitus1.Location = new Point(12, 199);
            this.dtpVaroitus1.Name = "dtpVaroitus1";
            this.dtpVaroitus1.ShowUpDown = true;
            this.dtpVaroitus1.Size = new Size(54, 20);
            this.dtpVaroitus1.TabIndex = 71;
            this.dtpVaroitus1.Value = new DateTime(2021, 1, 23, 0, 0, 0, 0);
            //
            // chkVaroitusaika
            //
            this.chkVaroitusaika.AutoSize = true;
            this.chkVaroitusaika.Location = new Point(12, 176);
            this.chkVaroitusaika.Name = "chkVaroitusaika";
            this.chkVaroitusaika.Size = new Size(181, 17);
            this.chkVaroitusaika.TabIndex = 70;
            this.chkVaroitusaika.Text = "K:windowSettings.WarnEndTime";
            this.chkVaroitusaika.UseVisualStyleBackColor = true;
            this.chkVaroitusaika.CheckedChanged += new EventHandler(this.chkVaroitusaika_CheckedChanged);
            //
            // frmAsetukset
            //
            this.AcceptButton = this.btnTallenna;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new Size(368, 282);
            this.Controls.Add(this.dtpVaroitus2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpVaroitus1);
            this.Controls.Add(this.chkVaroitusaika);
            this.Controls.Add(this.dtpDND2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpDND1);
            this.Controls.Add(this.chkDNDAika);
            this.Controls.Add(this.numLisäminuutit);
            this.Controls.Add(this.lblIlmoitusLoppu);
            this.Controls.Add(this.btnVakioSoitaÄäni);
            this.Controls.Add(this.btnÄäni);
            this.Controls.Add(this.chkÄäni);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.edtÄäni);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAsetukset";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "K:windowSettings.Title";
            this.TopMost = true;
            this.Load += new EventHandler(this.frmAsetukset_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.numLisäminuutit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
