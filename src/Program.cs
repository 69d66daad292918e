using System;
using System.Configuration;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

namespace SelroTro.NotaKaucyjna
{
    static class Program
    {
        /// <summary>
        /// Starts the deposit notes' window with the branch and the user from the config file. The
        /// user stands in for the shell's sign-in, which this module does not have.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            CLOgolne.AktualnieWybranaFilia = int.Parse(ConfigurationManager.AppSettings["Filia"]);
            CLUzytkownik.Uzytkownik = new CLUzytkownik { Uzyt_id = int.Parse(ConfigurationManager.AppSettings["UzytkownikId"]) };
            Application.Run(new FmListaNot(null));
        }
    }
}
