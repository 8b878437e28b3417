using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Notlar : BaseModel
    {
        public bool? Uyari { get; set; }
        public bool? Rackuyari { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }
        public int KaynakId { get; set; }
        public int KaynakTabloId { get; set; }
        public virtual ICollection<NotHedef> NotHedefler { get; set; } = new List<NotHedef>();
        public string NotText { get; set; }
        public DateTime NotZaman { get; set; }
        /// <summary>A note is written in FrmNotlar (a record's "Notlar" opens it on a new note).</summary>
        public override string DefEditor() { return "FrmNotlar"; }
        /// <summary>The targets of the note as text (table and operation of each NotHedef), for the list.</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string HedefListe => string.Join(", ", (NotHedefler ?? new List<NotHedef>()).Where(x => !x.Silinmis)
            .Select(x => (Velrevex.Interface.Data.ReadRam<Tablo>(x.HedefTabloId)?.Ad ?? x.HedefTabloId.ToString())
                + (x.HedefInterfaceId != 0 ? "/" + (GenelStaticler.InterfaceListeAdi.Values.FirstOrDefault(i => i.Id == x.HedefInterfaceId)?.IslemAdi ?? x.HedefInterfaceId.ToString()) : "")));
    }
}
