namespace SelroTro.ObiektyDanych
{
    public static class SposobPlatnosci
    {
        static readonly string[] nazwy = { "gotówka", "przelew", "karta płatnicza", "kompensata" };

        /// <summary>
        /// The payment methods' names, indexed by their number (a note's nr_sposobu_platnosci).
        /// </summary>
        public static string[] ZwrocNazwySposobyPlatnosci()
        {
            return nazwy;
        }
    }
}
