/*
 * Turns lists of lookup records into BindingLists of view rows, one row per input item in input
 * order, each built with the given control. Three converters attach related records through
 * Data.ReadRam by id; the Malzeme converter searches varDepartman instead, and the OdaTemiz
 * converter attaches nothing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data
{
    using Data = Velrevex.Interface.Data;

    public static partial class RenvivelSqller
    {
        // Converters of the named lists that have no other in the tree: each row gets the records
        // its ids point at from the memory cache (null when there is none).

        public static BindingList<UlkeViewPredicate> UlkeListele(List<Ulke> liste, IControlRenvivel cont)
        {
            // ToList builds every row at once, so the BindingList holds a fixed snapshot; an empty
            // input gives an empty BindingList, and a null list throws from Select.
            return new BindingList<UlkeViewPredicate>(liste.Select(ulke => new UlkeViewPredicate(cont)
            {
                Ulke = ulke,
                Acenta = Data.ReadRam<Acenta>(ulke.AcentaId)
            }).ToList());
        }

        public static BindingList<TelkodViewPredicate> TelkodListele(List<Telkod> liste, IControlRenvivel cont)
        {
            return new BindingList<TelkodViewPredicate>(liste.Select(telkod => new TelkodViewPredicate(cont)
            {
                Telkod = telkod,
                Oda = Data.ReadRam<Oda>(telkod.OdaId)
            }).ToList());
        }

        public static BindingList<OdaTemizViewPredicate> OdaTemizListele(List<OdaTemiz> liste, IControlRenvivel cont)
        {
            // OdaTemiz rows carry no related record, so only the record and the control are set.
            return new BindingList<OdaTemizViewPredicate>(liste.Select(temiz => new OdaTemizViewPredicate(cont) { OdaTemiz = temiz }).ToList());
        }

        public static BindingList<OzellikViewPredicate> OzellikListele(List<Ozellik> liste, IControlRenvivel cont)
        {
            return new BindingList<OzellikViewPredicate>(liste.Select(ozellik => new OzellikViewPredicate(cont)
            {
                Ozellik = ozellik,
                OzellikGrup = Data.ReadRam<OzellikGrup>(ozellik.OzellikGrupId)
            }).ToList());
        }

        public static BindingList<MalzemePredicate> MalzemeListele(List<Malzeme> liste, IControlRenvivel cont)
        {
            // Departman is the first varDepartman entry whose Id equals DepartmanId, or null when
            // none matches; with duplicate Ids, the earliest entry wins.
            return new BindingList<MalzemePredicate>(liste.Select(malzeme => new MalzemePredicate(cont)
            {
                Malzeme = malzeme,
                Departman = varDepartman.FirstOrDefault(d => d.Id == malzeme.DepartmanId)
            }).ToList());
        }
    }
}
