using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.NotaKaucyjna;
using Xunit;
using static NotaKaucyjna.Tests.Pomoc;

namespace NotaKaucyjna.Tests
{
    public class ListaTesty
    {
        [Fact]
        public void WierszeIKolumny()
        {
            int filia = NowaFilia();
            DodajNote(filia, '#', "L/1", "Alfa", 12);
            DodajNote(filia, '#', "L/2", "Beta", 13, 'S');
            FmListaNot fm = Otworz(filia);
            Znajdz<CheckBox>(fm, "cbO").Checked = true;

            ListView lista = Znajdz<ListView>(fm, "tvNoty");
            Assert.Equal(new[] { 120, 120, 120, 80, 120, 100, 100, 100, 100 }, lista.Columns.Cast<ColumnHeader>().Select(k => k.Width));
            Assert.Equal("Left Right Center", string.Join(" ", new[] { 2, 3, 4 }.Select(k => lista.Columns[k].TextAlign)));
            Assert.All(Wiersze(fm, "tvNoty"), w => Assert.All(w, komorka => Assert.NotEqual("", komorka.Trim())));
            Assert.Equal(new[] { Color.Black, Color.Gray }, lista.Items.Cast<ListViewItem>().Select(w => w.ForeColor == Color.Gray ? Color.Gray : Color.Black));
            fm.Dispose();
        }

        [Fact]
        public void ZaznaczenieNaWidocznejZakladceWlaczaPozycje()
        {
            int filia = NowaFilia();
            DodajNote(filia, '#', "Z/1", "Alfa", 12);
            FmListaNot fm = Otworz(filia);
            Znajdz<CheckBox>(fm, "cbO").Checked = true;
            ListViewItem wiersz = Znajdz<ListView>(fm, "tvNoty").Items[0];

            wiersz.Selected = true;
            Assert.True(Przycisk(fm, "btPozycje").Enabled);
            wiersz.Selected = false;
            Assert.False(Przycisk(fm, "btPozycje").Enabled);

            wiersz.Selected = true;
            Znajdz<CheckBox>(fm, "cbU").Checked = true;
            Assert.False(Przycisk(fm, "btPozycje").Enabled);

            Znajdz<ListView>(fm, "tvNoty").Items[0].Selected = true;
            Znajdz<TabControl>(fm, "tcNoty").SelectedIndex = 1;
            Assert.False(Przycisk(fm, "btPozycje").Enabled);
            fm.Dispose();
        }

        [Fact]
        public void KlikniecieNaglowkaSortujeWedlugTypuKolumny()
        {
            int filia = NowaFilia();
            DodajNote(filia, '#', "S/1", "Cezary", 1234.5m, data: "2026-01-10");
            DodajNote(filia, '#', "S/2", "Adam", 9.5m, data: "2025-12-01");
            DodajNote(filia, '#', "S/3", "Bartosz", 100, data: "2026-02-01");
            FmListaNot fm = Otworz(filia);
            Znajdz<CheckBox>(fm, "cbO").Checked = true;
            ListView lista = Znajdz<ListView>(fm, "tvNoty");
            System.Func<int, string> poKliknieciu = kolumna =>
            {
                if (kolumna >= 0)
                    Wywolaj(lista, "OnColumnClick", new ColumnClickEventArgs(kolumna));
                return string.Join(" ", Wiersze(fm, "tvNoty").Select(w => w[0]));
            };

            Assert.Equal("S/1 S/2 S/3", poKliknieciu(-1));
            Assert.Equal("S/2 S/3 S/1", poKliknieciu(3));
            Assert.Equal("S/1 S/3 S/2", poKliknieciu(3));
            Assert.Equal("S/2 S/1 S/3", poKliknieciu(4));
            Assert.Equal("S/2 S/3 S/1", poKliknieciu(2));

            Znajdz<CheckBox>(fm, "cbU").Checked = true;
            Assert.Equal("S/1 S/2 S/3", poKliknieciu(-1));
            fm.Dispose();
        }

        [Fact]
        public void FiltrZostawiaWierszeZTekstem()
        {
            int filia = NowaFilia();
            DodajNote(filia, '#', "T/1", "Browar Alfa", 12);
            DodajNote(filia, '#', "T/2", "Sklep Beta", 13);
            FmListaNot fm = Otworz(filia);
            Znajdz<CheckBox>(fm, "cbO").Checked = true;
            TextBox filtr = Znajdz<TextBox>(fm, "filterTextBox1");

            filtr.Text = "alf";
            Assert.Equal("Browar Alfa", Wiersze(fm, "tvNoty").Single()[2]);
            filtr.Text = "";
            Assert.Equal(2, Wiersze(fm, "tvNoty").Count);
            filtr.Text = "nikt";
            Assert.Empty(Wiersze(fm, "tvNoty"));
            fm.Dispose();
        }
    }
}
