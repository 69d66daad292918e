/*
 * Lists notes in two tabs, one for client notes and one for supplier notes, each with its own list
 * and a pair of status checkboxes. Ticking a checkbox, switching tabs or updating the module
 * parameter calls that tab's load method. The load method turns the ticked boxes into a quoted
 * status list, fetches a table from ZWSprzedaz for the current branch, and fills rows whose column
 * positions come from the two private enums. Each row keeps its CLNotaKaucyjna in Tag and its id
 * in Id: opening positions reads Tag, and printing reads Id. UstawPrzyciski enables the positions
 * action only when the list on the visible tab has a selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.ModulBazowy;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Komponenty.TreeList;
using SelroTro.Zwrotnica;
using System.Data;

namespace SelroTro.NotaKaucyjna
{
    public partial class FmListaNot : FmModulBazowy
    {
        /// <summary>
        /// Action bound to btPozycje; UstawPrzyciski toggles its Enabled state to follow the
        /// selection on the visible tab.
        /// </summary>
        CLAkcja anPozycje;
        /// <summary>
        /// Copy of the globally selected branch, refreshed from CLOgolne at the start of every load
        /// and passed to the query.
        /// </summary>
        int AktualnieWybranaFilia;

        /// <summary>
        /// Sets only the module metadata and never calls InitializeComponent, so no controls exist
        /// on an instance built this way.
        /// </summary>
        public FmListaNot()
        {
            KonstruktorModulu();
        }

        /// <summary>
        /// Fills the module's name, description, version, type and icon; both constructors run it.
        /// </summary>
        private void KonstruktorModulu()
        {
            Nazwa   = Teksty.ZwrocTekst(1083);
            Opis    = Teksty.ZwrocTekst(1083);
            Wersja  = "1.0";
            Instalacja = true;
            TypModulu = "Administracja";
            Ikona = ListaIkon["Raport"];
        }

        /// <summary>
        /// Working constructor. Controls must exist before window placement is restored and texts
        /// are set, and the columns must exist before the first load. Checkboxes start unticked in
        /// the designer, so the first ZaladujNoty only clears the list.
        /// </summary>
        public FmListaNot(object par)
        {
            Konstruktor();

            CLUstawieniaOkna.PrzywrocOkno(this);
            this.Text = Nazwa;

            btZamknij.Text = Teksty.ZwrocTekst(109);
            cbO.Text = Teksty.ZwrocTekst(1086);
            cbU.Text = Teksty.ZwrocTekst(1087);

            cbOD.Text = Teksty.ZwrocTekst(1086);
            cbUD.Text = Teksty.ZwrocTekst(1087);

            pageNotaKlienta.Text = Teksty.ZwrocTekst(1104);
            pageNotaDostawcy.Text = Teksty.ZwrocTekst(1105);

            // The same text is passed for both of the two text arguments of the action.
            anPozycje = new CLAkcja("", null, null, btPozycje, Teksty.ZwrocTekst(425), Teksty.ZwrocTekst(425), "");

            // Must run before any load, because the loads write sub-items by enum index into these
            // columns.
            ZbudujListy();

            ZaladujNoty();

            // Nothing is selected yet, so this leaves the positions action disabled.
            UstawPrzyciski();
        }

        /// <summary>
        /// Order matters: controls are created first, and then the module metadata that the main
        /// constructor reads into the window title.
        /// </summary>
        private void Konstruktor()
        {
            InitializeComponent();
            KonstruktorModulu();
        }

        /// <summary>
        /// Column add order defines each column's index, and that index must match NotaColumnOrder
        /// or NotaDostColumnOrder. Adding, removing or reordering a column without changing the
        /// enum puts values under the wrong headers.
        /// </summary>
        private void ZbudujListy()
        {
            //klient
            tvNoty.Columns.Add(Teksty.ZwrocTekst(1084), 120, ContentAlignment.MiddleLeft);
            tvNoty.Columns.Add(Teksty.ZwrocTekst(606),  120, ContentAlignment.MiddleLeft);
            tvNoty.Columns.Add(Teksty.ZwrocTekst(107),  120, ContentAlignment.MiddleLeft);
            tvNoty.Columns.Add(Teksty.ZwrocTekst(136),   80, ContentAlignment.MiddleRight);
            tvNoty.Columns.Add(Teksty.ZwrocTekst(187),  120, ContentAlignment.MiddleCenter);
            tvNoty.Columns.Add(ProfiResource.SposobPlatnosci,        100, ContentAlignment.MiddleCenter);
            tvNoty.Columns.Add(Teksty.ZwrocTekst(191),  100, ContentAlignment.MiddleCenter);
            tvNoty.Columns.Add(Teksty.ZwrocTekst(193),  100, ContentAlignment.MiddleCenter);
            tvNoty.Columns.Add(Teksty.ZwrocTekst(192),  100, ContentAlignment.MiddleCenter);
            
            // Sort types tell the list how to compare each column's cell texts when sorting.
            tvNoty.Columns[(int)NotaColumnOrder.NUMER].SortDataType = SortDataType.String;
            tvNoty.Columns[(int)NotaColumnOrder.NUMER_DOK].SortDataType = SortDataType.String;
            tvNoty.Columns[(int)NotaColumnOrder.KONTR].SortDataType = SortDataType.String;
            tvNoty.Columns[(int)NotaColumnOrder.WARTOSC].SortDataType = SortDataType.Double;
            tvNoty.Columns[(int)NotaColumnOrder.DATA_WYST].SortDataType = SortDataType.Date;
            tvNoty.Columns[(int)NotaColumnOrder.PLATNOSC].SortDataType = SortDataType.String;
            tvNoty.Columns[(int)NotaColumnOrder.TERMIN].SortDataType = SortDataType.Date;
            tvNoty.Columns[(int)NotaColumnOrder.WYDRUK].SortDataType = SortDataType.String;
            tvNoty.Columns[(int)NotaColumnOrder.STATUS].SortDataType = SortDataType.String;
            // Applies the configured columns after all of them and their sort types are set.
            tvNoty.UstawKolumny();

            //dostawca
            tvNotyDostawcy.Columns.Add(Teksty.ZwrocTekst(1084), 120, ContentAlignment.MiddleLeft);
            // Supplier-only column at index 1; it shifts every later column by one compared with
            // the client list, as NotaDostColumnOrder reflects.
            tvNotyDostawcy.Columns.Add(Teksty.ZwrocTekst(1103), 120, ContentAlignment.MiddleLeft);
            tvNotyDostawcy.Columns.Add(Teksty.ZwrocTekst(606), 120, ContentAlignment.MiddleLeft);
            tvNotyDostawcy.Columns.Add(Teksty.ZwrocTekst(107), 120, ContentAlignment.MiddleLeft);
            tvNotyDostawcy.Columns.Add(Teksty.ZwrocTekst(136), 80, ContentAlignment.MiddleRight);
            tvNotyDostawcy.Columns.Add(Teksty.ZwrocTekst(187), 120, ContentAlignment.MiddleCenter);
            tvNotyDostawcy.Columns.Add(ProfiResource.SposobPlatnosci, 100, ContentAlignment.MiddleCenter);
            tvNotyDostawcy.Columns.Add(Teksty.ZwrocTekst(191), 100, ContentAlignment.MiddleCenter);
            tvNotyDostawcy.Columns.Add(Teksty.ZwrocTekst(193), 100, ContentAlignment.MiddleCenter);
            tvNotyDostawcy.Columns.Add(Teksty.ZwrocTekst(192), 100, ContentAlignment.MiddleCenter);

            tvNotyDostawcy.Columns[(int)NotaDostColumnOrder.NUMER].SortDataType = SortDataType.String;
            tvNotyDostawcy.Columns[(int)NotaDostColumnOrder.NUMER_DOSTAWCY].SortDataType = SortDataType.String;
            tvNotyDostawcy.Columns[(int)NotaDostColumnOrder.NUMER_DOK].SortDataType = SortDataType.String;
            tvNotyDostawcy.Columns[(int)NotaDostColumnOrder.KONTR].SortDataType = SortDataType.String;
            tvNotyDostawcy.Columns[(int)NotaDostColumnOrder.WARTOSC].SortDataType = SortDataType.Double;
            tvNotyDostawcy.Columns[(int)NotaDostColumnOrder.DATA_WYST].SortDataType = SortDataType.Date;
            tvNotyDostawcy.Columns[(int)NotaDostColumnOrder.PLATNOSC].SortDataType = SortDataType.String;
            tvNotyDostawcy.Columns[(int)NotaDostColumnOrder.TERMIN].SortDataType = SortDataType.Date;
            tvNotyDostawcy.Columns[(int)NotaDostColumnOrder.WYDRUK].SortDataType = SortDataType.String;
            tvNotyDostawcy.Columns[(int)NotaDostColumnOrder.STATUS].SortDataType = SortDataType.String;
            tvNotyDostawcy.UstawKolumny();

        }

        /// <summary>
        /// Reloads the client list. Ticking only cbO gives '#', only cbU gives '$', and both give
        /// '#','$'. The resulting string is passed to the query as a ready list of quoted status
        /// codes.
        /// </summary>
        private void ZaladujNoty()
        {
            string statusy = "";
            
            if( cbO.Checked && cbU.Checked == false )
                statusy = "'#'";

            if( cbU.Checked && cbO.Checked == false )
                statusy = "'$'";
            
            if( cbO.Checked && cbU.Checked )
                statusy = "'#','$'";

            // With no box ticked, the list is emptied and the database is not queried.
            if (statusy == "")
            {
                tvNoty.BeginUpdate();
                tvNoty.Items.Clear();
                tvNoty.EndUpdate();
                return;
            }

            // The progress window is closed in finally, so it goes away even if the query throws;
            // the exception then leaves this method before the list is touched.
            FmProgressMaly p = new FmProgressMaly();
            p.Pokaz();

            ZWSprzedaz zwSprzedaz = new ZWSprzedaz();
            // The branch is read fresh each time, so a branch change elsewhere takes effect on the
            // next reload.
            this.AktualnieWybranaFilia = CLOgolne.AktualnieWybranaFilia;
            DataTable table;
            try
            {
                table = zwSprzedaz.ZaladujNotyKaucyjne(statusy, this.AktualnieWybranaFilia);
            }
            finally
            {
                p.Zamknij();
            }

            // BeginUpdate/EndUpdate wrap the whole clear-and-fill, so the list redraws once
            // instead of once per row.
            tvNoty.BeginUpdate();
            tvNoty.Items.Clear();
            foreach (DataRow r in table.Rows)
            {
                // Each row is wrapped in a note object, and every displayed value is read from it.
                CLNotaKaucyjna nota = new CLNotaKaucyjna(r);
                ContainerListViewItem item = tvNoty.Items.Add("");
                item.SubItems[(int)NotaColumnOrder.NUMER].Text = nota.Numer;
                item.SubItems[(int)NotaColumnOrder.NUMER_DOK].Text = nota.NumerDok;
                item.SubItems[(int)NotaColumnOrder.KONTR].Text = nota.Kontrahent;
                // The custom format groups digits with literal spaces and always shows at least
                // two integer digits. For example, 1234.5 shows as " 1 234.5" and 9.5 as "  09.5":
                // the literal spaces stay even where no digit fills the "#" before them.
                item.SubItems[(int)NotaColumnOrder.WARTOSC].Text = nota.Wartosc.ToString("# ### #00.0");
                item.SubItems[(int)NotaColumnOrder.DATA_WYST].Text = nota.DataWystawienia.ToShortDateString();
                // The payment method number is used as an index into the array of payment method
                // names.
                item.SubItems[(int)NotaColumnOrder.PLATNOSC].Text = SposobPlatnosci.ZwrocNazwySposobyPlatnosci()[nota.NrSposobuPlatnosci];
                item.SubItems[(int)NotaColumnOrder.TERMIN].Text = nota.TerminPlatnosci.ToShortDateString();
                item.SubItems[(int)NotaColumnOrder.WYDRUK].Text = CLOgolne.ZwrocStatusWydrukowany(nota.StanWydrukowania, Teksty);
                item.SubItems[(int)NotaColumnOrder.STATUS].Text = ZwrocTekstStatus( nota.Status );
                
                // Notes with status 'S' are shown greyed out, and ZwrocTekstStatus gives them text
                // 200.
                if (nota.Status == 'S')
                {
                    item.BackColor = Color.LightGray;
                    item.ForeColor = Color.Gray;
                }

                // Id is what printing sends and Tag is what OtworzPozycje casts back to
                // CLNotaKaucyjna; both are needed.
                item.Id = nota.NotaId;
                item.Tag = nota;
            }
            tvNoty.EndUpdate();

            // After each reload the list is sorted by note number and gets focus.
            tvNoty.Sort((int)NotaColumnOrder.NUMER, true, true);
            tvNoty.Focus();
        }

        /// <summary>
        /// Supplier counterpart of ZaladujNoty, using codes '+' for cbOD, '-' for cbUD, and '+','-'
        /// for both. An empty choice likewise clears the list without a query.
        /// </summary>
        private void ZaladujNotyDostawcy()
        {
            string statusy = "";

            if (cbOD.Checked && cbUD.Checked == false)
                statusy = "'+'";

            if (cbUD.Checked && cbOD.Checked == false)
                statusy = "'-'";

            if (cbOD.Checked && cbUD.Checked)
                statusy = "'+','-'";

            if (statusy == "")
            {
                tvNotyDostawcy.BeginUpdate();
                tvNotyDostawcy.Items.Clear();
                tvNotyDostawcy.EndUpdate();
                return;
            }

            FmProgressMaly p = new FmProgressMaly();
            p.Pokaz();

            ZWSprzedaz zwSprzedaz = new ZWSprzedaz();
            this.AktualnieWybranaFilia = CLOgolne.AktualnieWybranaFilia;
            DataTable table;
            try
            {
                table = zwSprzedaz.ZaladujNotyKaucyjne(statusy, this.AktualnieWybranaFilia);
            }
            finally
            {
                p.Zamknij();
            }

            tvNotyDostawcy.BeginUpdate();
            tvNotyDostawcy.Items.Clear();
            foreach (DataRow r in table.Rows)
            {
                CLNotaKaucyjna nota = new CLNotaKaucyjna(r);
                ContainerListViewItem item = tvNotyDostawcy.Items.Add("");
                item.SubItems[(int)NotaDostColumnOrder.NUMER].Text = nota.Numer;
                // The supplier's own note number fills the extra column at index 1.
                item.SubItems[(int)NotaDostColumnOrder.NUMER_DOSTAWCY].Text = nota.NumerNotyDostawcy;
                item.SubItems[(int)NotaDostColumnOrder.NUMER_DOK].Text = nota.NumerDok;
                item.SubItems[(int)NotaDostColumnOrder.KONTR].Text = nota.Kontrahent;
                // Same value format as the client list.
                item.SubItems[(int)NotaDostColumnOrder.WARTOSC].Text = nota.Wartosc.ToString("# ### #00.0");
                item.SubItems[(int)NotaDostColumnOrder.DATA_WYST].Text = nota.DataWystawienia.ToShortDateString();
                item.SubItems[(int)NotaDostColumnOrder.PLATNOSC].Text = SposobPlatnosci.ZwrocNazwySposobyPlatnosci()[nota.NrSposobuPlatnosci];
                item.SubItems[(int)NotaDostColumnOrder.TERMIN].Text = nota.TerminPlatnosci.ToShortDateString();
                item.SubItems[(int)NotaDostColumnOrder.WYDRUK].Text = CLOgolne.ZwrocStatusWydrukowany(nota.StanWydrukowania, Teksty);
                item.SubItems[(int)NotaDostColumnOrder.STATUS].Text = ZwrocTekstStatus(nota.Status);

                if (nota.Status == 'S')
                {
                    item.BackColor = Color.LightGray;
                    item.ForeColor = Color.Gray;
                }

                item.Id = nota.NotaId;
                item.Tag = nota;
            }
            tvNotyDostawcy.EndUpdate();

            tvNotyDostawcy.Sort((int)NotaDostColumnOrder.NUMER, true, true);
            tvNotyDostawcy.Focus();
        }

        /// <summary>
        /// Maps the status codes 'W', 'S' and 'R' to display texts; any other code shows as an
        /// empty cell.
        /// </summary>
        string ZwrocTekstStatus( char status )
        {
            if( status == 'W' )
                return Teksty.ZwrocTekst(199);

            if( status == 'S' )
                return Teksty.ZwrocTekst(200);

            if( status == 'R' )
                return Teksty.ZwrocTekst(1085);

            return "";
        }

        /// <summary>
        /// Both selections are read up front, but only the one for the visible tab decides. For
        /// example, with the supplier tab showing and only a client row selected, the action stays
        /// disabled.
        /// </summary>
        void UstawPrzyciski()
        {
            ContainerListViewItem item = null;

            if (tvNoty.SelectedItems.Count > 0)
                item = tvNoty.SelectedItems[0];

            ContainerListViewItem itemDost = null;

            if (tvNotyDostawcy.SelectedItems.Count > 0)
                itemDost = tvNotyDostawcy.SelectedItems[0];

            //klient
            if (tcNoty.SelectedTab == pageNotaKlienta )
            {
                anPozycje.Enabled = false;

                if (item != null)
                    anPozycje.Enabled = true;
            }

            //dostawca
            if (tcNoty.SelectedTab == pageNotaDostawcy)
            {
                anPozycje.Enabled = false;

                if (itemDost != null)
                    anPozycje.Enabled = true;
            }
        }

        /// <summary>
        /// Closes the form, which also raises FormClosing and saves the window settings.
        /// </summary>
        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each tick change reloads the client list with the new status set.
        /// </summary>
        private void cbO_CheckedChanged(object sender, EventArgs e)
        {
            ZaladujNoty();
        }

        private void cbU_CheckedChanged(object sender, EventArgs e)
        {
            ZaladujNoty();
        }

        /// <summary>
        /// Saves the window placement that the main constructor restores with PrzywrocOkno.
        /// </summary>
        private void FmListaNot_FormClosing(object sender, FormClosingEventArgs e)
        {
            CLUstawieniaOkna.ZapiszOkno(this);
        }

        private void btPozycje_Click(object sender, EventArgs e)
        {
            OtworzPozycje();
        }

        /// <summary>
        /// Opens the positions dialog for the first selected note on the visible tab, and does
        /// nothing without a selection. A Retry result from the dialog reloads only that tab's
        /// list. The dialog is disposed after it closes.
        /// </summary>
        void OtworzPozycje()
        {
            //klient
            if (tcNoty.SelectedTab == pageNotaKlienta)
            {
                if (tvNoty.SelectedItems.Count == 0)
                    return;

                // Tag always holds the CLNotaKaucyjna set during loading, so the cast matches what
                // the loads store.
                FmPozycjeNoty fm =  new FmPozycjeNoty( (CLNotaKaucyjna)tvNoty.SelectedItems[0].Tag );
                fm.ShowDialog();

                if (fm.DialogResult == DialogResult.Retry)
                    ZaladujNoty();
                fm.Dispose();
            }

            //dostawca
            if (tcNoty.SelectedTab == pageNotaDostawcy)
            {
                if (tvNotyDostawcy.SelectedItems.Count == 0)
                    return;

                FmPozycjeNoty fm = new FmPozycjeNoty((CLNotaKaucyjna)tvNotyDostawcy.SelectedItems[0].Tag);
                fm.ShowDialog();

                if (fm.DialogResult == DialogResult.Retry)
                    ZaladujNotyDostawcy();
                fm.Dispose();
            }
        }

        /// <summary>
        /// Click and SelectedItemsChanged both refresh the action state.
        /// </summary>
        private void tvNoty_Click(object sender, EventArgs e)
        {
            UstawPrzyciski();
        }

        private void tvNoty_SelectedItemsChanged( object sender, EventArgs e )
        {
            UstawPrzyciski();
        }

        private void tvNoty_DoubleClick( object sender, EventArgs e )
        {
            OtworzPozycje();
        }

        /// <summary>
        /// Enter on the client list acts like a double-click.
        /// </summary>
        private void tvNoty_KeyDown( object sender, KeyEventArgs e )
        {
            if( e.KeyCode == Keys.Return )
                OtworzPozycje();
        }

        /// <summary>
        /// Called with a module parameter. The character 'f' refreshes the stored branch, and then
        /// the visible tab's list is reloaded.
        /// </summary>
        protected override void UstawParametrModulu()
        {
            if ((char)ParametrModulu == 'f')
                AktualnieWybranaFilia = CLOgolne.AktualnieWybranaFilia;

            //klient
            if (tcNoty.SelectedTab == pageNotaKlienta)
                ZaladujNoty();

            //dostawca
            if (tcNoty.SelectedTab == pageNotaDostawcy)
                ZaladujNotyDostawcy();
        }

        /// <summary>
        /// Each tick change reloads the supplier list with the new status set.
        /// </summary>
        private void cbOD_CheckedChanged(object sender, EventArgs e)
        {
            ZaladujNotyDostawcy();
        }

        private void cbUD_CheckedChanged(object sender, EventArgs e)
        {
            ZaladujNotyDostawcy();
        }

        private void tvNotyDostawcy_Click(object sender, EventArgs e)
        {
            UstawPrzyciski();
        }

        private void tvNotyDostawcy_DoubleClick(object sender, EventArgs e)
        {
            OtworzPozycje();
        }

        private void tvNotyDostawcy_SelectedItemsChanged(object sender, EventArgs e)
        {
            UstawPrzyciski();
        }

        /// <summary>
        /// Only the newly shown tab's list is reloaded. The action state is then recomputed,
        /// because each list keeps its own selection.
        /// </summary>
        private void tcNoty_SelectedIndexChanged(object sender, EventArgs e)
        {
            //klient
            if (tcNoty.SelectedTab == pageNotaKlienta)
                ZaladujNoty();

            //dostawca
            if (tcNoty.SelectedTab == pageNotaDostawcy)
                ZaladujNotyDostawcy();

            UstawPrzyciski();
        }

        /// <summary>
        /// Prints the first selected note on the visible tab, identified by its Id and the current
        /// user's id. Without a selection nothing happens.
        /// </summary>
        private void btDrukuj_Click(object sender, EventArgs e)
        {
            //wyszukujemy wybrany element
            ContainerListViewItem item = null;

            //klient
            if (tcNoty.SelectedTab == pageNotaKlienta && tvNoty.SelectedItems.Count > 0)
                item = tvNoty.SelectedItems[0];

            //dostawca
            if (tcNoty.SelectedTab == pageNotaDostawcy && tvNotyDostawcy.SelectedItems.Count > 0)
                item = tvNotyDostawcy.SelectedItems[0];

            if( item == null )
                return;

            //wysylamy dokument do wydruku;
            ZWSprzedaz zwSprzedaz = new ZWSprzedaz();
            zwSprzedaz.WydrukujNoteKsiegowa( item.Id, CLUzytkownik.Uzytkownik.Uzyt_id );

            Teksty.Informacja("Wysłano dokument do wydruku");

           // Both lists are reloaded so their print-status column shows the new state; a list with
           // no ticked boxes just stays empty.
           ZaladujNoty();
           ZaladujNotyDostawcy();
        }

        /// <summary>
        /// Escape anywhere on the form closes it.
        /// </summary>
        private void FmListaNot_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Column indexes of the client list; they must follow the Columns.Add order in
        /// ZbudujListy.
        /// </summary>
        private enum NotaColumnOrder
        {
            NUMER,
            NUMER_DOK,
            KONTR,
            WARTOSC,
            DATA_WYST,
            PLATNOSC,
            TERMIN,
            WYDRUK,
            STATUS
        }

        /// <summary>
        /// Column indexes of the supplier list; NUMER_DOSTAWCY sits at 1, so every later index is
        /// one higher than in NotaColumnOrder.
        /// </summary>
        private enum NotaDostColumnOrder
        {
            NUMER,
            NUMER_DOSTAWCY,
            NUMER_DOK,
            KONTR,
            WARTOSC,
            DATA_WYST,
            PLATNOSC,
            TERMIN,
            WYDRUK,
            STATUS
        }
    }
}
