/*
 * Settings for a kiosk screen. They cover titles and logo, display flags, opening and closing
 * times, a timer, a key, and two pairs of start and end hours, each with its own bool switch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmKioskAyar : BaseModelData
    {
        public string Baslica { get; set; }
        public string Altbaslik { get; set; }
        public string Logopath { get; set; }
        public bool? Acilaninfoactif { get; set; }
        public bool? Kiosksirketimg { get; set; }
        public int? Kioskkat { get; set; }
        /// <summary>
        /// These times are nullable; the non-nullable TimeSpan pairs below default to TimeSpan.Zero
        /// when unset.
        /// </summary>
        public TimeSpan? Kioskacilis { get; set; }
        public TimeSpan? Kioskkapanis { get; set; }
        public int? Timer { get; set; }
        public string Kioskkey { get; set; }
        public bool Gecici { get; set; }
        public bool? MusaitKontrol { get; set; }
        public bool Kioskcalsaatkont { get; set; }
        /// <summary>
        /// Kioskcalsaatkont sits beside this pair, and SaatKontrol beside BitisSaati and
        /// BaslangicSaati.
        /// </summary>
        public TimeSpan Kioskcalbassaat { get; set; }
        public TimeSpan Kioskcalbitsaat { get; set; }
        public bool SaatKontrol { get; set; }
        public TimeSpan BitisSaati { get; set; }
        public TimeSpan BaslangicSaati { get; set; }
    }
}
