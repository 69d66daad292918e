using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelroTro.NotaKaucyjna;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;
using Xunit;
using static NotaKaucyjna.Tests.Pomoc;

namespace NotaKaucyjna.Tests
{
    public class NotyTesty
    {
        [Fact]
        public void NotyKlientaWybranejFilii()
        {
            int filia = NowaFilia();
            DodajNote(filia, '#', "K/1", "Alfa", 1234.5m);
            DodajNote(filia, '$', "K/2", "Beta", 9.5m, 'R');
            DodajNote(filia, '+', "K/3", "Gamma", 1);
            DodajNote(NowaFilia(), '#', "K/4", "Delta", 1);
            FmListaNot fm = Otworz(filia);
            Znajdz<CheckBox>(fm, "cbO").Checked = true;
            Znajdz<CheckBox>(fm, "cbU").Checked = true;

            var wiersze = Wiersze(fm, "tvNoty");
            Assert.Equal(new[] { "K/1", "K/2" }, wiersze.Select(w => w[0]));
            Assert.Equal(new[] { "K/1", "FV-K/1", "Alfa", 1234.5m.ToString("# ### #00.0"), new DateTime(2026, 3, 1).ToShortDateString(),
                "przelew", new DateTime(2026, 3, 15).ToShortDateString(), "nie", "Wystawiona" }, wiersze[0]);
            Assert.Equal("Rozliczona", wiersze[1][8]);
            Assert.False(ZostajeOknoPostepu(() => Znajdz<CheckBox>(fm, "cbU").Checked = false));
            fm.Dispose();
        }

        [Fact]
        public void NotyDostawcy()
        {
            int filia = NowaFilia();
            DodajNote(filia, '+', "D/1", "Alfa", 1);
            DodajNote(filia, '-', "D/2", "Beta", 2);
            DodajNote(filia, '#', "D/3", "Gamma", 3);
            FmListaNot fm = Otworz(filia);
            Znajdz<TabControl>(fm, "tcNoty").SelectedIndex = 1;
            Znajdz<CheckBox>(fm, "cbOD").Checked = true;
            Assert.Equal(new[] { "D/1", "D-D/1", "FV-D/1", "Alfa" }, Wiersze(fm, "tvNotyDostawcy").Single().Take(4));

            Znajdz<CheckBox>(fm, "cbUD").Checked = true;
            Assert.Equal(new[] { "D/1", "D/2" }, Wiersze(fm, "tvNotyDostawcy").Select(w => w[0]));
            Assert.False(ZostajeOknoPostepu(() => Znajdz<CheckBox>(fm, "cbUD").Checked = false));
            fm.Dispose();
        }

        [Fact]
        public void ZaladujNotyKaucyjneFiltrujeRodzajIFilie()
        {
            int filia = NowaFilia(), inna = NowaFilia();
            foreach (char rodzaj in "#$+-")
                DodajNote(filia, rodzaj, "R/" + rodzaj, "Alfa", 1);
            DodajNote(inna, '#', "R/inna", "Beta", 1);
            Func<string, int, string> rodzaje = (statusy, f) => string.Concat(new ZWSprzedaz().ZaladujNotyKaucyjne(statusy, f)
                .Rows.Cast<DataRow>().Select(r => r["rodzaj"].ToString()).OrderBy(r => r, StringComparer.Ordinal));

            Assert.Equal("#", rodzaje("'#'", filia));
            Assert.Equal("$", rodzaje("'$'", filia));
            Assert.Equal("#$", rodzaje("'#','$'", filia));
            Assert.Equal("+", rodzaje("'+'", filia));
            Assert.Equal("-", rodzaje("'-'", filia));
            Assert.Equal("+-", rodzaje("'+','-'", filia));
            Assert.Equal("#", rodzaje("'#','$'", inna));
        }

        [Fact]
        public void PrzyciskPozycjiOtwieraPozycjeNoty()
        {
            int filia = NowaFilia();
            int nota = DodajNote(filia, '#', "P/1", "Alfa", 1);
            foreach (string nazwa in new[] { "Butelka", "Skrzynka", "Paleta" })
                Sql("INSERT INTO pozycje_noty_kaucyjnej (nota_id, nazwa, ilosc, kaucja, wartosc) VALUES (@p0, @p1, 2, 1.5, 3)", nota, nazwa);
            FmListaNot fm = Otworz(filia);
            Znajdz<CheckBox>(fm, "cbO").Checked = true;
            Znajdz<ListView>(fm, "tvNoty").Items[0].Selected = true;

            List<string[]> pozycje = null;
            Form okno = ZamknijOkno(() => Przycisk(fm, "btPozycje").PerformClick(), o => pozycje = Wiersze(o, "tvPozycje"));
            Assert.Equal("Pozycje P/1", okno.Text);
            Assert.Equal(new[] { "Butelka", "Skrzynka", "Paleta" }, pozycje.Select(w => w[0]));
            Assert.Equal(new[] { "Butelka", "2", "1.50", "3.00" }, pozycje[0]);
            Assert.True(okno.IsDisposed);
            Assert.Equal("P/1", Wiersze(fm, "tvNoty").Single()[0]);
            fm.Dispose();
        }

        [Fact]
        public void PozycjeZPodwojnegoKlikniecia()
        {
            int filia = NowaFilia();
            DodajNote(filia, '-', "P/2", "Beta", 1);
            FmListaNot fm = Otworz(filia);
            Znajdz<TabControl>(fm, "tcNoty").SelectedIndex = 1;
            Znajdz<CheckBox>(fm, "cbUD").Checked = true;
            ListView lista = Znajdz<ListView>(fm, "tvNotyDostawcy");

            Assert.Null(ZamknijOkno(() => Wywolaj(lista, "OnDoubleClick", EventArgs.Empty)));
            lista.Items[0].Selected = true;
            List<string[]> pozycje = null;
            Form okno = ZamknijOkno(() => Wywolaj(lista, "OnDoubleClick", EventArgs.Empty), o => pozycje = Wiersze(o, "tvPozycje"));
            Assert.Equal("Pozycje P/2", okno.Text);
            Assert.Empty(pozycje);
            Assert.True(okno.IsDisposed);
            fm.Dispose();
        }

        [Fact]
        public void ZaladujPozycjeNotyDajeTylkoJejPozycje()
        {
            int filia = NowaFilia();
            int nota = DodajNote(filia, '#', "Q/1", "Alfa", 1), inna = DodajNote(filia, '#', "Q/2", "Beta", 1);
            Sql("INSERT INTO pozycje_noty_kaucyjnej (nota_id, nazwa, ilosc, kaucja, wartosc) VALUES (@p0, 'jej', 1, 1, 1), (@p1, 'obca', 1, 1, 1)", nota, inna);

            Assert.Equal("jej", new ZWSprzedaz().ZaladujPozycjeNoty(nota).Rows.Cast<DataRow>().Single()["nazwa"]);
        }

        [Fact]
        public void DrukujWysylaZaznaczonaNote()
        {
            CLUzytkownik.Uzytkownik = new CLUzytkownik { Uzyt_id = 7 };
            int filia = NowaFilia();
            int nota = DodajNote(filia, '#', "W/1", "Alfa", 1), inna = DodajNote(filia, '#', "W/2", "Beta", 1);
            FmListaNot fm = Otworz(filia);
            Znajdz<CheckBox>(fm, "cbO").Checked = true;
            Assert.Null(ZamknijOkno(() => Przycisk(fm, "btDrukuj").PerformClick()));

            Znajdz<ListView>(fm, "tvNoty").Items[0].Selected = true;
            Assert.NotNull(ZamknijOkno(() => Przycisk(fm, "btDrukuj").PerformClick()));
            Assert.Equal(new[] { "wysłana", "nie" }, Wiersze(fm, "tvNoty").Select(w => w[7]));
            Assert.Equal(1L, Sql("SELECT count(*) FROM wydruki_not WHERE nota_id = @p0 AND uzyt_id = 7", nota));
            Assert.Equal(0L, Sql("SELECT count(*) FROM wydruki_not WHERE nota_id = @p0", inna));
            fm.Dispose();
        }
    }
}
