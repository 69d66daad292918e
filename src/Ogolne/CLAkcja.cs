using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// One action of a window, bound to every place it sits: a menu item, a context menu item and
    /// a toolbar button. Each place gets the action's text and tooltip, and Enabled sets them all.
    /// </summary>
    public class CLAkcja
    {
        readonly ToolStripItem[] elementy;
        bool enabled = true;

        public CLAkcja(string nazwa, ToolStripItem menu, ToolStripItem menuKontekstowe, ToolStripItem przycisk, string tekst, string podpowiedz, string skrot)
        {
            elementy = new[] { menu, menuKontekstowe, przycisk };
            foreach (ToolStripItem element in elementy)
                if (element != null)
                {
                    element.Text = tekst;
                    element.ToolTipText = podpowiedz;
                }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                foreach (ToolStripItem element in elementy)
                    if (element != null)
                        element.Enabled = value;
            }
        }
    }
}
