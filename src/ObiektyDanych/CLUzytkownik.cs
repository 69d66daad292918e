namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// A user of the program. Sign-in is not part of this module: the start sets the signed-in user
    /// from the UzytkownikId setting (a stand-in for the shell's sign-in).
    /// </summary>
    public class CLUzytkownik
    {
        public static CLUzytkownik Uzytkownik;

        public int Uzyt_id;
    }
}
