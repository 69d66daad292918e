using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Ogolne;

namespace SelroTro.ModulBazowy
{
    /// <summary>
    /// The base of every module's window. It holds the module's description, which the shell reads
    /// to list the module, the texts and the named icons, and takes the shell's parameter.
    /// </summary>
    public class FmModulBazowy : Form
    {
        /// <summary>
        /// The named icons that modules pick from. Each is a blank placeholder image.
        /// </summary>
        public static readonly Dictionary<string, Image> ListaIkon = new Dictionary<string, Image>
        {
            { "Raport", new Bitmap(32, 32) }
        };

        object parametrModulu;

        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public string Wersja { get; set; }
        public bool Instalacja { get; set; }
        public string TypModulu { get; set; }
        public Image Ikona { get; set; }
        public CLTeksty Teksty { get; } = new CLTeksty();

        public FmModulBazowy()
        {
            KeyPreview = true;
        }

        /// <summary>
        /// Set by the shell, for example to 'f' after it changed CLOgolne.AktualnieWybranaFilia;
        /// the module then acts on it in UstawParametrModulu.
        /// </summary>
        public object ParametrModulu
        {
            get { return parametrModulu; }
            set
            {
                parametrModulu = value;
                UstawParametrModulu();
            }
        }

        protected virtual void UstawParametrModulu()
        {
        }
    }
}
