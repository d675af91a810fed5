/*
 * Shows an icon picker dialog. On load it fills a table with one clickable picture box per entry
 * in the main form's icon dictionary, sorted by grouping, then sequence number, then name, and
 * optionally limited to one type and subtype. Clicking a box highlights it. Typing in the search
 * box hides boxes whose lowercased name lacks the text. OK or a double-click stores the selected
 * box's Name, which is the dictionary key, in valittuTunniste and closes. OK sets no DialogResult,
 * so callers read valittuTunniste (empty unless OK succeeded) and chkBuffiajat.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TSOTimer
{
    public partial class frmKuvakkeet : Form
    {
        private PictureBox valittuPb = null;
        public string valittuTunniste = "";
        /// <summary>
        /// Original background of the selected box, restored when another box is picked.
        /// </summary>
        private Color valittuVäri = Color.Black;
        /// <summary>
        /// -1 means no filter on type; rajaaAlityyppi works the same way for subtype.
        /// </summary>
        private int rajaaTyyppi = -1;
        private int rajaaAlityyppi = -1;

        public frmKuvakkeet(int tyyppi = -1, int alityyppi = -1)
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls it processes already exist.
            Käännökset.KäännäLomake(this);
            rajaaTyyppi = tyyppi;
            rajaaAlityyppi = alityyppi;
        }

        private void frmKuvakkeet_Load(object sender, EventArgs e)
        {
            // Suspended so adding many boxes triggers one layout pass instead of one per box.
            lstKuvakkeet.SuspendLayout();
            foreach (Ajastinikoni ikoni in frmMain.instanssi.ajastinikonit.Values.OrderBy(x => x.ryhmitys).ThenBy(x => x.jnro).ThenBy(x => x.nimi))
            {
                if (rajaaTyyppi != -1 && ikoni.tyyppi != rajaaTyyppi) continue;
                if (rajaaAlityyppi != -1 && ikoni.alityyppi != rajaaAlityyppi) continue;

                Color temaVari = Color.White;
                // Background colour follows grouping, so 10 gives LightCyan and 450 falls through
                // to the >= 400 branch as LightPink. Unlisted values stay White.
                if (ikoni.ryhmitys == 10) temaVari = Color.LightCyan;
                else if (ikoni.ryhmitys == 15) temaVari = Color.LightSalmon;
                else if (ikoni.ryhmitys == 20) temaVari = Color.LightYellow;
                else if (ikoni.ryhmitys == 30) temaVari = Color.LightSteelBlue;
                else if (ikoni.ryhmitys == 40) temaVari = Color.LightCyan;
                else if (ikoni.ryhmitys == 60) temaVari = Color.Bisque;
                else if (ikoni.ryhmitys == 65) temaVari = Color.LightGoldenrodYellow;
                else if (ikoni.ryhmitys == 66) temaVari = Color.Gold;
                else if (ikoni.ryhmitys == 70) temaVari = Color.MediumOrchid;
                else if (ikoni.ryhmitys == 80) temaVari = Color.LightSeaGreen;
                else if (ikoni.ryhmitys == 85) temaVari = Color.Beige;
                else if (ikoni.ryhmitys == 200) temaVari = Color.LightGreen;
                else if (ikoni.ryhmitys == 300) temaVari = Color.LightSeaGreen;
                else if (ikoni.ryhmitys == 320) temaVari = Color.LightYellow;
                else if (ikoni.ryhmitys == 350) temaVari = Color.LightSkyBlue;
                else if (ikoni.ryhmitys >= 400) temaVari = Color.LightPink;
                else if (ikoni.ryhmitys == -1) temaVari = Color.Red;

                // Name carries the dictionary key used by hover, click and OK lookups, and Tag
                // carries the lowercased name that the search matches against.
                PictureBox pb = new PictureBox()
                {
                    Name = ikoni.tunniste,
                    Image = ikoni.kuva,
                    BackColor = temaVari,
                    Tag = ikoni.nimi.ToLower(),
                    Cursor = Cursors.Hand,
                    BorderStyle = BorderStyle.FixedSingle,
					SizeMode = PictureBoxSizeMode.AutoSize,
				};
                pb.Click += new EventHandler(pb_Clicked);
                pb.MouseEnter += new EventHandler(Pb_MouseEnter);
                pb.MouseLeave += new EventHandler(Pb_MouseLeave);
                pb.DoubleClick += new EventHandler(Pb_DoubleClick);
                lstKuvakkeet.Controls.Add(pb);
            }
            lstKuvakkeet.ResumeLayout();
        }

        private void Pb_DoubleClick(object sender, EventArgs e)
        {
            // The first click of a double-click has already selected this box, so OK accepts it.
            btnOk_Click(null, null);
        }

        private void Pb_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            vihjeteksti.Hide(pb);
        }

        private void Pb_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            // Tooltip sits 38 px right and down from the box's corner and hides after 5000 ms.
            vihjeteksti.Show(frmMain.instanssi.ajastinikonit[pb.Name].kuvaus, pb, new Point(38, 38), 5000);
        }

        private void pb_Clicked(object sender, EventArgs e)
        {
            // Restores the previous selection first; the new box's colour must be saved before it
            // is overwritten with Lime.
            if (valittuPb != null) valittuPb.BackColor = valittuVäri;
            PictureBox pb = sender as PictureBox;
            valittuPb = pb;
            valittuVäri = pb.BackColor;
            pb.BackColor = Color.Lime;

			// The checkbox appears only for icons that have ajat.
			if (frmMain.instanssi.ajastinikonit[pb.Name].ajat != null) chkBuffiajat.Visible = true;
			else chkBuffiajat.Visible = false;
        }

        private void edtHaku_TextChanged(object sender, EventArgs e)
        {
            string haku = edtHaku.Text.Trim().ToLower();
            lstKuvakkeet.SuspendLayout();
            foreach (PictureBox pb in lstKuvakkeet.Controls)
            {
                // An empty search shows all boxes, and "ore" matches a tag such as "iron ore".
                pb.Visible = (haku == "" || pb.Tag.ToString().Contains(haku));
            }
            lstKuvakkeet.ResumeLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A selection hidden by the current search counts as no selection.
            if (valittuPb == null || !valittuPb.Visible)
            {
                MessageBox.Show(Käännökset.Käännös("windowIcons.SelectWarning"), Käännökset.Käännös("global.Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            valittuTunniste = valittuPb.Name;
            Close();
        }
    }
}
