using SelroTro.Komponenty.TreeList;

namespace SelroTro.NotaKaucyjna
{
    partial class FmListaNot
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmListaNot));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btPozycje = new System.Windows.Forms.ToolStripButton();
            this.btDrukuj = new System.Windows.Forms.ToolStripButton();
            this.tvNoty = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.filterTextBox1 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.btZamknij = new System.Windows.Forms.Button();
            this.cbO = new System.Windows.Forms.CheckBox();
            this.cbU = new System.Windows.Forms.CheckBox();
            this.tcNoty = new System.Windows.Forms.TabControl();
            this.pageNotaKlienta = new System.Windows.Forms.TabPage();
            this.pageNotaDostawcy = new System.Windows.Forms.TabPage();
            this.tvNotyDostawcy = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.filterTextBox2 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.cbUD = new System.Windows.Forms.CheckBox();
            this.cbOD = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            this.tcNoty.SuspendLayout();
            this.pageNotaKlienta.SuspendLayout();
            this.pageNotaDostawcy.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btPozycje,
            this.btDrukuj});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(951, 33);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btPozycje
            // 
            this.btPozycje.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btPozycje.Image = ((System.Drawing.Image)(resources.GetObject("btPozycje.Image")));
            this.btPozycje.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btPozycje.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPozycje.Name = "btPozycje";
            this.btPozycje.Size = new System.Drawing.Size(30, 30);
            this.btPozycje.Text = "toolStripButton1";
            this.btPozycje.Click += new System.EventHandler(this.btPozycje_Click);
            // 
            // btDrukuj
            // 
            this.btDrukuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDrukuj.Image = ((System.Drawing.Image)(resources.GetObject("btDrukuj.Image")));
            this.btDrukuj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDrukuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDrukuj.Name = "btDrukuj";
            this.btDrukuj.Size = new System.Drawing.Size(30, 30);
            this.btDrukuj.Text = "toolStripButton1";
            this.btDrukuj.Click += new System.EventHandler(this.btDrukuj_Click);
            // 
            // tvNoty
            // 
            this.tvNoty.AllowColumnReorder = true;
            this.tvNoty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvNoty.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvNoty.DefaultItemHeight = 20;
            this.tvNoty.FilterStronicowanieObslugaWewnetrzna = false;
            this.tvNoty.FilterTextBox = this.filterTextBox1;
            this.tvNoty.GridLineColor = System.Drawing.Color.Silver;
            this.tvNoty.GridLines = ((SelroTro.Komponenty.TreeList.GridLines)((SelroTro.Komponenty.TreeList.GridLines.Vertical | SelroTro.Komponenty.TreeList.GridLines.Horizontal)));
            this.tvNoty.InactiveColors = false;
            this.tvNoty.KonfigurujKolumny = true;
            this.tvNoty.Location = new System.Drawing.Point(0, 30);
            this.tvNoty.Name = "tvNoty";
            this.tvNoty.RozmiarStrony = 50;
            this.tvNoty.ScrollPoziomyKlawisz = true;
            this.tvNoty.Size = new System.Drawing.Size(915, 480);
            this.tvNoty.TabIndex = 1;
            this.tvNoty.ToolTipNaCalejKolumnie = false;
            this.tvNoty.VScrollBarValue = 0;
            this.tvNoty.SelectedItemsChanged += new System.EventHandler(this.tvNoty_SelectedItemsChanged);
            this.tvNoty.Click += new System.EventHandler(this.tvNoty_Click);
            this.tvNoty.DoubleClick += new System.EventHandler(this.tvNoty_DoubleClick);
            this.tvNoty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvNoty_KeyDown);
            // 
            // filterTextBox1
            // 
            this.filterTextBox1.Location = new System.Drawing.Point(1, 4);
            this.filterTextBox1.Name = "filterTextBox1";
            this.filterTextBox1.SelectionStart = 0;
            this.filterTextBox1.Size = new System.Drawing.Size(144, 20);
            this.filterTextBox1.TabIndex = 2;
            this.filterTextBox1.ToolTipEraseText = null;
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(864, 578);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 3;
            this.btZamknij.Text = "zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // cbO
            // 
            this.cbO.AutoSize = true;
            this.cbO.Location = new System.Drawing.Point(184, 7);
            this.cbO.Name = "cbO";
            this.cbO.Size = new System.Drawing.Size(115, 17);
            this.cbO.TabIndex = 4;
            this.cbO.Text = "nota obciążeniowa";
            this.cbO.UseVisualStyleBackColor = true;
            this.cbO.CheckedChanged += new System.EventHandler(this.cbO_CheckedChanged);
            // 
            // cbU
            // 
            this.cbU.AutoSize = true;
            this.cbU.Location = new System.Drawing.Point(341, 7);
            this.cbU.Name = "cbU";
            this.cbU.Size = new System.Drawing.Size(101, 17);
            this.cbU.TabIndex = 5;
            this.cbU.Text = "nota uznaniowa";
            this.cbU.UseVisualStyleBackColor = true;
            this.cbU.CheckedChanged += new System.EventHandler(this.cbU_CheckedChanged);
            // 
            // tcNoty
            // 
            this.tcNoty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tcNoty.Controls.Add(this.pageNotaKlienta);
            this.tcNoty.Controls.Add(this.pageNotaDostawcy);
            this.tcNoty.Location = new System.Drawing.Point(12, 36);
            this.tcNoty.Name = "tcNoty";
            this.tcNoty.SelectedIndex = 0;
            this.tcNoty.Size = new System.Drawing.Size(927, 536);
            this.tcNoty.TabIndex = 6;
            this.tcNoty.SelectedIndexChanged += new System.EventHandler(this.tcNoty_SelectedIndexChanged);
            // 
            // pageNotaKlienta
            // 
            this.pageNotaKlienta.Controls.Add(this.tvNoty);
            this.pageNotaKlienta.Controls.Add(this.cbU);
            this.pageNotaKlienta.Controls.Add(this.filterTextBox1);
            this.pageNotaKlienta.Controls.Add(this.cbO);
            this.pageNotaKlienta.Location = new System.Drawing.Point(4, 22);
            this.pageNotaKlienta.Name = "pageNotaKlienta";
            this.pageNotaKlienta.Padding = new System.Windows.Forms.Padding(3);
            this.pageNotaKlienta.Size = new System.Drawing.Size(919, 510);
            this.pageNotaKlienta.TabIndex = 0;
            this.pageNotaKlienta.Text = "nota klienta";
            this.pageNotaKlienta.UseVisualStyleBackColor = true;
            // 
            // pageNotaDostawcy
            // 
            this.pageNotaDostawcy.Controls.Add(this.tvNotyDostawcy);
            this.pageNotaDostawcy.Controls.Add(this.cbUD);
            this.pageNotaDostawcy.Controls.Add(this.filterTextBox2);
            this.pageNotaDostawcy.Controls.Add(this.cbOD);
            this.pageNotaDostawcy.Location = new System.Drawing.Point(4, 22);
            this.pageNotaDostawcy.Name = "pageNotaDostawcy";
            this.pageNotaDostawcy.Padding = new System.Windows.Forms.Padding(3);
            this.pageNotaDostawcy.Size = new System.Drawing.Size(919, 510);
            this.pageNotaDostawcy.TabIndex = 1;
            this.pageNotaDostawcy.Text = "nota dostawcy";
            this.pageNotaDostawcy.UseVisualStyleBackColor = true;
            // 
            // tvNotyDostawcy
            // 
            this.tvNotyDostawcy.AllowColumnReorder = true;
            this.tvNotyDostawcy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvNotyDostawcy.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvNotyDostawcy.DefaultItemHeight = 20;
            this.tvNotyDostawcy.FilterStronicowanieObslugaWewnetrzna = false;
            this.tvNotyDostawcy.FilterTextBox = this.filterTextBox2;
            this.tvNotyDostawcy.GridLineColor = System.Drawing.Color.Silver;
            this.tvNotyDostawcy.GridLines = ((SelroTro.Komponenty.TreeList.GridLines)((SelroTro.Komponenty.TreeList.GridLines.Vertical | SelroTro.Komponenty.TreeList.GridLines.Horizontal)));
            this.tvNotyDostawcy.InactiveColors = false;
            this.tvNotyDostawcy.KonfigurujKolumny = true;
            this.tvNotyDostawcy.Location = new System.Drawing.Point(0, 30);
            this.tvNotyDostawcy.Name = "tvNotyDostawcy";
            this.tvNotyDostawcy.RozmiarStrony = 50;
            this.tvNotyDostawcy.ScrollPoziomyKlawisz = true;
            this.tvNotyDostawcy.Size = new System.Drawing.Size(915, 480);
            this.tvNotyDostawcy.TabIndex = 6;
            this.tvNotyDostawcy.ToolTipNaCalejKolumnie = false;
            this.tvNotyDostawcy.VScrollBarValue = 0;
            this.tvNotyDostawcy.SelectedItemsChanged += new System.EventHandler(this.tvNotyDostawcy_SelectedItemsChanged);
            this.tvNotyDostawcy.Click += new System.EventHandler(this.tvNotyDostawcy_Click);
            this.tvNotyDostawcy.DoubleClick += new System.EventHandler(this.tvNotyDostawcy_DoubleClick);
            // 
            // filterTextBox2
            // 
            this.filterTextBox2.Location = new System.Drawing.Point(1, 4);
            this.filterTextBox2.Name = "filterTextBox2";
            this.filterTextBox2.SelectionStart = 0;
            this.filterTextBox2.Size = new System.Drawing.Size(144, 20);
            this.filterTextBox2.TabIndex = 7;
            this.filterTextBox2.ToolTipEraseText = null;
            // 
            // cbUD
            // 
            this.cbUD.AutoSize = true;
            this.cbUD.Location = new System.Drawing.Point(341, 7);
            this.cbUD.Name = "cbUD";
            this.cbUD.Size = new System.Drawing.Size(101, 17);
            this.cbUD.TabIndex = 9;
            this.cbUD.Text = "nota uznaniowa";
            this.cbUD.UseVisualStyleBackColor = true;
            this.cbUD.CheckedChanged += new System.EventHandler(this.cbUD_CheckedChanged);
            // 
            // cbOD
            // 
            this.cbOD.AutoSize = true;
            this.cbOD.Location = new System.Drawing.Point(184, 7);
            this.cbOD.Name = "cbOD";
            this.cbOD.Size = new System.Drawing.Size(115, 17);
            this.cbOD.TabIndex = 8;
            this.cbOD.Text = "nota obciążeniowa";
            this.cbOD.UseVisualStyleBackColor = true;
            this.cbOD.CheckedChanged += new System.EventHandler(this.cbOD_CheckedChanged);
            // 
            // FmListaNot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 613);
            this.Controls.Add(this.tcNoty);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FmListaNot";
            this.Text = "FmListaNot";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmListaNot_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmListaNot_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcNoty.ResumeLayout(false);
            this.pageNotaKlienta.ResumeLayout(false);
            this.pageNotaKlienta.PerformLayout();
            this.pageNotaDostawcy.ResumeLayout(false);
            this.pageNotaDostawcy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private ContainerListView tvNoty;
        private FilterTextBox filterTextBox1;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.CheckBox cbO;
        private System.Windows.Forms.CheckBox cbU;
        private System.Windows.Forms.ToolStripButton btPozycje;
        private System.Windows.Forms.TabControl tcNoty;
        private System.Windows.Forms.TabPage pageNotaKlienta;
        private System.Windows.Forms.TabPage pageNotaDostawcy;
        private ContainerListView tvNotyDostawcy;
        private FilterTextBox filterTextBox2;
        private System.Windows.Forms.CheckBox cbUD;
        private System.Windows.Forms.CheckBox cbOD;
        private System.Windows.Forms.ToolStripButton btDrukuj;
    }
}
