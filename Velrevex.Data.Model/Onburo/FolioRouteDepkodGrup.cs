/*
 * A link row that puts a whole department group on a route: a movement matches when its
 * department's DepkodGrupId equals this row's, as RouteBul checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class FolioRouteDepkodGrup : BaseModel
    {
        public int? Foliorouteid { get; set; }
        public virtual FolioRoute Folioroute { get; set; }
        public int? DepkodGrupId { get; set; }
        public virtual DepkodGrup DepkodGrup { get; set; }
    }
}
