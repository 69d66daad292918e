using System;
using System.Data;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// A deposit note, read from a row of ZWSprzedaz.ZaladujNotyKaucyjne.
    /// </summary>
    public class CLNotaKaucyjna
    {
        public int NotaId;
        public string Numer;
        public string NumerNotyDostawcy;
        public string NumerDok;
        public string Kontrahent;
        public decimal Wartosc;
        public DateTime DataWystawienia;
        public DateTime TerminPlatnosci;
        public int NrSposobuPlatnosci;
        /// <summary>0 not printed, 1 sent to print.</summary>
        public int StanWydrukowania;
        /// <summary>'W' issued, 'S' cancelled, 'R' settled.</summary>
        public char Status;

        public CLNotaKaucyjna(DataRow r)
        {
            NotaId = Convert.ToInt32(r["nota_id"]);
            Numer = r["numer"].ToString();
            NumerNotyDostawcy = r["numer_noty_dostawcy"].ToString();
            NumerDok = r["numer_dok"].ToString();
            Kontrahent = r["kontrahent"].ToString();
            Wartosc = Convert.ToDecimal(r["wartosc"]);
            DataWystawienia = Convert.ToDateTime(r["data_wystawienia"]);
            TerminPlatnosci = Convert.ToDateTime(r["termin_platnosci"]);
            NrSposobuPlatnosci = Convert.ToInt32(r["nr_sposobu_platnosci"]);
            StanWydrukowania = Convert.ToInt32(r["stan_wydrukowania"]);
            Status = r["status"].ToString()[0];
        }
    }
}
