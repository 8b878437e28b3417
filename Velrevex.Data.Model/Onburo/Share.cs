/*
 * Defines Share, a record holding a bindable list of night records, and Teknik, a RAM-held fault
 * or request record tied to a room and optionally to an operation. Saving a Teknik of the fault
 * kind drives the room's service state through SetRoomService. The room gets the maintenance
 * service while any open fault remains and loses it once none remain, and in both cases it is set
 * to the dirty cleaning state when one is defined. A saved record with no active repository is
 * reloaded on a new context and saved through that copy. Records tied to an operation can't be
 * edited or deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model.Crm;

namespace Velrevex.Data.Model.Onburo
{
    /// <summary>
    /// Folio Paylaşma konusunda, ( Hesapları Bölme konusunda ) , modelin listede göstrimesi gerektiğinden burada bulunmaktadır , sadece bu ekran çin benzersiz bir tablodur.
    /// </summary>
	[Serializable]
    public class Share : BaseModel
    {
        public Share()
        {
            // A BindingList lets list-bound screens see additions and removals. The collection is
            // never null right after construction.
            Gecelemeler = new BindingList<Geceleme>();
        }

        public ICollection<Geceleme> Gecelemeler { get; set; }
    }

	[Serializable]
    [VelrevexTablo(TabloAdi = "teknik", Ramde = true)]
    public class Teknik : BaseModelTanim, Velrevex.Interface.IEkle, Velrevex.Interface.IYetkiliIslem, Velrevex.Interface.IListeIslem, Velrevex.Interface.IRenvivelIslem, Velrevex.Interface.IEdit, Velrevex.Interface.ICokluSecenek, Velrevex.Interface.IBaseModel, Velrevex.Interface.IViewModel, Velrevex.Interface.IKaydet, Velrevex.Interface.IFormIslem, Velrevex.Interface.IHataAlici, Velrevex.Interface.IKapat, Velrevex.Interface.ILogGor, Velrevex.Interface.IIslemLog, Velrevex.Interface.IslemYetkiKontrol
    {
        public Teknik() { }




        DateTime _ArizaTarihi;
        public DateTime ArizaTarihi
        {
            get { return _ArizaTarihi; }
            set
            {
                if (_ArizaTarihi != value)
                {
                    _ArizaTarihi = value;
                    OnPropertyChanged("ArizaTarihi");
                }
            }
        }

        

        int _OdaId;
        public int OdaId
        {
            get { return _OdaId; }
            set
            {
                if (_OdaId != value)
                {
                    _OdaId = value;
                    OnPropertyChanged("OdaId");
                }
            }
        }
        public virtual Oda Oda { get; set; }

        int? _OperasyonId;
        public int? OperasyonId
        {
            get { return _OperasyonId; }
            set
            {
                if (_OperasyonId != value)
                {
                    _OperasyonId = value;
                    OnPropertyChanged("OperasyonId");
                }
            }
        }
        public virtual Operasyon Operasyon { get; set; }

        string _ArizaAciklama;
        public string ArizaAciklama
        {
            get { return _ArizaAciklama; }
            set
            {
                if (_ArizaAciklama != value)
                {
                    _ArizaAciklama = value;
                    OnPropertyChanged("ArizaAciklama");
                }
            }
        }


        bool _ArizaGiderildi;
        public bool ArizaGiderildi
        {
            get { return _ArizaGiderildi; }
            set
            {
                if (_ArizaGiderildi != value)
                {
                    _ArizaGiderildi = value;
                    // Any change, including switching back to false, stamps the fix time with now.
                    // The stamp goes through its own property, so its notice is raised before this
                    // one.
                    this.ArizaGiderildiTarihi = DateTime.Now;
                    OnPropertyChanged("ArizaGiderildi");
                }
            }
        }

        string _ArizaGiderildiAciklama;
        public string ArizaGiderildiAciklama
        {
            get { return _ArizaGiderildiAciklama; }
            set
            {
                if (_ArizaGiderildiAciklama != value)
                {
                    _ArizaGiderildiAciklama = value;
                    OnPropertyChanged("ArizaGiderildiAciklama");
                }
            }
        }

        DateTime _ArizaGiderildiTarihi;
        public DateTime ArizaGiderildiTarihi
        {
            get { return _ArizaGiderildiTarihi; }
            set
            {
                if (_ArizaGiderildiTarihi != value)
                {
                    _ArizaGiderildiTarihi = value;
                    OnPropertyChanged("ArizaGiderildiTarihi");
                }
            }
        }

        Velrevex.Interface.HouseKeepingTip _HouseKeepingTip;
        public Velrevex.Interface.HouseKeepingTip HouseKeepingTip
        {
            get { return _HouseKeepingTip; }
            set
            {
                if (_HouseKeepingTip != value)
                {
                    _HouseKeepingTip = value;
                    OnPropertyChanged("HouseKeepingTip");
                }
            }
        }


        /// <summary>
        /// TeknikId is not stored; it only mirrors Id.
        /// </summary>
        [NotMapped]
        public int TeknikId
        {
            get
            {
                return this.Id;
            }

        }

        public override bool GetRamde()
        {
            return true;
        }

        /// <summary>
        /// Adds the "ArizaTanimIc" editor to the base options, and DefEditor makes it the default.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> secenekler = base.IEditGetSecenekler();
            secenekler.Add("ArizaTanimIc");

            return secenekler;
        }

        public override string DefEditor()
        {
            return "ArizaTanimIc";
        }

        public override bool IEkleRun(ref Velrevex.Interface.IRenvivelParam parametreler)
        {
            return base.IEkleRun(ref parametreler);
        }

        public override bool IEditRun(ref Velrevex.Interface.IRenvivelParam parametreler, string Editor)
        {
            return base.IEditRun(ref parametreler, Editor);
        }

        public override bool IKaydetRunable(ref Velrevex.Interface.IRenvivelParam parametreler)
        {
            return base.IKaydetRunable(ref parametreler);
        }

        public override string modellisteadi()
        {
            return "Arıza / İstek";
        }

        /// <summary>
        /// For an existing record with no active repository, the full record is reloaded on a new
        /// context, this instance's fault fields are copied onto it, and it is saved through that
        /// copy with fresh parameters. Otherwise the room service state is refreshed only after
        /// a successful save of a fault-type record.
        /// </summary>
        public override bool IKaydetRun(ref Velrevex.Interface.IRenvivelParam parametreler)
        {
            // The reloaded copy is saved with these fresh parameters, not with the caller's.
            Velrevex.Interface.IRenvivelParam parametrelerkayit = new Velrevex.Interface.BasitParams();
            if (Id > 0)
            {
                // If the record can't be read back on the new context, nothing is saved and false
                // is returned.
                if (aktifrep == null)
                {
                    var kisi = ((Velrevex.Interface.IRenvivelDBContext)Velrevex.Interface.datastatic._dbContextyeni).TamOku(typeof(Teknik), this.Id) as Teknik;
                    if (kisi == null) return false;
                    kisi.ArizaTarihi = ArizaTarihi;
                    kisi.OdaId = OdaId;
                    kisi.OperasyonId = OperasyonId;
                    kisi.ArizaAciklama = ArizaAciklama;
                    // ArizaGiderildi is copied before ArizaGiderildiTarihi on purpose. Its setter
                    // stamps now when the value changes, and the next line overwrites that with
                    // this instance's date. Reversing the two lines would lose the copied date.
                    kisi.ArizaGiderildi = ArizaGiderildi;
                    kisi.ArizaGiderildiAciklama = ArizaGiderildiAciklama;
                    kisi.ArizaGiderildiTarihi = ArizaGiderildiTarihi;
                    kisi.HouseKeepingTip = HouseKeepingTip;

                    // The result comes from the copy's own IKaydetRun, so the room service update
                    // happens only inside that call.
                    return kisi.IKaydetRun(ref parametrelerkayit);
                }
                else
                {
                    var retu = base.IKaydetRun(ref parametreler);
                    // The room is touched only after a successful save and only for fault-type
                    // records. Requests of other kinds leave the room's state as it is.
                    if (retu && HouseKeepingTip == Velrevex.Interface.HouseKeepingTip.Arizadan)
                    {
                        this.SetRoomService(this);
                    }

                    return retu;
                }
            }
            else
            {
                var retu = base.IKaydetRun(ref parametreler);
                if (retu && HouseKeepingTip == Velrevex.Interface.HouseKeepingTip.Arizadan)
                {
                    this.SetRoomService(this);
                }

                return retu;
            }
        }

        public override bool IEditRunable(ref Velrevex.Interface.IRenvivelParam parametreler, string Editor)
        {
            // Records created by an operation are locked against editing here. The same rule
            // blocks deletion below.
            if (OperasyonId != null) return false;
            return base.IEditRunable(ref parametreler, Editor);
        }

        public override bool ISilRunable(ref Velrevex.Interface.IRenvivelParam parametreler)
        {
            if (OperasyonId!=null)return false;
            return base.ISilRunable(ref parametreler);
        }


        /// <summary>
        /// The check looks at open fault records for this record's OdaId. When
        /// IKaydetAfterOperation is false, the room is changed but left for the caller to save, for
        /// example within the given context.
        /// </summary>
        public void SetRoomService(Teknik teknik,
            Velrevex.Interface.IRenvivelDBContext renvivelDBContext = null, bool IKaydetAfterOperation = true)
        {
            Velrevex.Interface.IRenvivelParam parametrelerkayit = new Velrevex.Interface.BasitParams();

            if (renvivelDBContext == null)
                renvivelDBContext = Velrevex.Interface.datastatic._dbContextyeni as Velrevex.Interface.IRenvivelDBContext;


            // The query is made after the save, so it already counts this record. A record just
            // marked fixed drops out, and a newly opened one is included.
            var teknikList = Velrevex.Interface.Data.ReadWrite<Teknik>(x => x.Silinmis == false && x.ArizaGiderildi == false && x.HouseKeepingTip == Velrevex.Interface.HouseKeepingTip.Arizadan && x.OdaId == OdaId, renvivelDBContext);

            // The dirty cleaning state is read without the given context. If none is defined, the
            // room's cleaning state is left unchanged.
            var oda_temiz = Velrevex.Interface.Data.ReadWrite<OdaTemiz>(x => !x.Silinmis && x.Temiz == Velrevex.Interface.TipOdaTemiz.Kirli).DataList.FirstOrDefault();
            // For example, if room 12 has two open fault records and one is fixed, the room stays
            // in maintenance. Only when both are fixed does the branch below clear it.
            if (teknikList.DataList.Count > 0)
            {
                var rm_service = Velrevex.Interface.Data.ReadWrite<OdaServis>(x => x.Servis == Velrevex.Interface.TipOdaServis.Maintenance && x.Silinmis ==false, renvivelDBContext).DataList.FirstOrDefault();

                var rum = Velrevex.Interface.Data.ReadWrite<Oda>(x => x.Id == this.OdaId, renvivelDBContext).DataList.FirstOrDefault();



                if (rum != null)
                {
                    // If no non-deleted maintenance service exists, OdaServisId becomes null even
                    // though faults are open.
                    rum.OdaServisId = rm_service?.Id;
                    if (oda_temiz != null)
                    {
                        rum.OdaTemizId = oda_temiz.Id;

                    }
                    if (IKaydetAfterOperation)
                        rum.IKaydetRun(ref parametrelerkayit);
                }
            }
            else
            {
                //çıkarılacaklar ( Arıza giderildi )

                var rum = Velrevex.Interface.Data.ReadWrite<Oda>(x => x.Id == this.OdaId, renvivelDBContext).DataList.FirstOrDefault();


                if (rum != null)
                {
                    // Clearing the service still marks the room dirty, so a repaired room needs
                    // cleaning before it is shown as ready.
                    rum.OdaServisId = null;
                    if (oda_temiz != null)
                    {
                        rum.OdaTemizId = oda_temiz.Id;

                    }
                    if (IKaydetAfterOperation)
                        rum.IKaydetRun(ref parametrelerkayit);
                }


            }


        }


    }




}
