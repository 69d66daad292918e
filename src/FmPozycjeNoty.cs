using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Komponenty.TreeList;
using SelroTro.Zwrotnica;

namespace SelroTro.NotaKaucyjna
{
    /// <summary>
    /// Shows a note's line items. It edits nothing, so it never answers Retry.
    /// </summary>
    public partial class FmPozycjeNoty : Form
    {
        public FmPozycjeNoty(CLNotaKaucyjna nota)
        {
            InitializeComponent();

            CLTeksty teksty = new CLTeksty();
            this.Text = teksty.ZwrocTekst(425) + " " + nota.Numer;
            btZamknij.Text = teksty.ZwrocTekst(109);

            tvPozycje.Columns.Add(teksty.ZwrocTekst(1108), 250, ContentAlignment.MiddleLeft);
            tvPozycje.Columns.Add(teksty.ZwrocTekst(1109),  80, ContentAlignment.MiddleRight);
            tvPozycje.Columns.Add(teksty.ZwrocTekst(1110),  80, ContentAlignment.MiddleRight);
            tvPozycje.Columns.Add(teksty.ZwrocTekst(136),   80, ContentAlignment.MiddleRight);
            tvPozycje.UstawKolumny();

            DataTable table = new ZWSprzedaz().ZaladujPozycjeNoty(nota.NotaId);

            tvPozycje.BeginUpdate();
            foreach (DataRow r in table.Rows)
            {
                ContainerListViewItem item = tvPozycje.Items.Add(r["nazwa"].ToString());
                item.SubItems[1].Text = ((decimal)r["ilosc"]).ToString("0.###");
                item.SubItems[2].Text = ((decimal)r["kaucja"]).ToString("0.00");
                item.SubItems[3].Text = ((decimal)r["wartosc"]).ToString("0.00");
            }
            tvPozycje.EndUpdate();
        }
    }
}
