/*
 * A room location definition under an optional OnbReferans, with web sale settings (WebShort,
 * Web_Satis_Var) and the capacity limits Max_Pax, Max_Chi, Max_Beb and their combined forms.
 * Max_Kapasite is text while the other limits are integers, and OdaSayisi is nullable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class OdaKonum : BaseModelTanim, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "KonumTanim" }; }
        public int WebShort { get; set; }
        public int? OdaSayisi { get; set; }
        public int? OnbReferansId { get; set; }
        public virtual OnbReferans OnbReferans { get; set; }
        public bool Web_Satis_Var { get; set; }
        public int Max_Pax { get; set; }
        public string Max_Kapasite { get; set; }
        public int Max_Pax_Chi_Beb { get; set; }
        public int Max_Pax_Chi { get; set; }
        public int Max_Chi { get; set; }
        public int Max_Beb { get; set; }
    }
}
