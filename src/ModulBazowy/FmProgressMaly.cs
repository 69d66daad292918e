using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.ModulBazowy
{
    /// <summary>
    /// A small "please wait" window shown while the program waits for the database.
    /// </summary>
    public class FmProgressMaly : Form
    {
        public FmProgressMaly()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(200, 50);
            Controls.Add(new Label { Text = "Proszę czekać...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        /// <summary>
        /// Shows the window without waiting for it to close.
        /// </summary>
        public void Pokaz()
        {
            Show();
            Refresh();
        }

        public void Zamknij()
        {
            Close();
        }
    }
}
