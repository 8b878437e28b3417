/*
 * Declares constructors and records for four view rows nested in RenvivelSqller: a POS sales code,
 * a department code, a CRM comment and a POS department link. Each view can take a control in its
 * constructor, and two of them decide whether a given record concerns them by matching Ids.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        // The halves of these view rows that are in no other file: their constructors and the
        // records the lists of CreateprelerPos / CreateprelerOnburo fill in.

        public partial class PosSatKodPredicate : RamView
        {
            /// <summary>
            /// Backs PosAltKategoriler, whose setter replaces it only on a different reference.
            /// </summary>
            private PosAltKategoriler _PosAltKategoriler;

            public PosSatKodPredicate() { }
            /// <summary>
            /// The control goes into the inherited cont field; the empty constructor leaves it
            /// unset.
            /// </summary>
            public PosSatKodPredicate(IControlRenvivel c) { cont = c; }

            public PosSatKod PosSatKod { get; set; }
        }

        public partial class DepKodViewPredicate : RamView
        {
            public DepKodViewPredicate() { }
            public DepKodViewPredicate(IControlRenvivel c) { cont = c; }

            public override bool kaynakvarmi(object gid)
            {
                // A null gid, or one of another type, yields false here without throwing;
                // otherwise the Ids decide.
                return gid is Depkod depkod && Depkod?.Id == depkod.Id;
            }
        }

        public partial class CrmYorumAnaPredicate : RamView
        {
            public CrmYorumAnaPredicate() { }
            public CrmYorumAnaPredicate(IControlRenvivel c) { cont = c; }

            public Model.Crm.CrmYorumAna CrmYorumAna { get; set; }
        }

        public class PosDepBaglantiPredicate : RamView
        {
            public PosDepBaglantiPredicate() { }
            public PosDepBaglantiPredicate(IControlRenvivel c) { cont = c; }

            public PosDepBaglanti PosDepBaglanti { get; set; }
            public PosSatKod PosSatKod { get; set; }
            public PosAltKategoriler PosAltKategoriler { get; set; }
            public PosKdvTipi PosKdvTipi { get; set; }
            public Depkod Depkod { get; set; }
            public PosDep PosDep { get; set; }

            public override bool kaynakvarmi(object gid)
            {
                // Only a PosDepBaglanti can match; the other five records, such as PosDep, are
                // never compared.
                return gid is PosDepBaglanti baglanti && PosDepBaglanti?.Id == baglanti.Id;
            }
        }
    }
}
