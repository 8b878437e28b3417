/*
 * Stores a wake-up entry for a room and a reservation. It holds the date, last call and last
 * wake-up times, status and phone number, the adding user, an active flag, a process state and a
 * sent state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Uyandirma : BaseModelData
    {
        public DateTime Tarih { get; set; }
        /// <summary>
        /// OdaId and RezId are required ints, while KullaniciId is optional.
        /// </summary>
        public int OdaId { get; set; }
        public virtual Oda Oda { get; set; }
        public int RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public TimeSpan Sonarama { get; set; }
        public TimeSpan Sonuyandirma { get; set; }
        public int Statu { get; set; }
        public int Telno { get; set; }
        public int? KullaniciId { get; set; }
        public string Ekleyenkullanici { get; set; }
        public bool Aktif { get; set; }
        /// <summary>
        /// IslemDurumu is nullable, unlike Gonderildi, so an entry can have no process state.
        /// </summary>
        public IslemDurumu? IslemDurumu { get; set; }
        /// <summary>The wake-up window (from zaman1 to zaman2) and whether the call was sent.</summary>
        public TimeSpan zaman1 { get; set; }
        public TimeSpan zaman2 { get; set; }
        public Gonderildi Gonderildi { get; set; }
    }
}
