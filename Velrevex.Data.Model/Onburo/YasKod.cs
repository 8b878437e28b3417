/*
 * Defines a named entry that may point at a FiyatKonum and owns two child lists, YasKodSira rows
 * and YasKodSiraIstisna rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class YasKod : BaseModelTanim, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmYaskodTanim" }; }
        public int? FiyatKonumId { get; set; }
        public virtual FiyatKonum FiyatKonum { get; set; }
        /// <summary>
        /// Both collections start as empty BindingLists, so they are not null on a new object and
        /// list edits raise ListChanged for bound controls.
        /// </summary>
        public virtual ICollection<YasKodSira> YasKodSiralar { get; set; } = new System.ComponentModel.BindingList<YasKodSira>();
        public virtual ICollection<YasKodSiraIstisna> YasKodSiraIstisnalar { get; set; } = new System.ComponentModel.BindingList<YasKodSiraIstisna>();
    }
}
