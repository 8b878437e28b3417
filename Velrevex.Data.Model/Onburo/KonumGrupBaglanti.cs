/*
 * Places one OdaKonum in one KonumGrup; both links are required, and KonumTipBirles gives the kind
 * of link. A new instance takes the current company id from OnburoParams.
 */
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    /// <summary>A room location (OdaKonum) placed in a location group (KonumGrup), by link kind (KonumGrupBaglantiTanim).</summary>
    public class KonumGrupBaglanti : BaseModelData, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "KonumGrupBaglantiTanim" }; }
        /// <summary>
        /// SirketId is read from OnburoParams.Sid once, here, so a later change of Sid does not
        /// reach links already built.
        /// </summary>
        public KonumGrupBaglanti()
        {
            SirketId = OnburoParams.Sid;
        }

        public KonumTipBirles KonumTipBirles { get; set; }
        public int KonumGrupId { get; set; }
        public virtual KonumGrup KonumGrup { get; set; }
        public int OdaKonumId { get; set; }
        public virtual OdaKonum OdaKonum { get; set; }
    }
}
