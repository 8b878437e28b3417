/*
 * A link row tying a route to a reservation; RouteBul gathers the live rows by RezId to learn
 * which routes to test for a movement.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class FolioRouteRez : BaseModel
    {
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public int? Foliorouteid { get; set; }
        public virtual FolioRoute Folioroute { get; set; }
    }
}
