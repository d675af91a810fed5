namespace TSOTimer
{
    partial class frmKuvakkeet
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lstKuvakkeet = new System.Windows.Forms.TableLayoutPanel();
            this.pnlLista = new System.Windows.Forms.Panel();
            this.vihjeteksti = new System.Windows.Forms.ToolTip(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.edtHaku = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkBuffiajat = new System.Windows.Forms.CheckBox();
            this.btnPeru = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlLista.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstKuvakkeet
            // 
            this.lstKuvakkeet.AutoSize = true;
            this.lstKuvakkeet.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstKuvakkeet.ColumnCount = 14;
            this.lstKuvakkeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.lstKuvakkeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.lstKuvakkeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.lstKuvakkeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.lstKuvakkeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.lstKuvakkeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.lstKuvakkeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.lstKuvakkeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.lstKuvakkeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.lstKuvakkeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.lstKuvakkeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.lstKuvakkeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.lstKuvakkeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.lstKuvakkeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.lstKuvakkeet.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstKuvakkeet.Location = new System.Drawing.Point(6, 6);
            this.lstKuvakkeet.MinimumSize = new System.Drawing.Size(0, 10);
            this.lstKuvakkeet.Name = "lstKuvakkeet";
            this.lstKuvakkeet.RowCount = 1;
            this.lstKuvakkeet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.lstKuvakkeet.Size = new System.Drawing.Size(653, 10);
            this.lstKuvakkeet.TabIndex = 4;
            // 
            // pnlLista
            // 
            this.pnlLista.AutoScroll = true;
            this.pnlLista.Controls.Add(this.lstKuvakkeet);
            this.pnlLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLista.Location = new System.Drawing.Point(0, 34);
            this.pnlLista.Name = "pnlLista";
            this.pnlLista.Padding = new System.Windows.Forms.Padding(6);
            this.pnlLista.Size = new System.Drawing.Size(665, 360);
            this.pnlLista.TabIndex = 5;
            // 
            // vihjeteksti
            // 
            this.vihjeteksti.AutomaticDelay = 0;
            this.vihjeteksti.UseAnimation = false;
            this.vihjeteksti.UseFading = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.edtHaku);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(665, 34);
            this.panel2.TabIndex = 6;
            // 
            // label24
            // 
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label24.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label24.Location = new System.Drawing.Point(0, 32);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(665, 2);
            this.label24.TabIndex = 30;
            // 
            // edtHaku
            // 
            this.edtHaku.Location = new System.Drawing.Point(8, 6);
            this.edtHaku.Name = "edtHaku";
            this.edtHaku.Size = new System.Drawing.Size(647, 20);
            this.edtHaku.TabIndex = 0;
            this.edtHaku.TextChanged += new System.EventHandler(this.edtHaku_TextChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chkBuffiajat);
            this.panel3.Controls.Add(this.btnPeru);
            this.panel3.Controls.Add(this.btnOk);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 394);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(665, 42);
            this.panel3.TabIndex = 7;
            // 
            // chkBuffiajat
            // 
            this.chkBuffiajat.AutoSize = true;
            this.chkBuffiajat.Checked = true;
            this.chkBuffiajat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuffiajat.Location = new System.Drawing.Point(9, 12);
            this.chkBuffiajat.Name = "chkBuffiajat";
            this.chkBuffiajat.Size = new System.Drawing.Size(161, 17);
            this.chkBuffiajat.TabIndex = 0;
            this.chkBuffiajat.Text = "K:windowIcons.ImportTimers";
            this.chkBuffiajat.UseVisualStyleBackColor = true;
            this.chkBuffiajat.Visible = false;
            // 
            // btnPeru
            // 
            this.btnPeru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeru.Location = new System.Drawing.Point(580, 8);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new System.Drawing.Size(75, 23);
            this.btnPeru.TabIndex = 2;
            this.btnPeru.Text = "K:global.ButtonCancel";
            this.btnPeru.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(499, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "K:global.ButtonOK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(665, 2);
            this.label1.TabIndex = 30;
            // 
            // frmKuvakkeet
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new System.Drawing.Size(665, 436);
            this.Controls.Add(this.pnlLista);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKuvakkeet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "K:windowIcons.Title";
            this.Load += new System.EventHandler(this.frmKuvakkeet_Load);
            this.pnlLista.ResumeLayout(false);
            this.pnlLista.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.TableLayoutPanel lstKuvakkeet;
        private System.Windows.Forms.Panel pnlLista;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox edtHaku;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnPeru;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip vihjeteksti;
        public System.Windows.Forms.CheckBox chkBuffiajat;
    }
}
