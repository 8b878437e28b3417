/*
 * A survey theme. Anket.AnketHazirla takes the theme's active, undeleted question rows by theme
 * id, in SiraNo order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class AnketTema : BaseModelTanim, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmAnketTema" }; }
        public string Aciklama { get; set; }
        public bool IsActive { get; set; }
        public int? Createuserid { get; set; }
        public bool Islocked { get; set; }
        public bool? DefaultTema { get; set; }
        public int? OnbReferansId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.OnbReferans OnbReferans { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new theme never holds null. AnketHazirla queries the rows
        /// itself and does not read this collection.
        /// </summary>
        public virtual ICollection<AnketTemaDepartmanlar> AnketTemaDepartmanlar { get; set; } = new List<AnketTemaDepartmanlar>();
    }
}
