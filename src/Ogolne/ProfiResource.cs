using System.Resources;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// The program's string resources, held in ProfiResource.resx.
    /// </summary>
    public static class ProfiResource
    {
        static readonly ResourceManager zasoby = new ResourceManager(typeof(ProfiResource));

        public static string SposobPlatnosci
        {
            get { return zasoby.GetString("SposobPlatnosci"); }
        }
    }
}
