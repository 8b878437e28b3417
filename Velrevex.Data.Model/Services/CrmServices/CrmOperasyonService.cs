/*
 * Builds, checks and commits CRM operation records (Operasyon) and keeps one linked room-fault
 * record (Teknik) in step with each of them. Input from the screen arrives as an OperasyonView,
 * and CreateOperasyonFromView checks the required choices, copies the values and runs
 * OperasyonValidation. CommitOperasyon then compares the edited operation with its earlier state
 * (operasyonRaw) to create, update, re-point or soft-delete the Teknik, and attaches the
 * reservation checked in to the room. InnerOps carries the completion state over to the Teknik. A
 * room is linked by matching Oda.Kodu to BolumYer.Adi. Listing counts and pages ids with raw SQL,
 * loads the full entities and flattens them into views.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Velrevex.Data.Model.Services.CrmServices
{
    using Data = Velrevex.Interface.Data;

    public class CrmOperasyonService : BaseRenvivelService
    {
        /// <summary>
        /// Repository over the Operasyon entity, built from the context passed to the constructor.
        /// </summary>
        public Interface.IBaseRepository baseRepository;
        /// <summary>
        /// The Operasyon set taken from the repository's own context, so it shares that context's
        /// tracking.
        /// </summary>
        System.Data.Entity.DbSet<Operasyon> dbSet;

        private IRenvivelDBContext _renvivelDBContext;
        /// <summary>
        /// The context goes to the base class, which supplies GetContext, and is also cast to an
        /// Entity Framework 6 DbContext for the repository.
        /// </summary>
        public CrmOperasyonService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<Operasyon>(velrevexContext as System.Data.Entity.DbContext);
            dbSet = baseRepository._dbContext.Set<Operasyon>();
        }
        public Operasyon GetRawOperation(int Id)
        {
            Operasyon _Operasyon = null;
            // Reads through the context from datastatic rather than the service context; the using
            // block disposes that context once the read finishes.
            using (var context1 = datastatic._dbContextyeni)
            {
                _Operasyon = (context1 as IRenvivelDBContext).TamOku(typeof(Operasyon), Id) as Operasyon;
            }
            return _Operasyon;
        }
        public Operasyon CreateModel(int id)
        {
            // Same full read as GetRawOperation, but it goes through the service's GetContext and
            // disposes nothing.
            var operasyon = (GetContext as IRenvivelDBContext).TamOku(typeof(Operasyon), id) as Operasyon;
            return operasyon;
        }

        public void SetPlaningDateTime(Operasyon _Operasyon)
        {
            // Looks up the operation's job type; its Sure text is read as a length in minutes.
            var PU = Data.ReadWrite<IstipiTum>(x => x.Id == _Operasyon.IstipiTumId).DataList.FirstOrDefault();
            var PlanUzunlugu = PU?.Sure;
            // With no job type, or a job type whose Sure is empty, the else branch sets the plan
            // to the current moment with 23:59:59 as the time.
            if (!string.IsNullOrEmpty(PlanUzunlugu))
            {
                // With no planning date yet, the plan starts from today's date and the current
                // time of day.
                if (_Operasyon.OperasyonTarih.PlanlamaTarihi == null)
                {
                    _Operasyon.OperasyonTarih.PlanlamaTarihi = DateTime.Now.Date;
                    _Operasyon.OperasyonTarih.PlanlamaZamani = DateTime.Now.TimeOfDay;
                }
                var planlamaTarih = Convert.ToDateTime(_Operasyon.OperasyonTarih.PlanlamaTarihi);
                // Joins the date and the time into one DateTime, so PlanlamaZamani must hold a
                // value whenever PlanlamaTarihi does, or .Value throws.
                var planlamaZaman = planlamaTarih.Add(_Operasyon.OperasyonTarih.PlanlamaZamani.Value);

                // double.Parse throws FormatException when Sure is not numeric. Example: a plan at
                // 10:00 with Sure "90" moves to 11:30 the same day. A plan at 23:30 with Sure "60"
                // moves to 00:30 the next day.
                var FullSure = TimeSpan.FromMinutes(double.Parse(PlanUzunlugu));
                _Operasyon.OperasyonTarih.PlanlamaTarihi = planlamaZaman.Add(FullSure).Date;
                // Rebuilds the time from hours, minutes and seconds only, so milliseconds are
                // dropped.
                _Operasyon.OperasyonTarih.PlanlamaZamani = new TimeSpan(planlamaZaman.Add(FullSure).Hour, planlamaZaman.Add(FullSure).Minute, planlamaZaman.Add(FullSure).Second);
            }
            else
            {
                // Unlike the branch above, this stores DateTime.Now with its time part, not just
                // the date.
                _Operasyon.OperasyonTarih.PlanlamaTarihi = DateTime.Now;
                _Operasyon.OperasyonTarih.PlanlamaZamani = new TimeSpan(23, 59, 59);
            }
        }

        /// <summary>
        /// Tamamlandi Tarih Zaman Sets
        /// </summary>
        public void MarkAsCompleted(Operasyon operasyon)
        {
            // Stamps the local date and the time separately. SetTeknikArizaGiderildi later joins
            // the date part of TamamlamaTarihi with TamamlamaZamani.
            operasyon.OperasyonTarih.Tamamlandi = true;
            operasyon.OperasyonTarih.TamamlamaTarihi = DateTime.Now;
            operasyon.OperasyonTarih.TamamlamaZamani = DateTime.Now.TimeOfDay;
        }
        /// <summary>
        /// Okundu Tarih Zaman Sets
        /// </summary>
        public void MarkAsRead(Operasyon operasyon)
        {
            operasyon.OperasyonTarih.Okundu = true;
            operasyon.OperasyonTarih.OkunmaTarihi = DateTime.Now;
            operasyon.OperasyonTarih.OkunmaZamani = DateTime.Now.TimeOfDay;
        }

        public void SetBildirenPersonel(Operasyon operasyon)
        {
            // Only a new, unsaved operation (Id 0) gets the reporter filled in; existing
            // operations keep their stored value.
            if (operasyon.Id == 0)
            {
                var kullaniciId = OnburoParams.KullaniciId;
                // Reads the current user from OnburoParams.KullaniciId and skips users marked
                // deleted. OperasyonEk2 must already exist for the assignment below.
                var bld = Data.ReadWrite<Velrevex.Data.Model.Ortak.Kullanici>(x => !x.Silinmis && x.Id == kullaniciId).DataList.FirstOrDefault();
                if (bld != null)
                {
                    operasyon.OperasyonEk2.BildirenPersonel = bld.AdSoyad;
                }
            }
        }

        public ServiceOperationResult<Operasyon> OperasyonValidation(Operasyon operasyon, Operasyon operasyonRaw = null)
        {
            List<ServiceOperationResult<Operasyon>> allValidedOperations = new List<ServiceOperationResult<Operasyon>>();
            // This check runs only on updates, where the earlier state is given.
            // operasyonRaw.BolumYer must be loaded, because its Adi is read directly.
            if (operasyonRaw != null)
            {


                // A place whose name matches a front-office room code counts as linked to that
                // room.
                var oda = GetContext.Set<Oda>().FirstOrDefault(x => x.Kodu == operasyonRaw.BolumYer.Adi);
                // On a room-linked operation, any change of BolumYerId fails at once, before the
                // other checks run.
                if (oda != null && operasyonRaw.BolumYerId != operasyon.BolumYerId)
                {
                    allValidedOperations.Add(new ServiceOperationResult<Operasyon>(false, false, operasyon, new List<string>() { "Önbüro Arıza Kaydı Oluşturulmuş Operasyon Güncelleme İşlemlerinde Oda Numarası Değiştirilemez." + Environment.NewLine + "Lütfen Operasyon Kaydını İptal Edip Yeni Kayıt Giriniz." }));
                    return new ServiceOperationResult<Operasyon>(false, false, operasyon, allValidedOperations.SelectMany(x => x.OperationResultMessages).ToList());
                }
            }
            // The remaining checks all run, and their messages are gathered so the caller sees
            // every problem together.
            if (operasyon.Silinmis)
            {
                allValidedOperations.Add(new ServiceOperationResult<Operasyon>(false, false, operasyon, new List<string>() { "Silinmiş Operasyonlarda İşlem Yapılamaz" }));
            }
            if (operasyon.IstipiTumId == null)
            {
                allValidedOperations.Add(new ServiceOperationResult<Operasyon>(false, false, operasyon, new List<string>() { "İş Tipi Boş Geçilemez" }));
            }
            if (operasyon.BolumYerId == null)
            {
                allValidedOperations.Add(new ServiceOperationResult<Operasyon>(false, false, operasyon, new List<string>() { "Bölüm / Yer / Oda Boş Geçilemez" }));
            }
            // The status is true only when no check failed; a passing result carries no messages.
            if (allValidedOperations.Any(x => x.OperationResultStatus == false))
            {
                return new ServiceOperationResult<Operasyon>(false, false, operasyon, allValidedOperations.SelectMany(x => x.OperationResultMessages).ToList());
            }
            else return new ServiceOperationResult<Operasyon>(true, false, operasyon, null);
        }
        #region openView

        public ServiceOperationResult<Operasyon> CreateOperasyonFromView(OperasyonView operasyonView, Operasyon OperasyonExisting = null)
        {
            Operasyon operasyon;
            // Id 0 means a new operation. It gets fresh OperasyonEk, OperasyonEk2 and
            // OperasyonTarih objects and a first date and time taken from now.
            if (operasyonView.Id == 0)
            {
                operasyon = new Operasyon();
                operasyon.OperasyonEk = new OperasyonEk();
                operasyon.OperasyonEk2 = new OperasyonEk2();
                operasyon.OperasyonTarih = new OperasyonTarih();
                operasyon.OperasyonTarih.ilkTarih = DateTime.Now;
                operasyon.OperasyonTarih.ilkZaman = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            }
            else
            {
                // For an existing Id the caller must pass the loaded entity; the view values are
                // written onto that same instance.
                operasyon = OperasyonExisting;
                if (operasyon == null)
                {
                    return new ServiceOperationResult<Operasyon>(false, false, null, new List<string>() { "Operasyon Datası Boş Olamaz" });
                }
            }
            // Each required choice is checked in turn, and the first one missing returns failure
            // with null data and a single message.
            if (operasyonView.Turu == null)
                return new ServiceOperationResult<Operasyon>(false, false, null, new List<string>() { "Operasyon Türü Seçin" });
            if (operasyonView.Konu == null)
                return new ServiceOperationResult<Operasyon>(false, false, null, new List<string>() { "Operasyon Konu Tipi Seçin" });
            if (operasyonView.Istek == false && operasyonView.Sikayet == false)
                return new ServiceOperationResult<Operasyon>(false, false, null, new List<string>() { "İstek Veya Şikayet Tipini Seçin" });
            if (operasyonView.IsTipiTumId == null)
                return new ServiceOperationResult<Operasyon>(false, false, null, new List<string>() { "İş Tipi Bilgisini Seçin" });
            if (operasyonView.BolumYerOdaId == null)
                return new ServiceOperationResult<Operasyon>(false, false, null, new List<string>() { "Bölüm / Yer Bilgisini Seçin" });
            var isTipiTum = Data.ReadSrv<IstipiTum>(x => x.Id == operasyonView.IsTipiTumId).FirstOrDefault();
            // A top-level (AnaKirilim) job type or place is rejected; only lower levels of the
            // hierarchy can be assigned.
            if (isTipiTum.Istipi == Istipi.AnaKirilim)
                return new ServiceOperationResult<Operasyon>(false, false, null, new List<string>() { "iş Tipi Bilgisi Ana Kırılım Olarak Girilemez" });
            var bolumYer = Data.ReadSrv<BolumYer>(x => x.Id == operasyonView.BolumYerOdaId).FirstOrDefault();
            if (bolumYer.BolumYerOda == BolumYerOda.AnaKirilim)
                return new ServiceOperationResult<Operasyon>(false, false, null, new List<string>() { "Bölüm Bilgisi Ana Kırılım Olarak Girilemez" });
            operasyon.IstipiTumId = operasyonView.IsTipiTumId;
            operasyon.BolumYerId = operasyonView.BolumYerOdaId;
            operasyon.Turu = (OperasyonTakipIslemTuru)operasyonView.Turu;
            operasyon.Konu = (OperasyonTakipKonu)operasyonView.Konu;
            // The nullable view flags become plain booleans, so null is stored as false.
            operasyon.OperasyonEk.istek = operasyonView.Istek == true;
            operasyon.OperasyonEk.sikayet = operasyonView.Sikayet == true;
            operasyon.OperasyonEk2.ArizaNedeniId = operasyonView.ArizaNedeniId;
            operasyon.OperasyonEk.aciklama = operasyonView.Aciklama;
            operasyon.OperasyonEk.iletisim = operasyonView.Iletisim;
            operasyon.OperasyonEk2.BildirenPersonel = operasyonView.BildirenPersonel;
            operasyon.OperasyonEk2.DepartmanId = operasyonView.BildirenDepartmanId;
            // Validates without an earlier state, so the room-change rule in OperasyonValidation
            // does not apply here. A failure returns the validation result, which carries the
            // operation and all of its messages.
            var validation = OperasyonValidation(operasyon);
            if (validation.OperationResultStatus)
            {
                return new ServiceOperationResult<Operasyon>(true, false, operasyon, null);
            }
            else
            {
                return validation;
            }
        }

        public ServiceOperationResult<OperasyonView> CreateViewFromOperasyon(Operasyon operasyon)
        {
            // Flattens the operation for display. OperasyonEk, OperasyonEk2 and OperasyonTarih are
            // read without null checks, so all three must be loaded; related names use ?. and come
            // out null when a link is not loaded.
            OperasyonView Data = new OperasyonView()
            {
                Id = operasyon.Id,
                Aciklama = operasyon.OperasyonEk.aciklama,
                ArizaNedeniId = operasyon.OperasyonEk2.ArizaNedeniId,
                BildirenDepartmanId = operasyon.OperasyonEk2.DepartmanId,
                BildirenPersonel = operasyon.OperasyonEk2.BildirenPersonel,
                BolumYerOdaId = operasyon.BolumYerId,
                GecenSure = operasyon.OperasyonTarih.GecenSure,
                Iletisim = operasyon.OperasyonEk.iletisim,
                Istek = operasyon.OperasyonEk.istek,
                IsTipiTumId = operasyon.IstipiTumId,
                Konu = Convert.ToInt32(operasyon.Konu),
                Sikayet = operasyon.OperasyonEk?.sikayet,
                Turu = Convert.ToInt32(operasyon.Turu),
                ArizaNedeniAdi = operasyon.OperasyonEk2.ArizaNedeni?.Adi,
                BidirenDepartmanAdi = operasyon.OperasyonEk2.Departman?.Adi,
                BolumYerOdaIdAdi = operasyon.BolumYer?.Adi,
                IsTipTumAdi = operasyon.IstipiTum?.Adi,
                KonuAdi = Enum.GetName(typeof(OperasyonTakipKonu), operasyon.Konu),
                TuruAdi = Enum.GetName(typeof(OperasyonTakipIslemTuru), operasyon.Turu),
                SikayetMiIstekMi = operasyon.OperasyonEk?.sikayet == true ? "Sikayet" : operasyon.OperasyonEk?.istek == true ? "Istek" : "",
                No = operasyon.No.ToString(),
                Durum = Enum.GetName(typeof(OperasyonDurumu), operasyon.OperasyonTarih.DurumText),
                ilkZaman = operasyon.OperasyonTarih.ilkZaman,
                iptal = operasyon.OperasyonTarih.iptal,
                iptalTarihi = operasyon.OperasyonTarih.iptalTarihi,
                IptalZamani = operasyon.OperasyonTarih.IptalZamani,
                Okundu = operasyon.OperasyonTarih.Okundu,
                OkunmaTarihi = operasyon.OperasyonTarih.OkunmaTarihi,
                OkunmaZamani = operasyon.OperasyonTarih.OkunmaZamani,
                PlanlamaTarihi = operasyon.OperasyonTarih.PlanlamaTarihi,
                PlanlamaZamani = operasyon.OperasyonTarih.PlanlamaZamani,
                Planlandi = operasyon.OperasyonTarih.Planlandi,
                TamamlamaTarihi = operasyon.OperasyonTarih.TamamlamaTarihi,
                TamamlamaZamani = operasyon.OperasyonTarih.TamamlamaZamani,
                Tamamlandi = operasyon.OperasyonTarih.Tamamlandi,
                IlkTarih = operasyon.OperasyonTarih.ilkTarih
            };
            return new ServiceOperationResult<OperasyonView>(true, false, Data, null);
        }

        #endregion

        public ServiceOperationResult<CrmGuestDetails> GetGuestDetailsByRoomName(string RoomNumber)
        {
            // Surrounding spaces are trimmed before the room code is compared.
            var oda = Data.ReadWrite<Oda>(x => x.Kodu == RoomNumber.Trim()).DataList.FirstOrDefault();
            if (oda == null)
            {
                // A missing room is the only failure here, and it echoes the untrimmed input.
                return new ServiceOperationResult<CrmGuestDetails>(false, false, null, new List<string>() { "Bölüm / Yer / Oda Tanımına Göre Oda Bulunamadı.(" + RoomNumber + ")" });
            }
            CrmGuestDetails guestDetails = new CrmGuestDetails();
            // Takes the night rows for the room whose Gun equals GenelStaticler.NullDay, loads the
            // reservation, guests and agency, and keeps the first one whose reservation is checked
            // in.
            Geceleme geceleme = Data.ReadWrite<Geceleme>(x => x.OdaId == oda.Id && x.Gun == GenelStaticler.NullDay, "Rez", "GecelemeMusteriler", "GecelemeMusteriler.Musteri", "Acenta").DataList.FirstOrDefault(x => x.Rez.Status == TipRezStatus.Checkin);
            guestDetails = PrepareCrmGuestDetailsView(geceleme);
            // When no checked-in stay is found, the result still reports success but its data is
            // null, so callers must check the data as well as the status.
            return new ServiceOperationResult<CrmGuestDetails>(true, false, guestDetails, null);
        }

        public ServiceOperationResult<CrmGuestDetails> GetGuestDetailsByRezId(int RezId)
        {
            // Unlike the room lookup, this excludes deleted rows and does not require a checked-in
            // reservation.
            var geceleme = Data.ReadWrite<Geceleme>(x => !x.Silinmis && x.RezId == RezId && x.Gun == GenelStaticler.NullDay, "Rez", "GecelemeMusteriler", "GecelemeMusteriler.Musteri", "Acenta").DataList.FirstOrDefault();
            CrmGuestDetails guestDetails = new CrmGuestDetails();
            guestDetails = PrepareCrmGuestDetailsView(geceleme);
            return new ServiceOperationResult<CrmGuestDetails>(true, false, guestDetails, null);
        }
        private CrmGuestDetails PrepareCrmGuestDetailsView(Geceleme geceleme)
        {
            if (geceleme == null)
            {
                return null;
            }
            CrmGuestDetails Data = new CrmGuestDetails();
            Data.Geceleme = geceleme;
            // Uses the first non-deleted guest whose ColumnOrder is below 2. GecelemeMusteriler
            // must be loaded, as both callers request it.
            Data.GecelemeMusteri = geceleme.GecelemeMusteriler.FirstOrDefault(x => x.ColumnOrder < 2 && !x.Silinmis);
            Data.Rez = geceleme.Rez;
            return Data;
        }

        public ServiceOperationResult<Teknik> CreateTeknik(BolumYer BolumYer, IstipiTum IsTipiTum, Operasyon operasyon)
        {
            // Finds the front-office room whose code equals the place name; a place with no such
            // room gets no fault record.
            var Oda = GetContext.Set<Oda>().FirstOrDefault(x => x.Kodu == BolumYer.Adi);
            if (Oda == null)
            {
                return new ServiceOperationResult<Teknik>(false, false, null, new List<string>() { "Bölün Yer Oda Bağlantılı Önbüro Odası Bulunamadı" });
            }
            // The job type must have OdayiArizayaAl explicitly true; null and false both fail.
            if (IsTipiTum.OdayiArizayaAl == null || Convert.ToBoolean(IsTipiTum.OdayiArizayaAl == false))
            {
                return new ServiceOperationResult<Teknik>(false, false, null, new List<string>() { "İş Tipi Önbüro Oda Arızası İçin Uygun Değil" });
            }

            Teknik _Teknik = new Teknik();
            // Marks the tracked room entity as updated now; the change is saved together with the
            // context.
            Oda.GuncellemeTarihi = DateTime.Now;
            string IsTipiJoin = "";
            if (IsTipiTum != null)
            {
                IsTipiJoin = String.Join(" -> ", new string[] { IsTipiTum.NodeBase, IsTipiTum.NodeMiddle, IsTipiTum.NodeTop });
            }

            _Teknik.OdaId = Oda.Id;
            _Teknik.ArizaTarihi = operasyon.OperasyonTarih.ilkTarih;
            // The code is the number of seconds since the Unix epoch in UTC, fraction included,
            // written as a string.
            _Teknik.Kodu = (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds.ToString();
            _Teknik.SirketId = 1;
            // The description has the form "No - NodeBase -> NodeMiddle -> NodeTop / aciklama".
            // Example: No 42, nodes A, B, C and text "leak" give "42 - A -> B -> C / leak".
            _Teknik.ArizaAciklama = operasyon.No.ToString() + " - " + IsTipiJoin + " / " + operasyon.OperasyonEk.aciklama;
            _Teknik.HouseKeepingTip = HouseKeepingTip.Rutin;
            _Teknik.ArizaGiderildi = false;
            return new ServiceOperationResult<Teknik>(true, false, _Teknik, null);

        }
        public ServiceOperationResult<Teknik> SetTeknikArizaGiderildi(Teknik _Teknik, Operasyon operasyon)
        {
            _Teknik.ArizaGiderildi = true;
            // Convert.ToDateTime gives DateTime.MinValue for a null date. TamamlamaZamani must
            // have a value, because a null one becomes an empty string that TimeSpan.Parse
            // rejects.
            var planlamaTarih = Convert.ToDateTime(operasyon.OperasyonTarih.TamamlamaTarihi);
            var planlamaZaman = TimeSpan.Parse(operasyon.OperasyonTarih?.TamamlamaZamani.ToString());
            // Joins the date part and the time part. Example: any completion date with 14:05:30
            // gives that day at 14:05:30; milliseconds are dropped.
            _Teknik.ArizaGiderildiTarihi = new DateTime(planlamaTarih.Year, planlamaTarih.Month, planlamaTarih.Day, planlamaZaman.Hours, planlamaZaman.Minutes, planlamaZaman.Seconds);
            _Teknik.ArizaGiderildiAciklama = operasyon.OperasyonEk2.BitirenNotu;
            return new ServiceOperationResult<Teknik>(true, false, _Teknik, null);
        }
        public ServiceOperationResult<Teknik> RevertTeknikArizaGiderildi(Teknik _Teknik)
        {
            _Teknik.ArizaGiderildi = false;
            // Resets the fix time to a fixed early DateTime instead of null.
            _Teknik.ArizaGiderildiTarihi = new DateTime(1900, 01, 01);
            _Teknik.ArizaGiderildiAciklama = null;
            return new ServiceOperationResult<Teknik>(true, false, _Teknik, null);
        }

        /// <summary>
        /// Changes entities in memory only; no save call is made here. operasyonRaw is null for a
        /// new operation and the earlier state for an update.
        /// </summary>
        public ServiceOperationResult<Operasyon> CommitOperasyon(Operasyon operasyon, Operasyon operasyonRaw)
        {
            // Validation runs first, so a place change on a room-linked operation stops here
            // before any Teknik is touched.
            var OperasyonValidation = this.OperasyonValidation(operasyon, operasyonRaw);
            if (OperasyonValidation.OperationResultStatus == false)
            {
                return OperasyonValidation;
            }
            var bolumYer = Data.ReadWrite<BolumYer>(x => x.Id == operasyon.BolumYerId).DataList.FirstOrDefault();
            var isTipiTum = Data.ReadWrite<IstipiTum>(x => x.Id == operasyon.IstipiTumId).DataList.FirstOrDefault();
            if (bolumYer == null || isTipiTum == null)
            {
                return new ServiceOperationResult<Operasyon>(false, false, operasyon, new List<string>() { "Bölüm / Yer - İş Tipi Bulunamadı" });
            }
            var odaX = GetContext.Set<Oda>().FirstOrDefault(x => x.Kodu == bolumYer.Adi);
            // The reservation is found by the place's OdaAdi. RezId becomes null when there is no
            // checked-in stay.
            var rez = GetGuestDetailsByRoomName(bolumYer.OdaAdi).GetData();
            operasyon.RezId = rez?.Geceleme.RezId;
            // A new operation gets a Teknik only when CreateTeknik succeeds, which needs a linked
            // room and a job type that allows room faults.
            if (operasyonRaw == null)
            {
                var tekCr = CreateTeknik(bolumYer, isTipiTum, operasyon).GetData();
                if (tekCr != null)
                {
                    operasyon.Teknikler.Add(tekCr);
                }
                return new ServiceOperationResult<Operasyon>(true, false, operasyon, null);
            }
            // Only a non-deleted Teknik linked to this operation's Id counts as existing.
            var tekDB = GetContext.Set<Teknik>().FirstOrDefault(x => x.OperasyonId == operasyon.Id && x.Silinmis == false);
            if (tekDB == null)
            {
                var tekCr = CreateTeknik(bolumYer, isTipiTum, operasyon).GetData();
                if (tekCr != null)
                {
                    operasyon.Teknikler.Add(tekCr);
                    // A Teknik created during an update has its completion state brought in line
                    // at once.
                    InnerOps(operasyonRaw, operasyon, tekCr);
                }
                return new ServiceOperationResult<Operasyon>(true, false, operasyon, null);
            }
            if (odaX != null)
            {
                odaX.GuncellemeTarihi = DateTime.Now;
            }
            // Moving from not cancelled to cancelled soft-deletes the Teknik, and nothing else
            // changes.
            if (operasyonRaw.OperasyonTarih.iptal == false && operasyon.OperasyonTarih.iptal == true)
            {
                tekDB.Silinmis = true;
                return new ServiceOperationResult<Operasyon>(true, false, operasyon, null);
            }
            // With the job type and place unchanged, only the completion state is synced.
            if (operasyonRaw.IstipiTumId == operasyon.IstipiTumId && operasyonRaw.BolumYerId == operasyon.BolumYerId)
            {
                InnerOps(operasyonRaw, operasyon, tekDB);
                return new ServiceOperationResult<Operasyon>(true, false, operasyon, null);
            }
            if (operasyonRaw.IstipiTumId != operasyon.IstipiTumId && operasyonRaw.BolumYerId == operasyon.BolumYerId)
            {
                // Loads the IstipiTum navigation so that it matches the new IstipiTumId before its
                // OdayiArizayaAl is read.
                GetContext.Entry(operasyon).Reference(x => x.IstipiTum).Load();
                if (operasyon.IstipiTum.OdayiArizayaAl == true)
                {
                    string IsTipiJoin = "";
                    if (isTipiTum != null)
                    {
                        IsTipiJoin = String.Join(" -> ", new string[] { isTipiTum.NodeBase, isTipiTum.NodeMiddle, isTipiTum.NodeTop });
                    }
                    // The new job type allows room faults, so the description is rebuilt with the
                    // new type path; the same format is used in CreateTeknik.
                    tekDB.ArizaAciklama = operasyon.No.ToString() + " - " + IsTipiJoin + " / " + operasyon.OperasyonEk.aciklama;
                    InnerOps(operasyonRaw, operasyon, tekDB);
                }
                else
                {
                    // The new job type does not allow room faults, so the Teknik is soft-deleted.
                    tekDB.Silinmis = true;
                }
                return new ServiceOperationResult<Operasyon>(true, false, operasyon, null);
            }
            if (operasyonRaw.IstipiTumId == operasyon.IstipiTumId && operasyonRaw.BolumYerId != operasyon.BolumYerId)
            {
                // Moving to a place with no matching room soft-deletes the Teknik; moving to a
                // place with a room re-points the Teknik to that room.
                if (odaX == null)
                {
                    tekDB.Silinmis = true;
                }
                else
                {
                    tekDB.OdaId = odaX.Id;
                    InnerOps(operasyonRaw, operasyon, tekDB);
                }
                return new ServiceOperationResult<Operasyon>(true, false, operasyon, null);
            }
            // Reached when both the job type and the place changed; the existing Teknik is left as
            // it is.
            return new ServiceOperationResult<Operasyon>(true, false, operasyon, null);
        }

        public void SetOdaOdaServisState(Operasyon operasyon)
        {
            // Uses the datastatic context rather than GetContext, and passes the found record
            // itself to SetRoomService.
            var tekDB = datastatic._dbContextyeni.Set<Teknik>().FirstOrDefault(x => x.OperasyonId == operasyon.Id && x.Silinmis == false);
            if (tekDB != null)
            {
                tekDB.SetRoomService(tekDB, null, true);
            }
        }
        /// <summary>
        /// Carries the completion flag over to the Teknik by comparing old and new states. A newly
        /// completed operation sets the fix data. An operation that was un-completed reverts it.
        /// One that stays completed refreshes the fix time and note from the current values. One
        /// that stays open changes nothing.
        /// </summary>
        public void InnerOps(Operasyon operasyonRaw, Operasyon operasyon, Teknik getDataTeknik)
        {
            if (operasyonRaw.OperasyonTarih.Tamamlandi == false && operasyon.OperasyonTarih.Tamamlandi == true)
            {
                SetTeknikArizaGiderildi(getDataTeknik, operasyon);
            }
            else if (operasyonRaw.OperasyonTarih.Tamamlandi == true && operasyon.OperasyonTarih.Tamamlandi == false)
            {
                RevertTeknikArizaGiderildi(getDataTeknik);
            }
            else if (operasyonRaw.OperasyonTarih.Tamamlandi == true && operasyon.OperasyonTarih.Tamamlandi == true)
            {
                SetTeknikArizaGiderildi(getDataTeknik, operasyon);
            }
        }

        public int AllModelCount()
        {
            var gelenason = 0d;
            // Takes the absolute value of KacGunGeri, so -7 and 7 both give 7, then adds that many
            // days to OnburoTarihi.
            if (OnburoParams.KacGunGeri < 0)
                gelenason = OnburoParams.KacGunGeri * -1;
            else
                gelenason = OnburoParams.KacGunGeri;
            DateTime btarih = OnburoParams.OnburoTarihi;
            DateTime btarih7 = btarih.AddDays((gelenason));

            // NULLIF turns a zero count into NULL; Field<int?> reads that as null and ?? 0
            // restores it, so an empty table returns 0.
            string query = @$"select NULLIF( count(*), 0)::int as c  from operasyon o where o.silinmis = false";
            var ds = datastatic.staticbag.DataSetAl(query);

            if (ds != null && ds.Tables.Count > 0)
            {
                return Convert.ToInt32(ds.Tables[0].Rows[0].Field<int?>(0) ?? 0);
            }
            else return 0;
        }

        public List<OperasyonView> GetAllModel(int skip)
        {
            // skip is a 1-based page number of 20 rows. Page 1 gives offset 0 and page 3 gives
            // offset 40, while 0 or a negative value is clamped to the first page.
            skip--;
            if (skip < 0)
                skip = 0;

            // Paging is done by id order in SQL, and only the ids are fetched here.
            string query = @$"SELECT id FROM operasyon o where o.silinmis = false order by id LIMIT 20 offset {skip * 20}";
            List<int> gelenIdler = new List<int>();
            var ds = datastatic.staticbag.DataSetAl(query);

            if (ds.Tables.Count > 0)
            {
                foreach (System.Data.DataRow row in ds.Tables[0].Rows)
                {
                    gelenIdler.Add(row.Field<int>("id"));
                }
            }
            // Loads the full entities for those ids with the related data that
            // CreateViewFromOperasyon reads, then maps each one to a view.
            var ulist = Data.ReadWrite<Operasyon>(x => gelenIdler.Contains(x.Id), "OperasyonEk", "OperasyonEk2", "OperasyonEk2.ArizaNedeni", "OperasyonEk2.IptalNedeni", "OperasyonEk2.Departman", "OperasyonTarih", "IsTipiTum", "BolumYer", "CrmRezervasyonMenuler").DataList;
            List<OperasyonView> _view = new List<OperasyonView>();
            foreach (var item in ulist)
            {
                var newx = CreateViewFromOperasyon(item);
                _view.Add(newx.GetData<OperasyonView>());

            }
            return _view;

        }

        /// <summary>
        /// Flat, display-ready form of an operation. Konu and Turu hold the enum values as
        /// integers, and the *Adi fields hold names resolved from related records or enums.
        /// </summary>
        public class OperasyonView
        {
            public int Id { get; set; }
            public int? BildirenDepartmanId { get; set; }
            public string? BildirenPersonel { get; set; }
            public string? Iletisim { get; set; }
            public int? Konu { get; set; }
            public int? Turu { get; set; }
            public int? BolumYerOdaId { get; set; }
            public int? ArizaNedeniId { get; set; }
            public int? IsTipiTumId { get; set; }
            public string? Aciklama { get; set; }
            public bool? Sikayet { get; set; }
            public bool? Istek { get; set; }
            public string No { get; set; }
            public string GecenSure { get; set; }
            public string BidirenDepartmanAdi { get; set; }
            public string KonuAdi { get; set; }
            public string TuruAdi { get; set; }
            public string BolumYerOdaIdAdi { get; set; }
            public string ArizaNedeniAdi { get; set; }
            public string IsTipTumAdi { get; set; }
            public string SikayetMiIstekMi { get; set; }
            public string Durum { get; set; }
            public DateTime? IlkTarih { get; set; }
            public TimeSpan? ilkZaman { get; set; }
            public bool Okundu { get; set; }
            public DateTime? OkunmaTarihi { get; set; }
            public TimeSpan? OkunmaZamani { get; set; }
            public bool Planlandi { get; set; }
            public DateTime? PlanlamaTarihi { get; set; }
            public TimeSpan? PlanlamaZamani { get; set; }
            public bool Tamamlandi { get; set; }
            public DateTime? TamamlamaTarihi { get; set; }
            public TimeSpan? TamamlamaZamani { get; set; }
            public bool iptal { get; set; }
            public DateTime? iptalTarihi { get; set; }
            public TimeSpan? IptalZamani { get; set; }
        }

        public class OperasyonChangeState
        {
            public int Id { get; set; }
            public int State { get; set; }
        }


    }
}
