using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public partial class Folio : BaseModelData
    {
        /// <summary>Folios are kept in memory (ReadRam): a reservation's operations find its folios there.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public int? FaturaId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Fatura Fatura { get; set; }
        public FolioTipi Tipi { get; set; }
        public FolioDurumu Durumu { get; set; }
        public string No { get; set; }
        public double FolioBakiyeTutarRam { get; set; }
        [InverseProperty("Folio")]
        public virtual ICollection<Hrk> Hareketler { get; set; } = new List<Hrk>();

        /// <summary>
        /// Recomputes the folio's balance from its live movements and saves it, unless
        /// "NotSave" is given.
        /// </summary>
        public bool IFolioCagirRun(ref IRenvivelParam parametreler)
        {
            int id = Id;
            var hareketler = Id == 0 ? Hareketler.ToList() : Velrevex.Interface.Data.ReadSrv<Hrk>(x => x.FolioId == id && !x.Silinmis);
            FolioBakiyeTutarRam = hareketler.Where(x => !x.Silinmis).Sum(x => x.IslemTipi == IslemTipi.Odenti ? -x.Tutar : x.Tutar);
            if ((parametreler as BasitParams)?.CheckParamsIfExist("NotSave") == true) return true;
            parametreler.PutParam("Liste", true);
            return IKaydetRun(ref parametreler);
        }

        /// <summary>Saves the folio on its own (the caller checks the result).</summary>
        public bool IKaydet(IRenvivelParam parametreler)
        {
            return IKaydetRun(ref parametreler);
        }
    }
}
