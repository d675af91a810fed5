/*
 * Manages the group list in frmMain.instanssi.ryhmät and the group display settings in
 * Asetustiedosto.asetukset. The list box holds the same Ryhmä objects as that collection, so new,
 * edited and deleted groups take effect at once. Load fills the list in jnro order, and dragging
 * reorders it. FormClosed then renumbers jnro from the list positions, copies the options back and
 * calls both save methods. Closing by any route is refused while both 'All' and 'Ungrouped' are
 * set to hidden.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TSOTimer
{
    public class frmRyhmät : Form
    {
        private System.ComponentModel.IContainer components;

        public ListBox lstRyhmät;
        private Button btnMuokkaa;
        private Button btnPoista;
        private Button btnUusi;
        private Button btnPeru;
        private CheckBox chkPiilotaKaikki;
        private CheckBox chkPiilotaRyhmittelemättä;
        private CheckBox chkPiilotaKäynnissä;
        private CheckBox chkHotkeyt;
        private Label label1;
        private RadioButton rbTyyliMolemmat;
        private RadioButton rbTyyliKuvake;
        private RadioButton rbTyyliTeksti;
        private Label label2;

        public frmRyhmät()
        {
            InitializeComponent();
            Käännökset.KäännäLomake(this);
            // The template's {0} becomes the translated group name in single quotes, and the same
            // template serves all three boxes.
            chkPiilotaKaikki.Text = Käännökset.Käännös("groups.HideDefault").Replace("{0}", "'"+ Käännökset.Käännös("groups.All")+"'");
            chkPiilotaRyhmittelemättä.Text = Käännökset.Käännös("groups.HideDefault").Replace("{0}", "'" + Käännökset.Käännös("groups.Ungrouped") + "'");
            chkPiilotaKäynnissä.Text = Käännökset.Käännös("groups.HideDefault").Replace("{0}", "'" + Käännökset.Käännös("groups.Running") + "'");

            chkPiilotaKaikki.Checked = Asetustiedosto.asetukset.piilotaryhmäKaikki;
            chkPiilotaRyhmittelemättä.Checked = Asetustiedosto.asetukset.piilotaryhmäRyhmittelemättä;
            chkPiilotaKäynnissä.Checked = Asetustiedosto.asetukset.piilotaryhmäKäynnissä;
            chkHotkeyt.Checked = Asetustiedosto.asetukset.ryhmäHotkeyt;
            // ryhmäikonit maps 0, 1 and 2 to the three style buttons. Any other value leaves none
            // checked, and FormClosed then keeps the stored value.
            rbTyyliMolemmat.Checked = Asetustiedosto.asetukset.ryhmäikonit == 0;
            rbTyyliKuvake.Checked = Asetustiedosto.asetukset.ryhmäikonit == 1;
            rbTyyliTeksti.Checked = Asetustiedosto.asetukset.ryhmäikonit == 2;
            // This runs after translation because AutoSize widths follow the translated text. Each
            // button is placed 5 pixels past the right edge of the one before it.
            rbTyyliKuvake.Left = rbTyyliMolemmat.Right + 5;
            rbTyyliTeksti.Left = rbTyyliKuvake.Right + 5;
        }

        private void btnUusi_Click(object sender, System.EventArgs e)
        {
            using var f = new frmRyhmä();
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // jnro is the current list count, so a new group goes last: with three groups at
                // 0..2 it gets 3.
                var r = Ryhmä.LuoUusi();
                r.nimi = f.edtNimi.Text.Trim();
                r.kuvake = f.pbKuvake.Tag.ToString();
                r.hiljainen = f.chkHiljainen.Checked;
                r.ohitavaroitusaika = f.chkOhitaVaroitusaika.Checked;
                r.jnro = lstRyhmät.Items.Count;
                frmMain.instanssi.ryhmät.Add(r);
                lstRyhmät.Items.Add(r);
            }
        }

        private void btnMuokkaa_Click(object sender, System.EventArgs e)
        {
            // With nothing selected there is no group to edit.
            if (lstRyhmät.SelectedIndex == -1) return;

            var ryhmä = lstRyhmät.Items[lstRyhmät.SelectedIndex] as Ryhmä;

            using var f = new frmRyhmä();
            f.edtNimi.Text = ryhmä.nimi;
            // The image is looked up only for a non-empty key, and an empty key leaves the picture
            // blank.
            if (ryhmä.kuvake != "") f.pbKuvake.Image = frmMain.instanssi.ajastinikonit[ryhmä.kuvake].kuva;
            f.pbKuvake.Tag = ryhmä.kuvake;
            f.chkHiljainen.Checked = ryhmä.hiljainen;
            f.chkOhitaVaroitusaika.Checked = ryhmä.ohitavaroitusaika;
            // This puts the caret after the existing name.
            f.edtNimi.SelectionStart = ryhmä.nimi.Length;

            if (f.ShowDialog() == DialogResult.OK)
            {
                ryhmä.nimi = f.edtNimi.Text.Trim();
                ryhmä.kuvake = f.pbKuvake.Tag.ToString();
                ryhmä.hiljainen = f.chkHiljainen.Checked;
                ryhmä.ohitavaroitusaika = f.chkOhitaVaroitusaika.Checked;
            }

            // Writing the item back to its own slot makes the ListBox show its text again, so a
            // changed name appears. This also runs after a cancel.
            lstRyhmät.Items[lstRyhmät.SelectedIndex] = lstRyhmät.Items[lstRyhmät.SelectedIndex];
        }

        private void btnPoista_Click(object sender, System.EventArgs e)
        {
            if (lstRyhmät.SelectedIndex == -1) return;

            if (MessageBox.Show(Käännökset.Käännös("global.WarningDeleteRow"), Käännökset.Käännös("global.Confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                var ryhmä = lstRyhmät.Items[lstRyhmät.SelectedIndex] as Ryhmä;

                // Timers in the deleted group are reset to "" before the group goes, so no timer
                // keeps its key.
                foreach (var a in frmMain.instanssi.ajastimet)
                {
                    if (a.ryhmä == ryhmä.tunniste) a.ryhmä = "";
                }

                frmMain.instanssi.ryhmät.Remove(ryhmä);
                lstRyhmät.Items.RemoveAt(lstRyhmät.SelectedIndex);
                // This is called only after the group has left both the collection and the list.
                frmMain.instanssi.frmMain_KeyDown(null, new KeyEventArgs(Keys.D1));
            }
        }

        private void frmRyhmät_Load(object sender, System.EventArgs e)
        {
            // OrderBy keeps collection order between equal jnro values.
            foreach (var a in frmMain.instanssi.ryhmät.OrderBy(x => x.jnro))
            {
                lstRyhmät.Items.Add(a);
            }
        }
        
        private void frmRyhmät_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // The list order becomes jnro on every close. For example, dragging the third item to
            // the top gives it 0 and moves the old first item to 1.
            for (var i = 0; i < lstRyhmät.Items.Count; i++)
            {
                (lstRyhmät.Items[i] as Ryhmä).jnro = i;
            }

            Asetustiedosto.asetukset.piilotaryhmäKaikki = chkPiilotaKaikki.Checked;
            Asetustiedosto.asetukset.piilotaryhmäRyhmittelemättä = chkPiilotaRyhmittelemättä.Checked;
            Asetustiedosto.asetukset.piilotaryhmäKäynnissä = chkPiilotaKäynnissä.Checked;
            Asetustiedosto.asetukset.ryhmäHotkeyt = chkHotkeyt.Checked;
            // If no style button is checked, ryhmäikonit is left as it was.
            if (rbTyyliMolemmat.Checked) Asetustiedosto.asetukset.ryhmäikonit = 0;
            else if (rbTyyliKuvake.Checked) Asetustiedosto.asetukset.ryhmäikonit = 1;
            else if (rbTyyliTeksti.Checked) Asetustiedosto.asetukset.ryhmäikonit = 2;

            // Saving comes after the settings and jnro values are written, so both are included.
            frmMain.instanssi.TallennaAjastimet();
            frmMain.instanssi.TallennaLomakeasetukset();
        }

        private void lstRyhmät_DoubleClick(object sender, System.EventArgs e)
        {
            // btnMuokkaa is enabled only when a row is selected, so this acts as the selection
            // check.
            if (btnMuokkaa.Enabled) btnMuokkaa_Click(null, null);
        }

        private void lstRyhmät_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Drop coordinates are in screen terms and are converted to list coordinates.
            // IndexFromPoint gives -1 below the last row, and then the item goes last: with 4
            // items it lands at index 3.
            var p = lstRyhmät.PointToClient(new Point(e.X, e.Y));
            var i = lstRyhmät.IndexFromPoint(p);
            if (i < 0) i = lstRyhmät.Items.Count - 1;

            // The moved item is the selection rather than e.Data, because MouseDown always drags
            // the selected item.
            var t = lstRyhmät.SelectedItem;
            lstRyhmät.Items.Remove(t);
            lstRyhmät.Items.Insert(i, t);
        }

        private void lstRyhmät_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Move is accepted for any dragged data, so every drop over the list reaches DragDrop.
            e.Effect = DragDropEffects.Move;
        }

        private void lstRyhmät_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A click with no selection starts no drag.
            if (lstRyhmät.SelectedItem == null) return;

            // The buttons are updated by hand before DoDragDrop, which blocks until the drag ends.
            lstRyhmät.SelectedIndex = lstRyhmät.Items.IndexOf(lstRyhmät.SelectedItem);
            lstRyhmät_SelectedIndexChanged(null, null);

            // A second click of a double-click opens the editor here and starts no drag.
            if (e.Clicks > 1)
            {
                lstRyhmät_DoubleClick(null, null);
                return;
            }
            lstRyhmät.DoDragDrop(lstRyhmät.SelectedItem, DragDropEffects.Move);
        }

        private void lstRyhmät_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // KeyDown and DoubleClick check these Enabled flags rather than the selection itself.
            btnMuokkaa.Enabled = lstRyhmät.SelectedIndex != -1;
            btnPoista.Enabled = lstRyhmät.SelectedIndex != -1;
        }

        /// <summary>
        /// btnPeru has no DialogResult in the designer and is the CancelButton, so Escape comes
        /// through this handler too.
        /// </summary>
        private void btnPeru_Click(object sender, System.EventArgs e)
        {
            // Hiding both 'All' and 'Ungrouped' is refused; leaving DialogResult None keeps the
            // dialog open until one is unticked.
            if (chkPiilotaKaikki.Checked && chkPiilotaRyhmittelemättä.Checked)
            {
                MessageBox.Show(Käännökset.Käännös("groups.WarningHidingAll").Replace("{0}", "'" + Käännökset.Käännös("groups.All") + "'").Replace("{1}", "'" + Käännökset.Käännös("groups.Ungrouped") + "'"), Käännökset.Käännös("global.Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.None;
                return;
            }

            // Set only once the check passes: Mono closes a modal form as soon as it is set.
            DialogResult = DialogResult.Cancel;
        }

        private void frmRyhmät_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The title-bar close box does not go through btnPeru_Click, so its refusal runs here.
            if (chkPiilotaKaikki.Checked && chkPiilotaRyhmittelemättä.Checked)
            {
                // This reuses btnPeru_Click for the same warning, and e.Cancel keeps the form
                // open.
                btnPeru_Click(null, null);
                e.Cancel = true;
            }
        }

        private void frmRyhmät_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Delete reaches this handler even while the list has focus.
            if (e.KeyCode == Keys.Delete && btnPoista.Enabled) btnPoista_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// On lstRyhmät, AllowDrop is what lets DragOver and DragDrop fire, and DisplayMember shows
        /// each item's Nimi.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstRyhmät = new System.Windows.Forms.ListBox();
            this.btnMuokkaa = new System.Windows.Forms.Button();
            this.btnPoista = new System.Windows.Forms.Button();
            this.btnUusi = new System.Windows.Forms.Button();
            this.btnPeru = new System.Windows.Forms.Button();
            this.chkPiilotaKaikki = new System.Windows.Forms.CheckBox();
            this.chkPiilotaRyhmittelemättä = new System.Windows.Forms.CheckBox();
            this.chkPiilotaKäynnissä = new System.Windows.Forms.CheckBox();
            this.chkHotkeyt = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rbTyyliMolemmat = new System.Windows.Forms.RadioButton();
            this.rbTyyliKuvake = new System.Windows.Forms.RadioButton();
            this.rbTyyliTeksti = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lstRyhmät
            // 
            this.lstRyhmät.AllowDrop = true;
            this.lstRyhmät.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstRyhmät.DisplayMember = "Nimi";
            this.lstRyhmät.FormattingEnabled = true;
            this.lstRyhmät.Location = new System.Drawing.Point(12, 155);
            this.lstRyhmät.Name = "lstRyhmät";
            this.lstRyhmät.Size = new System.Drawing.Size(512, 134);
            this.lstRyhmät.TabIndex = 4;
            this.lstRyhmät.ValueMember = "Nimi";
            this.lstRyhmät.SelectedIndexChanged += new System.EventHandler(this.lstRyhmät_SelectedIndexChanged);
            this.lstRyhmät.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstRyhmät_DragDrop);
            this.lstRyhmät.DragOver += new System.Windows.Forms.DragEventHandler(this.lstRyhmät_DragOver);
            this.lstRyhmät.DoubleClick += new System.EventHandler(this.lstRyhmät_DoubleClick);
            this.lstRyhmät.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstRyhmät_MouseDown);
            // 
            // btnMuokkaa
            // 
            this.btnMuokkaa.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.btnMuokkaa.Enabled = false;
            this.btnMuokkaa.Location = new System.Drawing.Point(92, 295);
            this.btnMuokkaa.Name = "btnMuokkaa";
            this.btnMuokkaa.Size = new System.Drawing.Size(75, 23);
            this.btnMuokkaa.TabIndex = 6;
            this.btnMuokkaa.Text = "K:global.ButtonEdit...";
            this.btnMuokkaa.UseVisualStyleBackColor = true;
            this.btnMuokkaa.Click += new System.EventHandler(this.btnMuokkaa_Click);
            // 
            // btnPoista
            // 
            this.btnPoista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPoista.Enabled = false;
            this.btnPoista.Location = new System.Drawing.Point(290, 295);
            this.btnPoista.Name = "btnPoista";
            this.btnPoista.Size = new System.Drawing.Size(75, 23);
            this.btnPoista.TabIndex = 7;
            this.btnPoista.Text = "K:global.ButtonDelete";
            this.btnPoista.UseVisualStyleBackColor = true;
            this.btnPoista.Click += new System.EventHandler(this.btnPoista_Click);
            // 
            // btnUusi
            // 
            this.btnUusi.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.btnUusi.Location = new System.Drawing.Point(11, 295);
            this.btnUusi.Name = "btnUusi";
            this.btnUusi.Size = new System.Drawing.Size(75, 23);
            this.btnUusi.TabIndex = 5;
            this.btnUusi.Text = "K:global.ButtonNew...";
            this.btnUusi.UseVisualStyleBackColor = true;
            this.btnUusi.Click += new System.EventHandler(this.btnUusi_Click);
            // 
            // btnPeru
            // 
            this.btnPeru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPeru.Location = new System.Drawing.Point(449, 295);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new System.Drawing.Size(75, 23);
            this.btnPeru.TabIndex = 8;
            this.btnPeru.Text = "K:global.ButtonClose";
            this.btnPeru.UseVisualStyleBackColor = true;
            this.btnPeru.Click += new System.EventHandler(this.btnPeru_Click);
            // 
            // chkPiilotaKaikki
            // 
            this.chkPiilotaKaikki.AutoSize = true;
            this.chkPiilotaKaikki.Location = new System.Drawing.Point(12, 75);
            this.chkPiilotaKaikki.Name = "chkPiilotaKaikki";
            this.chkPiilotaKaikki.Size = new System.Drawing.Size(29, 17);
            this.chkPiilotaKaikki.TabIndex = 0;
            this.chkPiilotaKaikki.Text = "-";
            this.chkPiilotaKaikki.UseVisualStyleBackColor = true;
            // 
            // chkPiilotaRyhmittelemättä
            // 
            this.chkPiilotaRyhmittelemättä.AutoSize = true;
            this.chkPiilotaRyhmittelemättä.Location = new System.Drawing.Point(262, 75);
            this.chkPiilotaRyhmittelemättä.Name = "chkPiilotaRyhmittelemättä";
            this.chkPiilotaRyhmittelemättä.Size = new System.Drawing.Size(29, 17);
            this.chkPiilotaRyhmittelemättä.TabIndex = 1;
            this.chkPiilotaRyhmittelemättä.Text = "-";
            this.chkPiilotaRyhmittelemättä.UseVisualStyleBackColor = true;
            // 
            // chkPiilotaKäynnissä
            // 
            this.chkPiilotaKäynnissä.AutoSize = true;
            this.chkPiilotaKäynnissä.Location = new System.Drawing.Point(12, 98);
            this.chkPiilotaKäynnissä.Name = "chkPiilotaKäynnissä";
            this.chkPiilotaKäynnissä.Size = new System.Drawing.Size(29, 17);
            this.chkPiilotaKäynnissä.TabIndex = 2;
            this.chkPiilotaKäynnissä.Text = "-";
            this.chkPiilotaKäynnissä.UseVisualStyleBackColor = true;
            // 
            // chkHotkeyt
            // 
            this.chkHotkeyt.AutoSize = true;
            this.chkHotkeyt.Location = new System.Drawing.Point(12, 129);
            this.chkHotkeyt.Name = "chkHotkeyt";
            this.chkHotkeyt.Size = new System.Drawing.Size(137, 17);
            this.chkHotkeyt.TabIndex = 3;
            this.chkHotkeyt.Text = "K:groups.ShowHotkeys";
            this.chkHotkeyt.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "K:groups.Style";
            // 
            // rbTyyliMolemmat
            // 
            this.rbTyyliMolemmat.AutoSize = true;
            this.rbTyyliMolemmat.Location = new System.Drawing.Point(10, 27);
            this.rbTyyliMolemmat.Name = "rbTyyliMolemmat";
            this.rbTyyliMolemmat.Size = new System.Drawing.Size(135, 17);
            this.rbTyyliMolemmat.TabIndex = 10;
            this.rbTyyliMolemmat.TabStop = true;
            this.rbTyyliMolemmat.Text = "K:groups.StyleIconText";
            this.rbTyyliMolemmat.UseVisualStyleBackColor = true;
            // 
            // rbTyyliKuvake
            // 
            this.rbTyyliKuvake.AutoSize = true;
            this.rbTyyliKuvake.Location = new System.Drawing.Point(146, 27);
            this.rbTyyliKuvake.Name = "rbTyyliKuvake";
            this.rbTyyliKuvake.Size = new System.Drawing.Size(114, 17);
            this.rbTyyliKuvake.TabIndex = 11;
            this.rbTyyliKuvake.TabStop = true;
            this.rbTyyliKuvake.Text = "K:groups.StyleIcon";
            this.rbTyyliKuvake.UseVisualStyleBackColor = true;
            // 
            // rbTyyliTeksti
            // 
            this.rbTyyliTeksti.AutoSize = true;
            this.rbTyyliTeksti.Location = new System.Drawing.Point(262, 27);
            this.rbTyyliTeksti.Name = "rbTyyliTeksti";
            this.rbTyyliTeksti.Size = new System.Drawing.Size(114, 17);
            this.rbTyyliTeksti.TabIndex = 12;
            this.rbTyyliTeksti.TabStop = true;
            this.rbTyyliTeksti.Text = "K:groups.StyleText";
            this.rbTyyliTeksti.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "K:groups.OtherOptions";
            // 
            // frmRyhmät
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new System.Drawing.Size(536, 328);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rbTyyliTeksti);
            this.Controls.Add(this.rbTyyliKuvake);
            this.Controls.Add(this.rbTyyliMolemmat);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkHotkeyt);
            this.Controls.Add(this.chkPiilotaKäynnissä);
            this.Controls.Add(this.chkPiilotaRyhmittelemättä);
            this.Controls.Add(this.chkPiilotaKaikki);
            this.Controls.Add(this.btnPeru);
            this.Controls.Add(this.btnMuokkaa);
            this.Controls.Add(this.btnPoista);
            this.Controls.Add(this.btnUusi);
            this.Controls.Add(this.lstRyhmät);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRyhmät";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:groups.Title";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRyhmät_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRyhmät_FormClosed);
            this.Load += new System.EventHandler(this.frmRyhmät_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRyhmät_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
