namespace Velrevex.Data.Model.Onburo
{
    #region using Directives

    using Velrevex.Extensions;
    using Velrevex.Interface;
    using RestSharp;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
#if NETFRAMEWORK
    using System.Windows.Forms;
#endif
    using Z.EntityFramework.Plus;
    using static Velrevex.Interface.GenelStaticler;

    #endregion using Directives

    public partial class Rez : BaseModelData, ITumBilbordlu, ICachelenecek<Rez>, IUzakKopyalama, IUzakKopyala,
        IFormIslem, IRenvivelIslem, IslemYetkiKontrol, IBaseModel, IViewModel, IKaydet, IYetkiliIslem, IHataAlici,
        IKapat, ILogGor, IIslemLog, IEdit, IListeIslem, ICokluSecenek, ICin, ITopluIslem, IEkle, ICout, IFolioGit,
        IFormIslemDar, IExtention, IRoomChange, IHesayrAc, IGecelemeAc, IFiyatHesapla, IExtraFolioAc, ICinIptal,
        ICoutIptal, IBlokajIptal, IVarsayilanKaydet, IDokumanYazdir, IIptal, ISilRezGeriAl, IKopyala,
        IShareEt, IShareEt2, IShareCoz, ISil, IFiyatPlanlama, INotluModel, ICogalt, IBlokajKilit, IErkenCout, IKonumUpgrade,
        IPreCin, IOnlineRezBilgi, IRezDetayBilgi, ICekGir, IPrint, IHesSorgula, Velrevex.Interface.IKvkkSoru,
        IDysOperasyon, IRezExtraIndirim,IKaynakFolio,IPosKartTanim,IKapiKartYap
    {
        #region voids
        public void gereksizgecelemesil()
        {
            // Nights outside arrival..departure are only flagged as deleted; the NullDay record
            // holds the stay's defaults and is never removed here.
            List<Geceleme> gunibitenler = Gecelemeler.Where(c => c.Silinmis == false && (c.Gun < CinTarih || c.Gun > CoutTarih) && c.Gun != Velrevex.Interface.GenelStaticler.NullDay).ToList();
            foreach (Geceleme tekgecelme in gunibitenler)
            {
                tekgecelme.Silinmis = true;
                // A night with Id 0 was never saved, so it is taken out of the collection instead
                // of being kept as a deleted row.
                if (tekgecelme.Id == 0) Gecelemeler.Remove(tekgecelme);
            }
        }

        public void GecelemeAlanlari_Changed(string pname)
        {          
            bool? duzgundegil = null;
            object aktifdeger = null;
            object kurdeger = null;
            object deger = null;
            // The default night's value is the one spread to each night.
            kurdeger = typeof(Geceleme).GetProperty(pname).GetValue(DefGeceleme());
            // Changes start at the later of arrival and the front-office date, so nights already
            // past are not replanned.
            DateTime ilkgun = CinTarih > Velrevex.Interface.OnburoParams.OnburoTarihi ? CinTarih : Velrevex.Interface.OnburoParams.OnburoTarihi;
            // The agency is the one field also rewritten on past nights, from arrival through the
            // front-office date.
            if (pname == "AcentaId" && CinTarih < Velrevex.Interface.OnburoParams.OnburoTarihi)
            {
                for (DateTime i = CinTarih; i <= Velrevex.Interface.OnburoParams.OnburoTarihi; i = i.AddDays(1))
                {
                    Geceleme tekcikarlmacgece = Gecelemeler.FirstOrDefault(dat => dat.Gun == i && !dat.Silinmis);
                    if (tekcikarlmacgece != null)
                    {                        
                        tekcikarlmacgece.AcentaId = (int?)kurdeger;
                    }
                }
            }

            for (DateTime i = ilkgun; i <= CoutTarih; i = i.AddDays(1))
            {
                Geceleme tekgecelme = Gecelemeler.FirstOrDefault(dat => dat.Gun == i && !dat.Silinmis);
                if (tekgecelme != null)
                {
                    deger = typeof(Geceleme).GetProperty(pname).GetValue(tekgecelme);
                    // A night that differs from the previous night and from the new value counts
                    // as separately planned. The user is asked once, and the answer is kept for
                    // all later nights in this call.
                    if ((int?)aktifdeger != (int?)deger && aktifdeger != null && (int?)kurdeger != (int?)deger)
                    {
                        if (duzgundegil == null) duzgundegil = SoruSor("Planlanmıs Gecelemeler mevcut Planlama Bozulsun mu?");

                        if (duzgundegil == true)
                        {
                            if (pname == "OdaId") odadegisimyaz(tekgecelme);
                            typeof(Geceleme).GetProperty(pname).SetValue(tekgecelme, kurdeger);

                        }
                    }
                    else
                    {
                        if (pname == "OdaId") odadegisimyaz(tekgecelme);
                        typeof(Geceleme).GetProperty(pname).SetValue(tekgecelme, kurdeger);
                    }
                    // Each night is compared with the one before it, so the first night is always
                    // overwritten.
                    aktifdeger = deger;
                }
            }
        }

        private void odadegisimyaz(Geceleme bulunangeceleme)
        {
            Geceleme defggeceleme = DefGeceleme();
            if (bulunangeceleme.OdaId != null)
            {
                // The first room seen is kept as the room to return to when a planned change is
                // undone.
                if (orjinalodaid == 0) orjinalodaid = bulunangeceleme.OdaId.Value;
                // Only for a held block on the front-office date, when the night's room differs
                // from the default or equals the planned room.
                if ((bulunangeceleme.OdaId != defggeceleme.OdaId || bulunangeceleme.OdaId == roomplanliid && roomplanliid != null) && Status == TipRezStatus.BlokajluRez && bulunangeceleme.Gun == Velrevex.Interface.OnburoParams.OnburoTarihi)//önizlemede planlama durumu
                {
                    if (bulunangeceleme.OdaId == roomplanliid)
                    {
                        OdaDegisimYap(eskiroomplanliid.Value, defggeceleme);
                    }
                    else OdaDegisimYap(orjinalodaid, defggeceleme);
                }
            }
        }

        public void Geceleme_Changed()
        {
            bool? onaylimi = null;
            Geceleme defgecelem = DefGeceleme();
            List<int> shardecelelerifarkliyerdekontrol = null;
            Geceleme burdasoneneshare = null;
            if (defgecelem.ShareId != null)
            {
                shardecelelerifarkliyerdekontrol = Velrevex.Interface.Data.ReadRam<Geceleme>(gc => gc.ShareId == defgecelem.ShareId).Where(s => s.ShareId == defgecelem.ShareId && s.Gun != Velrevex.Interface.GenelStaticler.NullDay && s.RezId != null && s.Silinmis == false).Select(d => d.RezId.Value).ToList();
            }

            burdasoneneshare = Gecelemeler.Where(s => !s.Silinmis && s.Gun != Velrevex.Interface.GenelStaticler.NullDay).OrderBy(d => d.Gun).LastOrDefault();
            if (burdasoneneshare != null)
            {
                // The stay is treated as extended when a held block's departure moved while still
                // on or after the front-office date, when it departs early, or when its last night
                // lies after the front-office date and its price has not been changed. Only the
                // last case sets onaylimi, so only it can write extension data.
                if ((Status == TipRezStatus.BlokajluRez && CoutTarih != burdasoneneshare.Gun && CoutTarih >= Velrevex.Interface.OnburoParams.OnburoTarihi) || EarylCout == true || (onaylimi = (burdasoneneshare.Gun > (OnburoParams.OnburoTarihi >= defsistarih() ? OnburoParams.OnburoTarihi : Velrevex.Interface.OnburoParams.OnburoTarihi) && burdasoneneshare.FiyatDegisimDurum == false)) == true)
                {
                    // Only a stay open in its form (RezForm) writes extension data; one a service
                    // saves (no form) goes on to its nights.
                    if (onaylimi == true && RezForm?.RezIslemTamamlandimi == false)
                    {
                        // The stay's last live night is matched; it is the last one before
                        // departure, since no night is kept on the departure day.
                        var uyarivarposcreditcard = HesabilgiGetirViews().Where(d => d.CreditCard).FirstOrDefault(d=> d.RezDetayId == burdasoneneshare.GecelemeDetayEk?.Id);
                        if (uyarivarposcreditcard != null)
                        {
                            MesajVer(uyarivarposcreditcard.FolioNo.ToString() + " folio numarali Folioda Kredi Karti mevcuttur. Lutfen cikariniz.");
                            // An extension is refused while any folio of the stay holds a credit
                            // card; the nights are left untouched.
                            return;
                        }
                       if(Gecelemeler.Any(d=> d.LockStatus))
                        {
                            MesajVer("Otel seçimi yapın!");
                            return;
                        }

                        UzatmaDataYaz(burdasoneneshare.Gun, CoutTarih);
                    }
                }
            }
            // Nights outside the new dates are dropped before missing ones are added, so a
            // shortened stay keeps no stray nights.
            gereksizgecelemesil();

            // Nights run from arrival up to but not including departure: arrival 10th and
            // departure 13th gives 3 nights, the 10th, 11th and 12th. Equal dates give one, on
            // that day, for a room's stay (a day use); a folio account (Extra) gets none.
            int dongugunu= (CoutTarih - CinTarih).Days;
            for (int i = 0; i < Math.Max(dongugunu, Turu == RezTuru.Oda ? 1 : 0); i++)
            {
                DateTime ilkgun = CinTarih.AddDays(i);

                Geceleme bulunanGecelem = Gecelemeler.FirstOrDefault(g => g.Gun == ilkgun && g.Silinmis == false);
                if (bulunanGecelem == null)
                {
                    Geceleme yeniGecelem = new Geceleme();
                    yeniGecelem.Gun = ilkgun;
                    yeniGecelem.GecelemeDetayEk = new GecelemeDetayEk();
                    yeniGecelem.GecelemeMusteriler = new List<GecelemeMusteri>();
                    yeniGecelem.Rez = this;
                    yeniGecelem.OdaKonumId = _defGeceleme.OdaKonumId;
                    yeniGecelem.AcentaId = _defGeceleme.AcentaId;
                    yeniGecelem.PansiyonId = _defGeceleme.PansiyonId;
                    yeniGecelem.OdaId = _defGeceleme.OdaId;
                    Gecelemeler.Add(yeniGecelem);
                    // New nights copy their fields from the last existing night when there is one,
                    // so an extension continues the current plan rather than the defaults.
                    DataDoldur(yeniGecelem, i, burdasoneneshare ?? defgecelem, shardecelelerifarkliyerdekontrol);
                }
                else
                {
                    // Payment, market and board are refreshed only on nights from the front-office
                    // date on; past nights keep what was charged.
                    if (bulunanGecelem.GecelemeDetayEk != null && bulunanGecelem.Gun >= Velrevex.Interface.OnburoParams.OnburoTarihi)
                    {
                        bulunanGecelem.GecelemeDetayEk.OdemeId = defgecelem.GecelemeDetayEk?.OdemeId;
                        bulunanGecelem.GecelemeDetayEk.PazarId = defgecelem.GecelemeDetayEk?.PazarId;
                        bulunanGecelem.PansiyonId = defgecelem.PansiyonId;
                    }

                    // A missing price room type falls back to the default night's price type, and
                    // failing that to its room type.
                    if (bulunanGecelem.FiyatKonumId == null)
                    {
                        bulunanGecelem.FiyatKonumId = defgecelem.FiyatKonumId;
                        if (defgecelem.FiyatKonumId == null)
                        {
                            bulunanGecelem.FiyatKonumId = defgecelem.OdaKonumId;
                        }
                    }
                }
            }


        }

        public List<object> IDysDokumanListesi { get; set; }

        /// <summary>
        /// Shares this stay with the reservation that holds the room on this stay's arrival night
        /// (the room change form's "share into an occupied room").
        /// </summary>
        public void ShareAt(int odaId)
        {
            var gece = Velrevex.Interface.Data.ReadRam<Geceleme>(g => g.OdaId == odaId && g.Gun == CinTarih && g.RezId != null && g.RezId != Id && !g.Silinmis).FirstOrDefault();
            if (gece == null) return;
            var kaynak = Velrevex.Interface.Data.ReadSrv<Rez>(r => r.Id == gece.RezId, new[] { "Gecelemeler", "Gecelemeler.Share", "Gecelemeler.Share.Gecelemeler" }).FirstOrDefault();
            if (kaynak != null) ShareAt(kaynak);
        }

        private void ShareAt(Rez KaynakRez)
        {
            var ShareKaynaklar = KaynakRez.DefGeceleme().Share?.Gecelemeler.Where(s => s.RezId != null && s.Gun != Velrevex.Interface.GenelStaticler.NullDay && s.Silinmis == false).Select(d1 => d1.RezId.Value).ToList();
            int? burdanazillabailm = null;
            // Only overlapping date ranges are joined.
            if (KaynakRez.CinTarih <= CoutTarih && KaynakRez.CoutTarih >= CinTarih)
            {
                DefGeceleme().ShareAt(KaynakRez.DefGeceleme());
                // Only nights from the front-office date to departure are joined; past nights keep
                // their own share.
                for (DateTime i = Velrevex.Interface.OnburoParams.OnburoTarihi; i <= CoutTarih; i = i.AddDays(1))
                {
                    Geceleme bulduruldugecele = KaynakRez.Gecelemeler.FirstOrDefault(d => d.Gun == i && !d.Silinmis);
                    Geceleme hedefgece = Gecelemeler.FirstOrDefault(c => c.Gun == i && !c.Silinmis);
                    if (hedefgece != null)
                    {
                        if (bulduruldugecele != null)
                        {
                            hedefgece.ShareAt(bulduruldugecele);
                        }
                        else
                        {
                            int? pansiyonid = null;
                            Geceleme burdanalinanalanlar = null;
                            // Where the source stay has no night on that day, the room and share
                            // are taken from another stay already in the source's share.
                            if (ShareKaynaklar?.Count > 0)
                            {
                                burdanalinanalanlar = Velrevex.Interface.Data.ReadRam<Geceleme>(d3 => d3.Gun == hedefgece.Gun && d3.RezId != null && ShareKaynaklar.Contains(d3.RezId.Value)).FirstOrDefault();
                                pansiyonid = burdanalinanalanlar?.ShareId;
                            }
                            if (burdanalinanalanlar != null)
                            {
                                hedefgece.OdaId = burdanalinanalanlar.OdaId;
                                burdanazillabailm = burdanalinanalanlar.OdaId;
                            }
                            else
                            {
                                // With no sharer found, the night keeps the last room found on an
                                // earlier day, or null if none was found yet.
                                hedefgece.OdaId = burdanazillabailm;
                            }
                            if (pansiyonid == null)
                            {
                                hedefgece.Share = new Share();
                            }
                            else
                            {
                                hedefgece.ShareId = pansiyonid;
                            }
                        }
                    }
                }

                // Every source night gets a share record so later joins have one to attach to.
                KaynakRez.Gecelemeler.Where(g => g.Share == null).ToList().ForEach(a => a.Share = new Share());
            }

            RezForm?.ShareUpdate();
        }


        public void ShareCoz()
        {
            // The flag passed depends on whether the status is at or above Artirillmisrez; the
            // same value goes to every night.
            DefGeceleme().ShareCoz(Status >= TipRezStatus.Artirillmisrez);
            for (DateTime i = Velrevex.Interface.OnburoParams.OnburoTarihi; i <= CoutTarih; i = i.AddDays(1))
            {
                Geceleme gece = Gecelemeler.FirstOrDefault(g => g.Gun == i && !g.Silinmis);
                if (gece != null)
                {
                    gece.ShareCoz(Status >= TipRezStatus.Artirillmisrez);
                }
            }

            RezForm?.ShareUpdate();
        }

        private void BlokajbozulacakreziContexteekle(int rezid)
        {
            Rez cinanre = Velrevex.Interface.Data.ReadWrite<Rez>(rezid, (Velrevex.Interface.IRenvivelDBContext)aktifrep._dbContext, new string[] { "RezDetayEk", "Gecelemeler", "UpgradeHrkler", "Gecelemeler.Hesayrler", "Gecelemeler.Hesayrler.Rate", "Gecelemeler.GecelemeFiyatpaketler", "Gecelemeler.GecelemeFiyatpaketler.Paket", "Gecelemeler.GecelemeFiyatpaketler.Paket.Sart" }).Data;
            cinanre.SetHataAlici(new BosHataAlici());
            cinanre.DefGeceleme().SetHataAlici(cinanre);
            // Clearing the default room releases the held room from the broken block once the
            // context is saved.
            cinanre.DefGeceleme().OdaId = null;

        }

        private bool BlokajBozSorusor()
        {
            // Each entry must be a number, or Convert.ToInt32 throws.
            List<string> burdanalinanstrling = SonSecilenOda.BlojajBozulacakRezlerString.Split(',').ToList();
            List<Rez> burdanalinanrezfallar = new List<Rez>();

            foreach (string tekrezno in burdanalinanstrling)
            {
                int rezno = Convert.ToInt32(tekrezno);
                // An unknown number adds null, which fails when the message is built.
                var burdanalinancinanre = Velrevex.Interface.Data.ReadSrv<Rez>(s => s.No == rezno).FirstOrDefault();
                burdanalinanrezfallar.Add(burdanalinancinanre);
            }

            string strcikardimerssfalll = "";
            foreach (Rez tekrez in burdanalinanrezfallar)
            {
                strcikardimerssfalll += tekrez.No + " Nolu " + tekrez.CinTarih.ToShortDateString() + " Cin Tarihli " + tekrez.CoutTarih.ToShortDateString() + " Cout Tarihli \n";
            }
            bool sonucsoru = UserMessages.SoruSor(strcikardimerssfalll + " bilgili rezervasyonun blokaji bozulacaktır. Emin misiniz?");

            return sonucsoru;
        }

        public void KilitMesajiver(Rez tekrez)
        {
            string strcikardimerssfalll = "";
            strcikardimerssfalll += tekrez.No + " Nolu " + tekrez.CinTarih.ToShortDateString() + " Cin Tarihli " + tekrez.CoutTarih.ToShortDateString() + " Cout Tarihli \n";
            UserMessages.MesajVer(strcikardimerssfalll + "Kilitleyen Kullanıcı: " + tekrez.BlokajKilitText);
        }

        public bool BlokajBozulacakKaydetHazirlik()
        {

            bool kilitlimi = true;
            // Any locked block cancels the whole break; only the first locked one is reported.
            foreach (Rez tekrez in SonSecilenOda.BlojajBozulacakRezler)
            {
                if (tekrez.BlokajKilitli == true)
                {
                    kilitlimi = false;
                    // Messages are shown on the form's thread because this may run off the UI
                    // thread.
                    if (RForm.InvokeRequired)
                    {
                        RForm.Invoke((Action)delegate ()
                        {
                            KilitMesajiver(tekrez);
                        });
                    }
                    else
                    {
                        KilitMesajiver(tekrez);
                    }
                    break;
                }
            }
            if (kilitlimi == false) return kilitlimi;

                bool sonucsoru = true;
           
            if (RForm.InvokeRequired)
            {
                    RForm.Invoke((Action)delegate ()
                    {
                        sonucsoru = BlokajBozSorusor();

                    });
            }
            else
            {
                    sonucsoru = BlokajBozSorusor();

            }
            if (sonucsoru == false) return sonucsoru;

            // Blocks are loaded into the context only after the user confirms, so a refusal
            // changes nothing.
            foreach (Rez tekrez in SonSecilenOda.BlojajBozulacakRezler)
            {
                BlokajbozulacakreziContexteekle(tekrez.Id);
            }



            return true;
        }

        public void KaydetHazirlikShare(System.Data.Entity.DbContext context = null)
        {
            // context in null olması eklemeni, shared gex in context eklenmesi için zorunlu
            if (context == null && aktifrep == null) return; 

            if (context == null) context = aktifrep._dbContext;

            // The old share is walked only when the share id actually changed; when it is
            // unchanged the new-share pass below covers the same stays.
            if (eskishareid != null && defshareidal() != eskishareid)
            {
                Share eskiShare = Velrevex.Interface.Data.ReadSrv<Share>(eskishareid.Value, new string[] { "Gecelemeler" }, context);
                if (eskiShare?.Gecelemeler != null)
                {
                    foreach (Geceleme tekshare in eskiShare.Gecelemeler)
                    {
                        // Only stays other than this one are touched; this stay is saved through
                        // its own entity.
                        if (tekshare.RezId != this.Id)
                        {
                            // A stay already tracked by the context is reused so it is not loaded
                            // a second time into the same context.
                            Rez bulunanun = context.Set<Rez>().Local.FirstOrDefault(rez => rez.Id == tekshare.RezId.Value);
                            if (bulunanun == null)
                            {
                                if (ekcon == null)
                                {
                                    // The extra context is created once and kept in ekcon, so
                                    // every missing stay of the old and new share loads into the
                                    // same second context.
                                    ekcon = ((Velrevex.Interface.IRenvivelDBContext)context).YeniContext();
                                }
                                bulunanun = (Rez)GenelStaticler.RenvivelData.CreateModel(typeof(Rez), GetShareIncler(), tekshare.RezId.Value, ekcon);
                                bulunanun.SetHataAlici(new BosHataAlici());
                            }

                            // Setting the update time marks each stay that shared or now shares
                            // the room as modified, so all of them are written along with this
                            // change.
                            bulunanun.GuncellemeTarihi = DateTime.Now;
                        }
                    }
                }
            }
            if (defshareidal() != null)
            {
                Share yeniShare = Velrevex.Interface.Data.ReadSrv<Share>(defshareidal().Value, new string[] { "Gecelemeler" }, context);
                if (yeniShare?.Gecelemeler != null)
                {
                    foreach (Geceleme tekshare in yeniShare.Gecelemeler)
                    {
                        if (tekshare.RezId != this.Id)
                        {
                            Rez bulunanun = context.Set<Rez>().Local.FirstOrDefault(rez => rez.Id == tekshare.RezId.Value);
                            if (bulunanun == null)
                            {
                                if (ekcon == null)
                                {
                                    ekcon = ((Velrevex.Interface.IRenvivelDBContext)context).YeniContext();
                                }
                                bulunanun = (Rez)GenelStaticler.RenvivelData.CreateModel(typeof(Rez), GetShareIncler(),
                                    tekshare.RezId.Value, ekcon);
                                // The default night is given its own stay as error receiver before
                                // the stay itself gets a silent one, so validation on the night
                                // reports through the stay.
                                bulunanun.DefGeceleme().SetHataAlici(bulunanun);
                                bulunanun.SetHataAlici(new BosHataAlici());
                            }

                            bulunanun.GuncellemeTarihi = DateTime.Now;
                            // The room is pushed to the other sharers only when this stay's
                            // default room changed; otherwise their rooms stay as they are.
                            if (defodaidal() != eskiodaid)
                            {
                                bulunanun.DefGeceleme().OdaId = defodaidal();
                            }
                        }
                    }
                }
            }
        }
        #endregion voids
    }
}
