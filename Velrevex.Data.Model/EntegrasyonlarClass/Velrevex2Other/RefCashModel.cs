/*
 * Bundles lists of Onburo entities (Rez, Folio, Geceleme, OdaKonum and Oda) in one object. None of
 * the lists is initialized, so each stays null until assigned, and cashRez and cashRefRez hold
 * separate Rez lists.
 */
using Velrevex.Data.Model.Onburo;
using System.Collections.Generic;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class RefCashModel
    {
        public List<Rez> cashRez { get; set; }
        public List<Folio> cashFolio { get; set; }
        public List<Geceleme> cashGeceleme { get; set; }
        public List<OdaKonum> cashOdaKonum { get; set; }
        public List<Oda> cashOda { get; set; }
        public List<Rez> cashRefRez { get; set; }
    }
}
