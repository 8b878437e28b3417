/*
 * A question definition edited on FrmKvkkSoruTanim, with the question text and Onemsiz and Aktif
 * flags. The updating user's id and name are stored side by side, with no navigation property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class KvkkSoru : BaseModelTanim, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmKvkkSoruTanim" }; }
        public string Soru { get; set; }
        public bool Onemsiz { get; set; }
        public int? Guncelleyenkullaniciid { get; set; }
        public string Guncelleyenkullaniciadi { get; set; }
        public bool Aktif { get; set; }
    }
}
