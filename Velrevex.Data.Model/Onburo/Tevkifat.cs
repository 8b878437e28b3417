/*
 * Defines a persisted entity linked to one TevkifatOran through TevkifatOranId, with a static
 * helper that loads every row not marked as Silinmis.
 */
using Velrevex.Interface;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Onburo
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "Tevkifat", Ramde = true, Editvalue = "Id", Displayvalue = "Id")]

    public class Tevkifat : BaseModelTanim, IslemYetkiKontrol
    {
        public override bool GetRamde()
        {
            return true;

        }
        public virtual TevkifatOran TevkifatOran { get; set; }

        /// <summary>
        /// Third column of the unique composite index SirketKod, so duplicate key combinations are
        /// rejected.
        /// </summary>
        [Index("SirketKod", 3, IsUnique = true)]
        public int TevkifatOranId { get; set; }
        
        public Tevkifat()
        {
            
        }


        public static List<Tevkifat> GetTevkifatOranList()
        {
            // The filter runs in the query, so rows with Silinmis true never reach the returned
            // list.
            return Velrevex.Interface.Data.ReadWrite<Tevkifat>(x => x.Silinmis != true).DataList;
        }

    }
}
