using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using SelroTro.ModulBazowy;
using SelroTro.NotaKaucyjna;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NotaKaucyjna.Tests
{
    /// <summary>
    /// What the tests share: notes inserted in a branch of their own, the window opened as the
    /// program opens it, and the dialogs it shows closed once they show.
    /// </summary>
    static class Pomoc
    {
        static readonly Random los = new Random();

        static Pomoc()
        {
            // Window layouts go to a folder of the tests', not to the user's.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "selrotro-testy"));
        }

        public static int NowaFilia()
        {
            return los.Next(1000, int.MaxValue);
        }

        public static object Sql(string sql, params object[] wartosci)
        {
            using (NpgsqlConnection polaczenie = new NpgsqlConnection(ZWSprzedaz.Polaczenie))
            using (NpgsqlCommand polecenie = new NpgsqlCommand(sql, polaczenie))
            {
                for (int i = 0; i < wartosci.Length; i++)
                    polecenie.Parameters.AddWithValue("p" + i, wartosci[i]);
                polaczenie.Open();
                return polecenie.ExecuteScalar();
            }
        }

        public static int DodajNote(int filia, char rodzaj, string numer, string kontrahent, decimal wartosc, char status = 'W', string data = "2026-03-01")
        {
            return (int)Sql("INSERT INTO noty_kaucyjne (numer, numer_noty_dostawcy, numer_dok, kontrahent, wartosc, data_wystawienia, " +
                            "nr_sposobu_platnosci, termin_platnosci, status, rodzaj, filia) VALUES " +
                            "(@p0, 'D-' || @p0, 'FV-' || @p0, @p1, @p2, @p3::date, 1, @p3::date + 14, @p4, @p5, @p6) RETURNING nota_id",
                numer, kontrahent, wartosc, data, status.ToString(), rodzaj.ToString(), filia);
        }

        public static FmListaNot Otworz(int filia)
        {
            Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Dispose());
            CLOgolne.AktualnieWybranaFilia = filia;
            FmListaNot fm = new FmListaNot(null);
            fm.Show();
            Application.DoEvents();
            return fm;
        }

        public static T Znajdz<T>(Form fm, string nazwa) where T : class
        {
            return fm.Controls.Find(nazwa, true)[0] as T;
        }

        public static ToolStripItem Przycisk(Form fm, string nazwa)
        {
            return Znajdz<ToolStrip>(fm, "toolStrip1").Items[nazwa];
        }

        /// <summary>
        /// The rows a list shows, as their cells' texts.
        /// </summary>
        public static List<string[]> Wiersze(Form fm, string lista)
        {
            return Znajdz<ListView>(fm, lista).Items.Cast<ListViewItem>()
                .Select(w => w.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(k => k.Text).ToArray()).ToList();
        }

        /// <summary>
        /// Runs akcja, which shows a modal window, and closes that window once it shows, after
        /// handing it to przedZamknieciem; gives the window.
        /// </summary>
        public static Form ZamknijOkno(Action akcja, Action<Form> przedZamknieciem = null)
        {
            Form okno = null;
            Timer zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (okno != null)
                {
                    zegar.Stop();
                    przedZamknieciem?.Invoke(okno);
                    okno.Close();
                }
            };
            zegar.Start();
            akcja();
            zegar.Dispose();
            return okno;
        }

        /// <summary>
        /// Runs akcja, which loads a list, with the database out of reach; tells whether a
        /// progress window is still open after the load failed.
        /// </summary>
        public static bool ZostajeOknoPostepu(Action akcja)
        {
            string polaczenie = ZWSprzedaz.Polaczenie;
            ZWSprzedaz.Polaczenie = new NpgsqlConnectionStringBuilder(polaczenie) { Port = 1 }.ConnectionString;
            try
            {
                Assert.ThrowsAny<Exception>(akcja);
            }
            finally
            {
                ZWSprzedaz.Polaczenie = polaczenie;
            }
            return Application.OpenForms.OfType<FmProgressMaly>().Any();
        }

        public static void Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            obiekt.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obiekt, argumenty);
        }
    }
}
