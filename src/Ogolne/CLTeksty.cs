using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// The program's texts, read once from Teksty.txt beside the program: one text per line, its
    /// number, a tab and the text.
    /// </summary>
    public class CLTeksty
    {
        static Dictionary<int, string> teksty;

        /// <summary>
        /// Gives the text numbered nr. A number that the file lacks gives "#nr", so the gap shows.
        /// </summary>
        public string ZwrocTekst(int nr)
        {
            if (teksty == null)
            {
                teksty = new Dictionary<int, string>();
                foreach (string linia in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Teksty.txt")))
                {
                    string[] pola = linia.Split(new[] { '\t' }, 2);
                    if (pola.Length == 2)
                        teksty[int.Parse(pola[0])] = pola[1];
                }
            }

            string tekst;
            return teksty.TryGetValue(nr, out tekst) ? tekst : "#" + nr;
        }

        public void Informacja(string tekst)
        {
            MessageBox.Show(tekst, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
