/*
 * Defines a persisted rate entity with two nullable integers, the Tevkifat rows referencing it,
 * and a static loader for rows not marked Silinmis.
 */
using Velrevex.Interface;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Onburo
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "TevkifatOran", Ramde = true, Editvalue = "Id", Displayvalue = "Id")]

    public class TevkifatOran : BaseModelTanim
    {
        public override bool GetRamde()
        {
            return true;

        }
        public int? Pay { get; set; }
        public int? Payda { get; set; }
        public TevkifatOran()
        {
            // Starts with an empty BindingList so callers can add Tevkifat entries without a null
            // check.
            Tevkifatlar = new BindingList<Tevkifat>();
            // Each new instance is stamped with the current OnburoParams.Sid.
            SirketId = OnburoParams.Sid;

        }
        public virtual ICollection<Tevkifat> Tevkifatlar { get; set; }
        public static List<TevkifatOran> GetTevkifatOranList()
        {
            return Velrevex.Interface.Data.ReadWrite<TevkifatOran>(x => x.Silinmis != true).DataList;
        }

    }
}
