/*
 * A modal dialog that edits one group's name, its two flags and its icon, and callers read the
 * public controls back after ShowDialog returns OK. btnOK_Click is the only way to an OK result,
 * and it refuses short names. pbKuvake_Click opens the icon picker, shows the chosen image and
 * keeps that image's key in pbKuvake.Tag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TSOTimer
{
    public class frmRyhmä : Form
    {
        private System.ComponentModel.IContainer components;

        private Panel pnlNapit;
        private Label label2;
        private Button btnPeru;
        private Button btnOK;
        private Label label1;
        public TextBox edtNimi;
        public CheckBox chkHiljainen;
        public CheckBox chkOhitaVaroitusaika;
        public PictureBox pbKuvake;

        public frmRyhmä()
        {
            InitializeComponent();
            Käännökset.KäännäLomake(this);
            // Tag starts as an empty string, so callers can call Tag.ToString() and get "" when no
            // icon was picked.
            pbKuvake.Tag = "";
            this.ActiveControl = edtNimi;
        }

        /// <summary>
        /// btnOK has no DialogResult in the designer, so this handler alone decides whether the
        /// dialog closes as OK.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Spaces are trimmed before the length check, so "  ab  " counts as 2 characters and
            // is refused. MaxLength caps the box at 20.
            if (edtNimi.Text.Trim().Length < 3)
            {
                MessageBox.Show(Käännökset.Käännös("global.WarningNameShort"), Käännökset.Käännös("global.Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                edtNimi.Focus();
                // Leaving DialogResult None keeps the dialog open when the trimmed name is under
                // three characters.
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            // Set only once the check passes: Mono closes a modal form as soon as it is set.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void pbKuvake_Click(object sender, System.EventArgs e)
        {
            using var f = new frmKuvakkeet(-1, -1);
            // The picker's chkBuffiajat box is hidden and cleared before the picker is shown, so
            // the user cannot turn it on from this dialog.
            f.chkBuffiajat.Visible = false;
            f.chkBuffiajat.Checked = false;
            f.ShowDialog();
            // An empty key means the picker was closed without a choice, so the icon stays.
            if (f.valittuTunniste != "")
            {
                // The image comes from the main form's ajastinikonit table, and the key itself
                // goes into Tag for the caller to store.
                pbKuvake.Image = frmMain.instanssi.ajastinikonit[f.valittuTunniste].kuva;
                pbKuvake.Tag = f.valittuTunniste;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlNapit = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPeru = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.edtNimi = new System.Windows.Forms.TextBox();
            this.chkHiljainen = new System.Windows.Forms.CheckBox();
            this.chkOhitaVaroitusaika = new System.Windows.Forms.CheckBox();
            this.pbKuvake = new System.Windows.Forms.PictureBox();
            this.pnlNapit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKuvake)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlNapit
            // 
            this.pnlNapit.Controls.Add(this.label2);
            this.pnlNapit.Controls.Add(this.btnPeru);
            this.pnlNapit.Controls.Add(this.btnOK);
            this.pnlNapit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNapit.Location = new System.Drawing.Point(0, 122);
            this.pnlNapit.Name = "pnlNapit";
            this.pnlNapit.Size = new System.Drawing.Size(323, 46);
            this.pnlNapit.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(323, 2);
            this.label2.TabIndex = 32;
            // 
            // btnPeru
            // 
            this.btnPeru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeru.Location = new System.Drawing.Point(236, 11);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new System.Drawing.Size(75, 23);
            this.btnPeru.TabIndex = 1;
            this.btnPeru.Text = "K:global.ButtonCancel";
            this.btnPeru.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(145, 11);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "K:global.ButtonOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "K:groups.GroupName";
            // 
            // edtNimi
            // 
            this.edtNimi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtNimi.Location = new System.Drawing.Point(15, 25);
            this.edtNimi.MaxLength = 20;
            this.edtNimi.Name = "edtNimi";
            this.edtNimi.Size = new System.Drawing.Size(255, 20);
            this.edtNimi.TabIndex = 0;
            // 
            // chkHiljainen
            // 
            this.chkHiljainen.AutoSize = true;
            this.chkHiljainen.Location = new System.Drawing.Point(15, 58);
            this.chkHiljainen.Name = "chkHiljainen";
            this.chkHiljainen.Size = new System.Drawing.Size(127, 17);
            this.chkHiljainen.TabIndex = 1;
            this.chkHiljainen.Text = "K:windowTimer.Silent";
            this.chkHiljainen.UseVisualStyleBackColor = true;
            // 
            // chkOhitaVaroitusaika
            // 
            this.chkOhitaVaroitusaika.AutoSize = true;
            this.chkOhitaVaroitusaika.Location = new System.Drawing.Point(15, 81);
            this.chkOhitaVaroitusaika.Name = "chkOhitaVaroitusaika";
            this.chkOhitaVaroitusaika.Size = new System.Drawing.Size(190, 17);
            this.chkOhitaVaroitusaika.TabIndex = 26;
            this.chkOhitaVaroitusaika.Text = "K:windowTimer.IgnoreEndWarning";
            this.chkOhitaVaroitusaika.UseVisualStyleBackColor = true;
            // 
            // pbKuvake
            // 
            this.pbKuvake.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbKuvake.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbKuvake.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbKuvake.Location = new System.Drawing.Point(276, 10);
            this.pbKuvake.Name = "pbKuvake";
            this.pbKuvake.Size = new System.Drawing.Size(35, 35);
            this.pbKuvake.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbKuvake.TabIndex = 27;
            this.pbKuvake.TabStop = false;
            this.pbKuvake.Click += new System.EventHandler(this.pbKuvake_Click);
            // 
            // frmRyhmä
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new System.Drawing.Size(323, 168);
            this.Controls.Add(this.pbKuvake);
            this.Controls.Add(this.chkOhitaVaroitusaika);
            this.Controls.Add(this.chkHiljainen);
            this.Controls.Add(this.edtNimi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlNapit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRyhmä";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:groups.Group";
            this.pnlNapit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbKuvake)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
