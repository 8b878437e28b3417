using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos
{
    /// <summary>
    /// The order operations the edit form offers as buttons; each runs through the POS services
    /// over the order's own context.
    /// </summary>
    public partial class PosSipAna
    {
        /// <summary>
        /// The order line the line operations act on (the form sets it; else the last live line;
        /// with no line, an empty one on which no operation is runnable).
        /// </summary>
        [NotMapped]
        public PosSipDetay OperationPosSipDetay
        {
            get => _OperationPosSipDetay ?? CanliSatirlar().LastOrDefault() ?? new PosSipDetay { Silinmis = true };
            set => _OperationPosSipDetay = value;
        }
        PosSipDetay _OperationPosSipDetay;

        /// <summary>The line chosen to be moved to another table; none until the form picks one.</summary>
        [NotMapped]
        public PosSipDetay HareketAktarPosSipDetay { get; set; }

        internal PosCommonWorks Works()
        {
            return new PosCommonWorks(GetRep(false)?._dbContext ?? datastatic._dbContextyeni);
        }

        internal bool Acik()
        {
            return !Silinmis && PosSipAnaMasaDurum != PosSipAnaDurum.Kapali;
        }

        List<PosSipDetay> CanliSatirlar()
        {
            return PosSipDetaylar.Where(x => !x.Silinmis && x.PosSiparisDurumu != PosSiparisDurumu.Iptal).ToList();
        }

        static double Sayi(IRenvivelParam p, string ad, double varsayilan)
        {
            var v = p?.GetParam(ad);
            return v == null ? varsayilan : Convert.ToDouble(v);
        }

        public virtual bool IFisIptalRunable(ref IRenvivelParam parametreler)
        {
            return Acik();
        }

        /// <summary>Cancels the whole receipt with the reason "PosIptalSebepId" (else the order's own).</summary>
        public virtual bool IFisIptalRun(ref IRenvivelParam parametreler)
        {
            int sebep = (int)Sayi(parametreler, "PosIptalSebepId", PosIptalSebepId ?? 0);
            return Works().PosOperationServices.IFisIptalRunOperation(this, sebep, parametreler).OperationResultStatus;
        }

        public virtual bool IHesapBolRunable(ref IRenvivelParam parametreler)
        {
            return Acik() && CanliSatirlar().Count > 0;
        }

        /// <summary>
        /// Moves "Miktar" (default: all) of the line "PosSipDetay" (default: the operated line)
        /// to the order "PosSipAna" (default: a new order on the same table).
        /// </summary>
        public virtual bool IHesapBolRun(ref IRenvivelParam parametreler)
        {
            var satir = parametreler?.GetParam("PosSipDetay") as PosSipDetay ?? OperationPosSipDetay;
            if (satir == null) return false;
            var works = Works();
            var yeni = parametreler?.GetParam("PosSipAna") as PosSipAna;
            if (yeni == null)
            {
                yeni = new PosSipAna();
                yeni.GetDefaultPosSipAna(PosMasaId);
                works.PosOperationServices.Add(yeni);
            }
            works.PosSipDetayService.SplitProducts(satir, yeni, Sayi(parametreler, "Miktar", satir.Miktar));
            yeni.ReCalculate();
            return true;
        }

        public virtual bool IIndirimRunable(ref IRenvivelParam parametreler)
        {
            return Acik() && CanliSatirlar().Count > 0;
        }

        /// <summary>Applies the discount percent "Indirim" to every live line of the order.</summary>
        public virtual bool IIndirimRun(ref IRenvivelParam parametreler)
        {
            var sonuc = Works().PosSipDetayService.ApplyDiscountToCollection(CanliSatirlar(), Sayi(parametreler, "Indirim", 0), OnburoParams.GarsonId, parametreler);
            ReCalculate();
            return sonuc?.OperationResultStatus ?? true;
        }

        public virtual bool IYenidenFiyatlandirRunable(ref IRenvivelParam parametreler)
        {
            return Acik() && CanliSatirlar().Count > 0;
        }

        /// <summary>Prices the live lines again at price level "FiyatNo" (1-4, default 1) of the table's department.</summary>
        public virtual bool IYenidenFiyatlandirRun(ref IRenvivelParam parametreler)
        {
            var sonuc = Works().PosSipDetayService.Reprice(CanliSatirlar(), (int)Sayi(parametreler, "FiyatNo", 1), PosMasa?.PosDepId ?? 0);
            ReCalculate();
            return sonuc?.OperationResultStatus ?? true;
        }

        public virtual bool IPosChargeRunable(ref IRenvivelParam parametreler)
        {
            return Acik() && Bakiye > 0;
        }

        /// <summary>Charges the order to the room: binds it to the folio "Folio" (default: the folio of reservation "RezId").</summary>
        public virtual bool IPosChargeRun(ref IRenvivelParam parametreler)
        {
            var works = Works();
            var folio = parametreler?.GetParam("Folio") as Velrevex.Data.Model.Onburo.Folio;
            if (folio == null)
            {
                var rezId = parametreler?.GetParam("RezId") as int? ?? RezId;
                if (rezId == null) return false;
                var rez = Velrevex.Interface.Data.ReadSrv<Velrevex.Data.Model.Onburo.Rez>(x => x.Id == rezId, new[] { "Foliolar" }).FirstOrDefault();
                if (rez == null) return false;
                folio = works.PosOperationServices.GetFolioFromRezSearchResult(rez, true);
            }
            if (folio == null || !works.PosOperationServices.BindFolioToRecipeValidation(this).OperationResultStatus) return false;
            works.PosOperationServices.BindFolioToRecipe(this, folio);
            return true;
        }
    }
}
