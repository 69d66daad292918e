/*
 * Tests of the notes window, each opening it through Pomoc.Otworz for a random branch so that
 * earlier data does not show. They check the window's texts, columns and toolbar, and that a
 * layout saved on close comes back on the next open. They also check that a branch change reloads
 * the list and that the module describes itself, and what a missing text returns. Layouts persist
 * between opens, so each step in ZamkniecieZapisujeUklad relies on the one before it.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.NotaKaucyjna;
using SelroTro.Ogolne;
using Xunit;
using static NotaKaucyjna.Tests.Pomoc;

namespace NotaKaucyjna.Tests
{
    public class OknoTesty
    {
        [Fact]
        public void StartPokazujeOknoZTekstami()
        {
            FmListaNot fm = Otworz(NowaFilia());

            Assert.Equal("Noty kaucyjne", fm.Text);
            Assert.Equal("Zamknij", Znajdz<Button>(fm, "btZamknij").Text);
            Assert.Equal("nota obciążeniowa", Znajdz<CheckBox>(fm, "cbO").Text);
            Assert.Equal("nota uznaniowa", Znajdz<CheckBox>(fm, "cbUD").Text);
            Assert.Equal("nota dostawcy", Znajdz<TabPage>(fm, "pageNotaDostawcy").Text);
            Assert.Equal(new[] { "Numer", "Numer dokumentu", "Kontrahent", "Wartość", "Data wystawienia", "Sposób płatności", "Termin płatności", "Wydrukowana", "Status" },
                Znajdz<ListView>(fm, "tvNoty").Columns.Cast<ColumnHeader>().Select(k => k.Text));
            Assert.Equal("Numer noty dostawcy", Znajdz<ListView>(fm, "tvNotyDostawcy").Columns[1].Text);
            Assert.NotNull(Przycisk(fm, "btDrukuj").Image);
            Assert.Equal("Pozycje", Przycisk(fm, "btPozycje").ToolTipText);
            // Items is indexed by name here, and no list row is selected yet when this is checked.
            Assert.False(Przycisk(fm, "btPozycje").Enabled);
            fm.Dispose();
        }

        [Fact]
        public void ZamkniecieZapisujeUklad()
        {
            FmListaNot fm = Otworz(NowaFilia());
            fm.Bounds = new Rectangle(60, 50, 700, 450);
            // Closing through the button is the first of the two closing paths whose saved bounds
            // are checked below.
            Znajdz<Button>(fm, "btZamknij").PerformClick();
            Assert.True(fm.IsDisposed);

            // The new window must take the bounds saved when the previous one closed, not its own
            // defaults.
            fm = Otworz(NowaFilia());
            Assert.Equal(new Rectangle(60, 50, 700, 450), fm.Bounds);
            fm.Bounds = new Rectangle(80, 70, 720, 470);
            ListView lista = Znajdz<ListView>(fm, "tvNoty");
            lista.Focus();
            // 0x100 is WM_KEYDOWN, so this is a key-down message for Escape sent to the list.
            Message klawisz = Message.Create(lista.Handle, 0x100, (System.IntPtr)Keys.Escape, System.IntPtr.Zero);
            // ProcessKeyMessage is not public, so it is reached by reflection, and the Escape
            // press must close the window as the button did.
            Wywolaj(lista, "ProcessKeyMessage", klawisz);
            Assert.True(fm.IsDisposed);

            fm = Otworz(NowaFilia());
            Assert.Equal(new Rectangle(80, 70, 720, 470), fm.Bounds);
            fm.Dispose();
        }

        [Fact]
        public void OknoBezZapisanegoUkladuZostajeJakBylo()
        {
            Form okno = new Form { Name = "OknoNigdyNieZapisane", Bounds = new Rectangle(10, 20, 300, 200) };
            CLUstawieniaOkna.PrzywrocOkno(okno);
            Assert.Equal(new Rectangle(10, 20, 300, 200), okno.Bounds);
            // WindowsDefaultLocation is the default for a Form, so this shows that PrzywrocOkno
            // left the start position unchanged too.
            Assert.Equal(FormStartPosition.WindowsDefaultLocation, okno.StartPosition);
        }

        [Fact]
        public void ZmianaFiliiPrzeladowujeWidocznaZakladke()
        {
            // Two separate branches each get one note, so the list shows which branch it was
            // loaded for.
            int filia1 = NowaFilia(), filia2 = NowaFilia();
            DodajNote(filia1, '#', "F1/1", "Kontrahent jeden", 10);
            DodajNote(filia2, '#', "F2/1", "Kontrahent dwa", 20);
            FmListaNot fm = Otworz(filia1);
            // Checking the box fills the list, so there is a row to compare.
            Znajdz<CheckBox>(fm, "cbO").Checked = true;
            Assert.Equal("F1/1", Wiersze(fm, "tvNoty").Single()[0]);

            CLOgolne.AktualnieWybranaFilia = filia2;
            // Changing only the current branch is not asserted on; the list is read after
            // ParametrModulu is set to 'f'.
            fm.ParametrModulu = 'f';
            Assert.Equal("F2/1", Wiersze(fm, "tvNoty").Single()[0]);
            fm.Dispose();
        }

        [Fact]
        public void OpisModulu()
        {
            FmListaNot modul = new FmListaNot();
            Assert.Equal("Noty kaucyjne", modul.Nazwa);
            Assert.Equal("Noty kaucyjne", modul.Opis);
            Assert.Equal("1.0", modul.Wersja);
            Assert.True(modul.Instalacja);
            Assert.Equal("Administracja", modul.TypModulu);
            Assert.NotNull(modul.Ikona);
        }

        [Fact]
        public void TekstKtoregoPlikNieMa()
        {
            // A text number with no entry comes back as "#" followed by the number.
            Assert.Equal("#99999", new CLTeksty().ZwrocTekst(99999));
        }
    }
}
