/*
 * Guest record placed in OpexResponseWrapper.guests. It holds identity, stay dates as strings,
 * reservation and demographic fields, and counts kept as text. It also holds nested room, contact,
 * preference and billing objects. The constructor creates all four nested objects, so a new guest
 * serializes with empty sub-objects rather than nulls, and callers can set nested fields directly.
 */
using System;

namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexGuest
    {
        public OpexGuest()
        {
            this.room = new OpexRoom();
            this.contact_details = new OpexContactDetails();
            this.preferences = new OpexPreferences();
            this.billing_info = new OpexBillingInfo();
        }

        public string Guest_id { get; set; }

        public string name { get; set; }

        public string check_in_date { get; set; }

        public string check_out_date { get; set; }

        public string rezid { get; set; }

        public string rezno { get; set; }

        /// <summary>
        /// dtarihi is the only field here typed as a DateTime, and it is nullable.
        /// </summary>
        public DateTime? dtarihi { get; set; }

        public string acente { get; set; }

        public string uyruk { get; set; }

        public string ulke { get; set; }

        public string sehir { get; set; }

        public string cinsiyet { get; set; }

        public string repeat_sayisi { get; set; }

        public string yas { get; set; }

        public string pax { get; set; }

        public string child { get; set; }

        public string beb { get; set; }

        public string free { get; set; }

        public string oda_sayisi { get; set; }

        public string ethosadi { get; set; }

        public OpexRoom room { get; set; }

        public OpexContactDetails contact_details { get; set; }

        public OpexPreferences preferences { get; set; }

        public OpexBillingInfo billing_info { get; set; }
        
        
        
    }
}
