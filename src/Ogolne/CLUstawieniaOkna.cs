using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Keeps each window's position, size and maximised state, by the form's Name, in okna.txt in
    /// the user's SelroTro folder: one line per window, "Name x y width height maximised".
    /// </summary>
    public static class CLUstawieniaOkna
    {
        static string Plik
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SelroTro", "okna.txt"); }
        }

        static Dictionary<string, string[]> Wczytaj()
        {
            Dictionary<string, string[]> okna = new Dictionary<string, string[]>();
            if (File.Exists(Plik))
                foreach (string linia in File.ReadAllLines(Plik))
                {
                    string[] pola = linia.Split(' ');
                    if (pola.Length == 6)
                        okna[pola[0]] = pola;
                }
            return okna;
        }

        /// <summary>
        /// Puts the window where it was saved. A window with nothing saved keeps its own layout.
        /// </summary>
        public static void PrzywrocOkno(Form okno)
        {
            string[] pola;
            if (!Wczytaj().TryGetValue(okno.Name, out pola))
                return;

            okno.StartPosition = FormStartPosition.Manual;
            okno.Bounds = new Rectangle(int.Parse(pola[1]), int.Parse(pola[2]), int.Parse(pola[3]), int.Parse(pola[4]));
            if (bool.Parse(pola[5]))
                okno.WindowState = FormWindowState.Maximized;
        }

        public static void ZapiszOkno(Form okno)
        {
            Dictionary<string, string[]> okna = Wczytaj();
            bool zmaksymalizowane = okno.WindowState == FormWindowState.Maximized;
            Rectangle r = okno.WindowState == FormWindowState.Normal ? okno.Bounds : okno.RestoreBounds;
            okna[okno.Name] = new[] { okno.Name, r.X.ToString(), r.Y.ToString(), r.Width.ToString(), r.Height.ToString(), zmaksymalizowane.ToString() };

            List<string> linie = new List<string>();
            foreach (string[] pola in okna.Values)
                linie.Add(string.Join(" ", pola));
            Directory.CreateDirectory(Path.GetDirectoryName(Plik));
            File.WriteAllLines(Plik, linie);
        }
    }
}
