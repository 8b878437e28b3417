/*
 * A named route hung on a folio, with three child lists linking it to departments, department
 * groups and reservations. Hrk.RouteBul first collects the routes linked to a movement's
 * reservation, then takes the first whose department list or group list matches the movement's
 * department.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class FolioRoute : BaseModelData
    {
        public int? FolioId { get; set; }
        public virtual Folio Folio { get; set; }
        public string Adi { get; set; }
        /// <summary>
        /// Each child row points back through its Folioroute property, so the name given here must
        /// match that property's spelling.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Folioroute")]
        public virtual List<FolioRouteDepkod> FolioRouteDepkodlar { get; set; } = new List<FolioRouteDepkod>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Folioroute")]
        public virtual List<FolioRouteDepkodGrup> FolioRouteDepkodGruplar { get; set; } = new List<FolioRouteDepkodGrup>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Folioroute")]
        public virtual List<FolioRouteRez> FolioRouteRezler { get; set; } = new List<FolioRouteRez>();
    }
}
