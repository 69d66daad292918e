namespace SelroTro.Ogolne
{
    public static class CLOgolne
    {
        /// <summary>
        /// The branch now chosen: set at the start from the settings, and by the shell when the
        /// user changes branch.
        /// </summary>
        public static int AktualnieWybranaFilia;

        /// <summary>
        /// The text of a note's print state: 0 not printed, 1 sent to print. Any other state shows
        /// as an empty cell.
        /// </summary>
        public static string ZwrocStatusWydrukowany(int stan, CLTeksty teksty)
        {
            if (stan == 0)
                return teksty.ZwrocTekst(1106);

            if (stan == 1)
                return teksty.ZwrocTekst(1107);

            return "";
        }
    }
}
