using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    public enum SortDataType
    {
        String,
        Double,
        Date
    }

    [Flags]
    public enum GridLines
    {
        None = 0,
        Horizontal = 1,
        Vertical = 2
    }

    public class ContainerColumnHeader : ColumnHeader
    {
        /// <summary>
        /// How the column's cells compare when the list is sorted by it.
        /// </summary>
        public SortDataType SortDataType { get; set; }
    }

    public class ContainerListViewItem : ListViewItem
    {
        public ContainerListViewItem(string text) : base(text)
        {
        }

        public int Id { get; set; }
    }

    /// <summary>
    /// The column definitions; UstawKolumny sets the list's columns up from them.
    /// </summary>
    public class ContainerColumnHeaderCollection : List<ContainerColumnHeader>
    {
        const ContentAlignment Prawo = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
        const ContentAlignment Srodek = ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter;

        public ContainerColumnHeader Add(string text, int width, ContentAlignment alignment)
        {
            ContainerColumnHeader kolumna = new ContainerColumnHeader { Text = text, Width = width };
            if ((alignment & Prawo) != 0)
                kolumna.TextAlign = HorizontalAlignment.Right;
            else if ((alignment & Srodek) != 0)
                kolumna.TextAlign = HorizontalAlignment.Center;
            Add(kolumna);
            return kolumna;
        }
    }

    /// <summary>
    /// All rows of the list, shown or not. Rows added or cleared show at the list's EndUpdate.
    /// </summary>
    public class ContainerListViewItemCollection : List<ContainerListViewItem>
    {
        readonly ContainerListView lista;

        public ContainerListViewItemCollection(ContainerListView lista)
        {
            this.lista = lista;
        }

        /// <summary>
        /// Adds a row with a sub-item for every column.
        /// </summary>
        public ContainerListViewItem Add(string text)
        {
            ContainerListViewItem item = new ContainerListViewItem(text);
            while (item.SubItems.Count < lista.Columns.Count)
                item.SubItems.Add("");
            Add(item);
            return item;
        }
    }

    /// <summary>
    /// A list with columns, in ListView's Details view. Its rows sort by a column as the column's
    /// SortDataType says (a click on a header sorts by it, a second click reverses), and the
    /// FilterTextBox linked to it shows only the rows that hold its text in some cell.
    /// </summary>
    public class ContainerListView : ListView
    {
        FilterTextBox filterTextBox;
        GridLines gridLines;
        int kolumnaSortowania = -1;
        bool rosnaco;

        public ContainerListView()
        {
            View = View.Details;
            FullRowSelect = true;
            Items = new ContainerListViewItemCollection(this);
        }

        public event EventHandler SelectedItemsChanged;

        public new ContainerColumnHeaderCollection Columns { get; } = new ContainerColumnHeaderCollection();
        public new ContainerListViewItemCollection Items { get; }

        public new List<ContainerListViewItem> SelectedItems
        {
            get { return base.SelectedItems.Cast<ContainerListViewItem>().ToList(); }
        }

        public new GridLines GridLines
        {
            get { return gridLines; }
            set
            {
                gridLines = value;
                base.GridLines = value != GridLines.None;
            }
        }

        public FilterTextBox FilterTextBox
        {
            get { return filterTextBox; }
            set
            {
                filterTextBox = value;
                filterTextBox.TextChanged += (sender, e) => Pokaz();
            }
        }

        public Color BackColorAlternating { get; set; }
        public int DefaultItemHeight { get; set; }
        public bool FilterStronicowanieObslugaWewnetrzna { get; set; }
        public Color GridLineColor { get; set; }
        public bool InactiveColors { get; set; }
        public bool KonfigurujKolumny { get; set; }
        public int RozmiarStrony { get; set; }
        public bool ScrollPoziomyKlawisz { get; set; }
        public bool ToolTipNaCalejKolumnie { get; set; }
        public int VScrollBarValue { get; set; }

        /// <summary>
        /// Sets the list's columns up from the definitions in Columns.
        /// </summary>
        public void UstawKolumny()
        {
            base.Columns.Clear();
            base.Columns.AddRange(Columns.ToArray());
        }

        public new void EndUpdate()
        {
            Pokaz();
            base.EndUpdate();
        }

        /// <summary>
        /// Sorts the rows by a column; pokaz shows the new order at once.
        /// </summary>
        public void Sort(int kolumna, bool rosnaco, bool pokaz)
        {
            kolumnaSortowania = kolumna;
            this.rosnaco = rosnaco;
            SortDataType typ = Columns[kolumna].SortDataType;
            Items.Sort((a, b) => (rosnaco ? 1 : -1) * Porownaj(a.SubItems[kolumna].Text, b.SubItems[kolumna].Text, typ));
            if (pokaz)
                Pokaz();
        }

        static int Porownaj(string a, string b, SortDataType typ)
        {
            if (typ == SortDataType.Double)
                return Liczba(a).CompareTo(Liczba(b));

            if (typ == SortDataType.Date)
                return Data(a).CompareTo(Data(b));

            return string.Compare(a, b, StringComparison.CurrentCulture);
        }

        /// <summary>
        /// The number a cell shows, its group spaces removed; a cell that is no number counts as 0.
        /// </summary>
        static decimal Liczba(string tekst)
        {
            decimal liczba;
            decimal.TryParse(Regex.Replace(tekst, @"\s", ""), out liczba);
            return liczba;
        }

        static DateTime Data(string tekst)
        {
            DateTime data;
            DateTime.TryParse(tekst, out data);
            return data;
        }

        /// <summary>
        /// Shows the rows, in their order, that hold the filter box's text in some cell. The rows
        /// shown again lose their selection, and SelectedItemsChanged tells of it.
        /// </summary>
        void Pokaz()
        {
            string filtr = filterTextBox == null ? "" : filterTextBox.Text;
            bool zaznaczone = base.SelectedItems.Count > 0;
            base.BeginUpdate();
            base.Items.Clear();
            base.Items.AddRange(Items.Where(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>()
                .Any(komorka => komorka.Text.IndexOf(filtr, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToArray());
            base.EndUpdate();
            if (zaznaczone)
                OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            Sort(e.Column, e.Column != kolumnaSortowania || !rosnaco, true);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedItemsChanged?.Invoke(this, e);
        }
    }

    /// <summary>
    /// The text box that filters a ContainerListView's rows (ContainerListView.FilterTextBox).
    /// </summary>
    public class FilterTextBox : TextBox
    {
        public string ToolTipEraseText { get; set; }
    }
}
