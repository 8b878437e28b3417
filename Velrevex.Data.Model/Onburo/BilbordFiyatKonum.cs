/*
 * Links one Bilbord to one FiyatKonum and is the row type of Bilbord.BilbordFiyatKonumlar. Its
 * ICokluSecilebilir members read and write the chosen FiyatKonum id through GetAltModel and
 * SetAltModel. AltList returns the candidates: the FiyatKonum records that ReadRam finds with
 * Silinmis equal to false.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Onburo
{
    [global::System.Serializable]
    public partial class BilbordFiyatKonum : BaseModel, ICokluSecilebilir
    {
        public BilbordFiyatKonum()
        {


        }


        public int? BilbordId { get; set; }
        public virtual Bilbord? Bilbord { get; set; }




        public int FiyatKonumId { get; set; }
        public virtual FiyatKonum? FiyatKonum { get; set; }


        public override bool GetRamde()
        {
            return true;
        }

        public int GetAltModel()
        {
            return this.FiyatKonumId;
        }

        public void SetAltModel(int id)
        {
            this.FiyatKonumId = id;
        }

        public static object AltList()
        {
            var prs = Velrevex.Interface.Data.ReadRam<FiyatKonum>(s => s.Silinmis == false);
            return prs;
        }
    }
}
