using System.Configuration;
using System.Data;
using Npgsql;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// The sales data layer, on PostgreSQL (schemat.sql).
    /// </summary>
    public class ZWSprzedaz
    {
        /// <summary>
        /// The connection string: the "SelroTro" connection of the program's config file.
        /// </summary>
        public static string Polaczenie = ConfigurationManager.ConnectionStrings["SelroTro"]?.ConnectionString;

        /// <summary>
        /// The notes of branch filia whose kind is one of the codes in statusy, given as
        /// single-quoted codes separated by commas, such as "'#','$'".
        /// </summary>
        public DataTable ZaladujNotyKaucyjne(string statusy, int filia)
        {
            string[] rodzaje = statusy.Replace("'", "").Split(',');
            return Zapytanie("SELECT * FROM noty_kaucyjne WHERE filia = @filia AND rodzaj = ANY(@rodzaje)",
                new NpgsqlParameter("filia", filia), new NpgsqlParameter("rodzaje", rodzaje));
        }

        /// <summary>
        /// The line items of one note.
        /// </summary>
        public DataTable ZaladujPozycjeNoty(int notaId)
        {
            return Zapytanie("SELECT nazwa, ilosc, kaucja, wartosc FROM pozycje_noty_kaucyjnej WHERE nota_id = @nota ORDER BY pozycja_id",
                new NpgsqlParameter("nota", notaId));
        }

        /// <summary>
        /// Sends a note to print: records the print request for the print server and marks the
        /// note as sent to print, in one transaction.
        /// </summary>
        public void WydrukujNoteKsiegowa(int notaId, int uzytId)
        {
            Zapytanie("INSERT INTO wydruki_not (nota_id, uzyt_id) VALUES (@nota, @uzyt);" +
                      "UPDATE noty_kaucyjne SET stan_wydrukowania = 1 WHERE nota_id = @nota",
                new NpgsqlParameter("nota", notaId), new NpgsqlParameter("uzyt", uzytId));
        }

        DataTable Zapytanie(string sql, params NpgsqlParameter[] parametry)
        {
            using (NpgsqlConnection polaczenie = new NpgsqlConnection(Polaczenie))
            using (NpgsqlCommand polecenie = new NpgsqlCommand(sql, polaczenie))
            {
                polecenie.Parameters.AddRange(parametry);
                DataTable tabela = new DataTable();
                new NpgsqlDataAdapter(polecenie).Fill(tabela);
                return tabela;
            }
        }
    }
}
