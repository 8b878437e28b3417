/*
 * Defines a named set of Bilbord rows with a source kind (BilbordKaynak), two linked agency
 * collections and a default agency. It also lets the set become the hotel default for its source.
 * IOtelDefaultuAtaRun picks the parameter key for the source with GetTip and builds a fresh copy
 * with KopyaOlustur. It then asks IOtelDefaultuAtaRunable whether to go on, saves the copy, and
 * stores the copy's Id under that key through OnbParam.PutParam. IOtelDefaultuAtaRunable reads the
 * current value for the key from memory and asks the user to confirm before a stored default is
 * replaced. Editing opens the TumBilbordTanim form.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;


#nullable enable
namespace Velrevex.Data.Model.Onburo
{
    [global::System.Serializable]

    public partial class TumBilbord : BaseModelTanim, IOtelDefaultuAta
    {
        public virtual bool IOtelDefaultuAtaRun(ref IRenvivelParam parametreler)
        {

            var bilbordTip = GetTip();
            // The copy is built before the check runs. It is simply dropped when
            // IOtelDefaultuAtaRunable returns false.
            var tbilbord = KopyaOlustur();
            // The check gets the caller's parametreler, but the save of the copy gets this fresh,
            // separate BasitParams.
            IRenvivelParam _1 = new BasitParams();
            if (IOtelDefaultuAtaRunable(ref parametreler))
            {
                tbilbord.IKaydetRun(ref _1);
            }
            else
            {
                return false;
            }
            // The key now holds the Id of the saved copy, as text. IOtelDefaultuAtaRunable later
            // turns it back with Convert.ToInt32 to find the current default.
            Velrevex.Data.Model.Ortak.OnbParam.PutParam(bilbordTip, tbilbord.Id.ToString());

            return true;
        }


        public OnbParamTip GetTip()
        {

            // Booking maps to OtelDefaultBookingBilbordId and RenvivelTur to
            // OtelDefaultTurBilbordId. A null BilbordKaynak or any unlisted value falls through to
            // the same key as Elle.
            switch (BilbordKaynak)
            {
                case Velrevex.Interface.BilbordKaynak.Booking:
                    return OnbParamTip.OtelDefaultBookingBilbordId;
                case Velrevex.Interface.BilbordKaynak.RenvivelTur:
                    return OnbParamTip.OtelDefaultTurBilbordId;
                case Velrevex.Interface.BilbordKaynak.Elle:
                    return OnbParamTip.OtelDefaultElleBilbordId;
                default:
                    return OnbParamTip.OtelDefaultElleBilbordId;
            }
        }


        public virtual bool IOtelDefaultuAtaRunable(ref IRenvivelParam parametreler)
        {

            var bilbordTip = GetTip();
            var or = Velrevex.Interface.Data.ReadRam<Data.Model.Ortak.OnbParam>(s => s.Parametre == bilbordTip).FirstOrDefault();
            // A stored default counts only when the OnbParam record exists and its Deger is
            // neither null nor empty. Only then is that TumBilbord read back by id.
            if (or != null && or.Deger != null && or?.Deger != "")
            {
                var tbilbord = Velrevex.Interface.Data.ReadRam<TumBilbord>(Convert.ToInt32(or.Deger));
                // When the current default has the same Kodu as this instance, this instance takes
                // over its Id and is attached to its repository.
                if (tbilbord.Kodu == this.Kodu)
                {
                    Id = tbilbord.Id;
                    this.GetRep().Attach(this);
                }
            }
            // The confirmation question is asked whenever Deger is non-null, including an empty
            // string. It is skipped only when no record exists or Deger is null.
            if (or?.Deger != null)
                return GenelStaticler.UserMessages.SoruSor("Geçerli Bir Default Var Degiştirilecek Emin misiniz?");
            else
                return true;
        }



        /// <summary>
        /// The copy gets a new Guid as Kodu and keeps BilbordKaynak. Each Bilbord is rebuilt with
        /// its SingleKolon, ForecastKonumId and FiyatKonum ids. Fields not listed here, such as Id,
        /// Tip, DefAcentaId and the agency collections, stay as the constructors set them.
        /// </summary>
        public TumBilbord KopyaOlustur()
        {
            var kArkadasGec = new TumBilbord();
            kArkadasGec.Kodu = Guid.NewGuid().ToString();
            kArkadasGec.BilbordKaynak = BilbordKaynak;

            foreach (var item in Bilbordlar)
            {
                var gec = new Bilbord();
                gec.SingleKolon = item.SingleKolon;
                gec.ForecastKonumId = item.ForecastKonumId;
                foreach (var item1 in item.BilbordFiyatKonumlar)
                {
                    var fkon = new BilbordFiyatKonum();
                    fkon.FiyatKonumId = item1.FiyatKonumId;
                    gec.BilbordFiyatKonumlar.Add(fkon);
                }
                kArkadasGec.Bilbordlar.Add(gec);
            }
            return kArkadasGec;
        }


        /// <summary>
        /// All three collections start empty, so KopyaOlustur and callers can Add without a null
        /// check.
        /// </summary>
        public TumBilbord()
        {
            Acentalar = new BindingList<Acenta>();
            Bilbordlar = new BindingList<Bilbord>();
            KAcentalar = new BindingList<Acenta>();
        }
        public virtual TumBilbordEk TumBilbordEk { get; set; }

        /// <summary>
        /// Both collections hold Acenta, so InverseProperty tells Entity Framework which of
        /// Acenta's navigations pairs with which: KAcentalar with KTumBilbord, Acentalar with
        /// TumBilbord.
        /// </summary>
        [InverseProperty(nameof(Acenta.KTumBilbord))]

        public virtual ICollection<Acenta> KAcentalar { get; set; }
        [InverseProperty(nameof(Acenta.TumBilbord))]

        public virtual ICollection<Acenta> Acentalar { get; set; }


        public virtual ICollection<Bilbord> Bilbordlar { get; set; }


        private int? _DefAcentaId;
        [ForeignKey(nameof(DefAcenta))]
        public int? DefAcentaId
        {
            get
            {
                return _DefAcentaId;
            }
            set
            {
                // OnPropertyChanged fires only on a real change, so setting the same value raises
                // no notification. The setters of BilbordKaynak and Tip follow the same rule.
                if (_DefAcentaId != value)
                {

                    this._DefAcentaId = value;
                    OnPropertyChanged(nameof(DefAcentaId));
                }
            }
        }
        public virtual Acenta? DefAcenta { get; set; }

        private BilbordKaynak? _BilbordKaynak;

        public BilbordKaynak? BilbordKaynak
        {
            get
            {
                return _BilbordKaynak;
            }
            set
            {
                if (_BilbordKaynak != value)
                {

                    this._BilbordKaynak = value;
                    OnPropertyChanged(nameof(BilbordKaynak));
                }
            }
        }


        private TipBilbord _Tip;

        public TipBilbord Tip
        {
            get
            {
                return _Tip;
            }
            set
            {
                if (_Tip != value)
                {

                    this._Tip = value;
                    OnPropertyChanged("Tip");
                }
            }
        }
        public override List<string>? IEditGetSecenekler()
        {
            List<string>? r = base.IEditGetSecenekler();
            // Appends TumBilbordTanim to the editor choices returned by the base class.
            r.Add("TumBilbordTanim");
            return r;
        }

        public override string DefEditor()
        {
            return "TumBilbordTanim";
        }

        public override bool IEditRun(ref IRenvivelParam parametreler, string? Editor)
        {
            // The form from formac for the chosen editor is handed back to the caller under the
            // key Form in parametreler. The method returns true in every case.
            parametreler.PutParam("Form", formac(Editor, ref parametreler,false));

            return true;
        }

        public override bool GetRamde()
        {
            return true;
        }
    }
}
