/*
 * Holds a package discount type and whether it was applied.
 */
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class Indirimler
    {
        public PaketindirimTipi indtip { get; set; }
        public bool uygulandi { get; set; }
    }
}
