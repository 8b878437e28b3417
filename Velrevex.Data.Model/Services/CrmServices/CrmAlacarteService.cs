/*
 * Serves à la carte restaurant data: availability lists of restaurants, sections and tables, paged
 * reservations of one customer, a daily reservation report per restaurant, and a ten-day occupancy
 * forecast. Restaurants, sections and tables are all RestoranBolumMasaTanim rows chained by
 * UstKirilimId (table to section to restaurant), as the forecast SQL joins show. When the CRM
 * parameter crmRestoranYetkileriGor is set to true, restaurant lists are narrowed by reference id.
 * Availability lookups go to a new Rezervasyon instance. The forecast merges a raw SQL aggregate
 * with cached ReadRam lookups and then adds rows for closed and empty restaurant-days.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mime;


namespace Velrevex.Data.Model.Services.CrmServices
{
    using System.Data.Entity;
    using Data = Velrevex.Interface.Data;
	public class CrmAlacarteService : BaseRenvivelService
	{
		/// <summary>
		/// Built in the constructor over the same context; dbSet below is taken from its context
		/// and used by the paging methods.
		/// </summary>
		public IBaseRepository baseRepository;

		public System.Data.Entity.DbSet<Rezervasyon> dbSet;

		private IRenvivelDBContext _renvivelDBContext;

		private CrmCommonWorks CrmCommonWorks;

		/// <summary>
		/// Creates the CrmCommonWorks instance on first access, so the report and mail methods
		/// share one helper per service instance.
		/// </summary>
		private CrmCommonWorks _CrmCommonWorks
		{
			get
			{
				if (CrmCommonWorks == null)
				{
					CrmCommonWorks = new CrmCommonWorks();
				}
				return CrmCommonWorks;
			}
		}

		public CrmAlacarteService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
		{
			_renvivelDBContext = velrevexContext;
			// The context must be a System.Data.Entity.DbContext for the repository; the cast
			// yields null otherwise.
			baseRepository = new Repository<Rezervasyon>(velrevexContext as System.Data.Entity.DbContext);
			dbSet = baseRepository._dbContext.Set<Rezervasyon>();
		}

		/// <summary>
		/// Reads restaurant-level rows that are neither deleted nor passive. An empty parameter
		/// skips the filter; any other value must parse as a boolean. When it is true, only rows
		/// whose OnbReferansId equals refid are kept, so a null refid keeps only rows without a
		/// reference id.
		/// </summary>
		public ServiceOperationResult<List<RestoranBolumMasaTanim>> RestoranListesi(int? refid = null)
		{
			var restoranlar = Data.ReadSrv<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.Pasif == false && x.RestoranBolumMasa == RestoranBolumMasaTipi.Restoran).ToList();

			if (CrmParam.GetParam(CrmParamTip.crmRestoranYetkileriGor) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.crmRestoranYetkileriGor)))
			{
				restoranlar = restoranlar.Where(x => x.OnbReferansId == refid).ToList();
			}

			return new ServiceOperationResult<List<RestoranBolumMasaTanim>>(true, false, restoranlar);
		}

		public ServiceOperationResult<List<RestoranBolumMasaTanim>> RestoranVer(ViewRestoranGetir rstrn, MasaKonumTipi konumTipleri, int? refid = null)
		{
			Rezervasyon rez = new Rezervasyon();

			// Passes the date without its time part; a failed result is returned unchanged.
			var cevap = rez.RestoranVer(rstrn.Tarih.Date, rstrn.Pax, rstrn.Child, konumTipleri);
			if (!cevap.OperationResultStatus)
			{
				return cevap;
			}

			var getdata = new List<RestoranBolumMasaTanim>();
			getdata = cevap.GetData<List<RestoranBolumMasaTanim>>();

			if (CrmParam.GetParam(CrmParamTip.crmRestoranYetkileriGor) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.crmRestoranYetkileriGor)))
			{
				// Convert.ToInt32 turns a null refid into 0, so that case keeps only restaurants
				// with reference id 0. An empty result after filtering becomes a failed result
				// carrying the message.
				getdata = getdata.Where(x => x.OnbReferansId == Convert.ToInt32(refid)).ToList();
				if(getdata.Count()==0)
					return new ServiceOperationResult<List<RestoranBolumMasaTanim>>(false, false, new List<RestoranBolumMasaTanim>(), new List<string> { "Girilen Parametre Bilgilerine Uygun Restoran Bulunamadı..."});
			}

		

			return new ServiceOperationResult<List<RestoranBolumMasaTanim>>(true, false, getdata);

		}


		public ServiceOperationResult<List<RestoranBolumMasaTanim>> GetBolum(ViewRestoranGetir blm, MasaKonumTipi konumTipleri)
		{
			Rezervasyon rez = new Rezervasyon();
			// Section availability for the row given by blm.Id; GetMasalar does the same one level
			// down through MasaVer.
			var cevap = rez.BolumVer(blm.Tarih.Date, blm.Id, blm.Pax, blm.Child, konumTipleri);
			return cevap;

		}

		public ServiceOperationResult<List<RestoranBolumMasaTanim>> GetMasalar(ViewRestoranGetir ms, MasaKonumTipi konumTipleri)
		{
			Rezervasyon rez = new Rezervasyon();
			var cevap = rez.MasaVer(ms.Tarih.Date, ms.Id, ms.Pax, ms.Child, konumTipleri);
			return cevap;
		}

		public int GetAlacartePage(int musteriId)
        {
			// Counts the customer's non-deleted reservations; callers can derive the page count
			// for GetTumAlacarteler's five-per-page listing from it.
			return dbSet.Where(x => x.Silinmis == false && x.MusteriId == musteriId).Count();
		}

		public List<Rezervasyon> GetTumAlacarteler(int musteriId,int page)
        {
			// Page is 1-based: page 1 skips 0 rows, and page 3 skips 10 and returns rows 11–15 in
			// Id order. The table and its section hours are loaded eagerly.
			return dbSet.Where(x => x.Silinmis == false && x.MusteriId == musteriId).Include("RestoranBolumMasaTanim").Include("RestoranBolumMasaTanim.BolumSaat").OrderBy(x => x.Id).Skip(5 * page - 5).Take(5).ToList();
		}

		public List<RezervasyonRaporView> RestaurantGunlukRezervasyonRaporuOlustur(int restId, DateTime sorguTarihi)
		{
			var restRecord = Data.ReadSrv<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.Id == restId).FirstOrDefault();
			var masaIdleri = _CrmCommonWorks.CrmHelperService.RezervasyonluMasalariVer(restId);
			// Only reservations on tables returned by RezervasyonluMasalariVer for this
			// restaurant, with a date exactly equal to sorguTarihi, are read. Sorting by
			// BolumBilgisiProperty happens in memory after the first ToList.
			var rezervasyonlar = Data.ReadSrv<Rezervasyon>(x => x.Silinmis == false && x.RezervasyonTarih == sorguTarihi && masaIdleri.Contains( x.RestoranBolumMasaTanimId), new string[] { "RezervasyonOda", "Musteri", "Musteri.MusteriKonaklamaEk", "Musteri.MusteriKonaklamaEk.Uyruk", "CrmOda", "RestoranBolumMasaTanim", "RestoranBolumMasaTanim.UstKirilim", "RestoranBolumMasaTanim.UstKirilim.BolumSaat", "CrmRezervasyonMenuler", "RezervasyonMusteriler" }).ToList().OrderBy(x=>x.BolumBilgisiProperty).ToList();
			// The current user's customer record supplies the RaporuAlan name on every report row.
			var userMusteri = Data.ReadSrv<Kullanici>(x => x.Silinmis == false && x.Id == OnburoParams.KullaniciId,new string[] { "Musteri" }).ToList().FirstOrDefault();
			var raporViews = new List<RezervasyonRaporView>();
			// An empty setting (a value cleared in the CRM settings) matches no survey instead of failing to convert.
			string anketTemaParam = CrmParam.GetParam(CrmParamTip.AlerjenNotuAnketTemasi), olumluCevapParam = CrmParam.GetParam(CrmParamTip.OlumluCevapIcerikId);
			int? alerjenAnketTema = anketTemaParam != "" ? Convert.ToInt32(anketTemaParam) : (int?)null;
			int? alerjenOlumluCevap = olumluCevapParam != "" ? Convert.ToInt32(olumluCevapParam) : (int?)null;

			if (rezervasyonlar.Count() != 0)
            {
				int sonGelenSaatId = (int)rezervasyonlar.FirstOrDefault().RestoranBolumMasaTanim?.UstKirilim?.BolumSaatId;
				foreach (var rezervasyon in rezervasyonlar)
				{
					// The room is taken from the guest reservation's night record whose Gun equals
					// NullDay; with none found, rezOdaId is null and odaAdi stays null.
					var rezOdaId = Data.ReadWrite<Geceleme>(x => x.Silinmis == false && x.Rez.Silinmis == false && x.RezId == rezervasyon.RezId).DataList.Where(x => x.Gun == GenelStaticler.NullDay)?.FirstOrDefault()?.OdaId;
					var odaAdi = Data.ReadWrite<Oda>(x => x.Silinmis == false && x.Id == rezOdaId).DataList?.FirstOrDefault();
					// Ids of every guest linked to the reservation; the allergen lookup below
					// reads their survey answers.
					var musteriIdleri = rezervasyon.RezervasyonMusteriler.Select(x => x.MusteriId).ToArray();
					string fullAlerjenRaporData = "";
					if (CrmParam.GetParam(CrmParamTip.AlerjenNotuAnketTemasi) != null && CrmParam.GetParam(CrmParamTip.OlumluCevapIcerikId) != null)
					{
						// Guests are loaded only when the reservation has a Musteri, together with
						// their surveys, answer rows, questions and answer contents.
						var rezMusteriler = rezervasyon.Musteri != null ? Data.ReadWrite<Musteri>(x => x.Silinmis == false && musteriIdleri.Contains(x.Id), new string[] { "MusteriAnketler", "MusteriAnketler.AnketSiralar", "MusteriAnketler.AnketSiralar.AnketSoru", "MusteriAnketler.AnketSiralar.CevapIcerik" }).DataList.ToList() : null;
						if (rezMusteriler != null)
						{
							var tempAnketSorular = new List<AlacarteMisafirTercihView>();
							foreach (var rezMusteri in rezMusteriler)
							{
								// Keeps survey answers whose theme equals the allergen theme and
								// whose answer content equals the configured positive answer, one
								// view entry per guest and answer.
								foreach (var anket in rezMusteri.MusteriAnketler.Where(x => x.Silinmis == false && x.AnketTemaId == alerjenAnketTema).ToList())
								{
									foreach (var anketSira in anket.AnketSiralar.Where(x => x.CevapIcerikId == alerjenOlumluCevap && x.Silinmis == false).ToList())
									{
										tempAnketSorular.Add(new AlacarteMisafirTercihView { AnketSira = anketSira, MusteriId = rezMusteri.Id });
									}
								}
							}

							if (tempAnketSorular.Count>0)
							{
								// Question names are deduplicated before joining, so two guests
								// answering yes to the same question yield that name once.
								fullAlerjenRaporData += string.Join(",", tempAnketSorular.Select(x => x.AnketSira.AnketSoru.Adi).Distinct().ToList());
							}
						}
					}
					// Guest name and room come from CrmOda when it is set. Otherwise the name
					// comes from Musteri and the room from the night record, or an empty string.
					// Toplam adds all four headcounts; for example, pax 2, child 1, baby 1 and a
					// null free count give 4, because Convert.ToInt32 maps null to 0.
					var raporDataItem = new RezervasyonRaporData
					{
						BolumId = Convert.ToInt32(rezervasyon.RestoranBolumMasaTanim.UstKirilim.BolumSaatId),
						BolumSaat = rezervasyon.BolumBilgisiProperty,
						MasaNo = rezervasyon.RestoranBolumMasaTanim.Adi,
						MasaPax = rezervasyon.RestoranBolumMasaTanim.MasaKapasitesi,
						MisafirAdi = rezervasyon.CrmOda != null ? rezervasyon.CrmOda.MisafirAdSoyad : rezervasyon.Musteri.Adsoyad,
						Not = rezervasyon.RezervasyonDetayAciklama,
						OdaNo = rezervasyon.CrmOda != null ? rezervasyon.CrmOda.Adi : (odaAdi != null ? odaAdi.Adi : ""),
						RestoranId = restId,
						RezBeb = rezervasyon.RezervasyonBeb,
						RezChild = rezervasyon.RezervasyonChild,
						RezFree = rezervasyon.RezervasyonFree,
						RezPax = rezervasyon.RezervasyonPax,
						Saat = rezervasyon.RezervasyonSaat.ToString(),
						Toplam = (Convert.ToInt32( rezervasyon.RezervasyonBeb) ) + (Convert.ToInt32(rezervasyon.RezervasyonFree )) + rezervasyon.RezervasyonPax + rezervasyon.RezervasyonChild,
						Ulke = rezervasyon.CrmOda != null ? "" : rezervasyon.Musteri?.MusteriKonaklamaEk?.Uyruk?.Adi,
						Alerjen = fullAlerjenRaporData
					};
					
						// Builds one text per reservation from the ordered dishes, each ending in
						// " ,", and trims only the final comma. Two items give "… Adet : 2 , Yemek
						// Adı : … Adet : 1 " with the trailing space kept.
						var tempMenuler = "";
						foreach (var rezervasyonMenuItem in rezervasyon.CrmRezervasyonMenuler)
						{
							tempMenuler += " Yemek Adı : " + rezervasyonMenuItem.YemekAdi + " Adet : " + rezervasyonMenuItem.Adet.ToString() + " ,";
						}
						if (tempMenuler.Length != 0 && tempMenuler.LastIndexOf(",") == tempMenuler.Length - 1) tempMenuler = tempMenuler.Substring(0, tempMenuler.Length - 1);
						raporDataItem.SecilenMenuler = tempMenuler;
						// Header fields are repeated on every row; RezervasyonGunu is the weekday
						// name in the current culture.
						raporViews.Add(new RezervasyonRaporView { Data = raporDataItem, RaporSaatTarih = DateTime.Now, RaporuAlan = userMusteri.Musteri.Adsoyad, RestoranAdi = restRecord.Adi, RezervasyonTarihi = sorguTarihi,RezervasyonGunu = sorguTarihi.ToString("dddd") });
				};
			}
			return raporViews;
		}


		public bool AlacarteRezMailGonder(object gidecekData,DateTime tarih, string restoranAdi)
        {
			// The subject is also passed as the mail's second text argument; the date is formatted
			// with the default DateTime format.
			var konu = string.Format("Restoran Rezervasyon Listesi {0} - {1}",restoranAdi ,tarih);
			return _CrmCommonWorks.CrmHelperService.MailGonder(gidecekData, konu, konu, MailIslemTipi.alacarte);
		}

		public List<RezervasyonForecastView> RezForecastVer()
		{
			List<RezervasyonForecastView> forc = new List<RezervasyonForecastView>();
			var mutfaklar = new List<RestoranBolumMasaTanim>();
			var queryField = "";
			// Restricting by the user's authorised reference ids needs the parameter to be true
			// and the list to be non-null; the same ids are then added to the SQL as an IN clause
			// on the restaurant.
			if (CrmParam.GetParam(CrmParamTip.crmRestoranYetkileriGor) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.crmRestoranYetkileriGor)) && Kullanici.KulYetkiliRefler!=null)
			{
				
				// The whole conjunction is the ternary's condition, so a restaurant without a
				// reference id is excluded.
				mutfaklar = OrtakMethod.TumRestoranBolumMasaTanim().Where(x => x.Silinmis == false && x.RestoranBolumMasa == RestoranBolumMasaTipi.Restoran && x.OnbReferansId.HasValue ? Kullanici.KulYetkiliRefler.Contains(x.OnbReferansId.Value) : false).ToList();
				queryField = "and rest.onbreferansid in (" + string.Join(",", Kullanici.KulYetkiliRefler) + ")";
			}
			else
			{
				mutfaklar = OrtakMethod.TumRestoranBolumMasaTanim().Where(x => x.Silinmis == false && x.RestoranBolumMasa == RestoranBolumMasaTipi.Restoran).ToList();
			}

			
			List<DateTime> tarihListe = new List<DateTime>();

			// Ten dates from OnburoTarihi onward, including that day itself.
			for (int i = 0; i < 10; i++)
			{
				var tarih = OnburoParams.OnburoTarihi.AddDays(i);
				tarihListe.Add(tarih);
			}

			// Produces a comma-separated list of yyyyMMdd values, each wrapped in single quotes,
			// for the SQL IN clause.
			var tarihString = string.Join(",", tarihListe.Select(x => x.Date.ToString("yyyyMMdd")));
			tarihString = tarihString.Replace(",", "','");
			tarihString = "'" + tarihString + "'";

			// Walks from table to section to restaurant and sums the headcounts of non-deleted
			// reservations per restaurant and date.
			string tumdolusu = @"select  rest.adi , rest.id , r.rezervasyontarih  , sum(rezervasyonpax) as pax , sum(rezervasyonchild) as child , 
                           sum(rezervasyonfree ) as fre , sum(rezervasyonbeb) as beb from rezervasyon r
                           left join restoranbolummasatanim masa on r.restoranbolummasatanimid = masa.id 
                           left join restoranbolummasatanim blm on blm.id = masa.ustkirilimid 
                           left join restoranbolummasatanim rest on rest.id = blm.ustkirilimid 
                           where r.rezervasyontarih  in (" + tarihString + @") and r.silinmis = false "+ queryField+@"
                           group by rest.adi ,rest.id, r.rezervasyontarih ";
			List<ViewRestoranDoluluk> rezDurumlari = new List<ViewRestoranDoluluk>();
			System.Data.DataSet dsallrez = new System.Data.DataSet();
			dsallrez = Velrevex.Interface.datastatic.staticbag.DataSetAl(tumdolusu);

			// Columns are read by position in the select order. A null free or baby sum becomes 0,
			// while the other columns are converted as they come.
			rezDurumlari = dsallrez.Tables[0].AsEnumerable().Select(x => new ViewRestoranDoluluk
			{
				RestoranAdi = x.ItemArray[0].ToString(),
				MasaId = Convert.ToInt32(x.ItemArray[1]),
				RezTarih = Convert.ToDateTime(x.ItemArray[2]),
				MasaPax = Convert.ToDouble(x.ItemArray[3]),
				MasaChild = Convert.ToDouble(x.ItemArray[4]),
				MasaFree = Convert.ToDouble(x.ItemArray[5].GetType() == typeof(DBNull) ? 0 : x.ItemArray[5]),
				MasaBeb = Convert.ToDouble(x.ItemArray[6].GetType() == typeof(DBNull) ? 0 : x.ItemArray[6]),
				RestoranDurumu = CrmRestoranDurum.Acildi
			}).ToList();

			foreach (var restDolulukItem in rezDurumlari)
			{
				// Section ids under the restaurant; RestoranKapasite sums the capacities of the
				// tables in those sections as filtered for that date.
				List<int> bolumIdleri = Data.ReadRam<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.UstKirilimId == restDolulukItem.MasaId).Select(x => x.Id).ToList();
				forc.Add(new RezervasyonForecastView
				{
					RestoranAdi = restDolulukItem.RestoranAdi,
					KalanKapasite = Convert.ToDouble(Data.ReadRam<RestoranBolumMasaTanim>(restDolulukItem.MasaId)?.MasaKapasitesi - (restDolulukItem.HesaplanmisMasaPax + restDolulukItem.HesaplanmisMasaFree + Convert.ToDouble(restDolulukItem.HesaplanmisMasaChild + restDolulukItem.HesaplanmisMasaBeb))),
					RestoranKapasite = Convert.ToDouble(OrtakMethod.TarihFiltreliRestoranBolumMasaTanim(restDolulukItem.RezTarih).Where(x => x.UstKirilimId.HasValue && x.RestoranBolumMasa == RestoranBolumMasaTipi.Masa && bolumIdleri.Contains(x.UstKirilimId.Value)).Sum(x => x.MasaKapasitesi)),
					RestoranDoluluk = 		Convert.ToDouble(
						restDolulukItem.HesaplanmisMasaPax + restDolulukItem.HesaplanmisMasaFree + Convert.ToDouble(restDolulukItem.HesaplanmisMasaChild + restDolulukItem.HesaplanmisMasaBeb)),
					Tarih = restDolulukItem.RezTarih
				});
			}

			foreach (var tarih in tarihListe)
			{
				// For each date, restaurants of the visible list that are marked Kapatildi get a
				// row filled with -9999. The row is added only if no reservation row exists for
				// that restaurant name and date, so reservation data takes precedence.
				var tatilKapat = Data.ReadRam<RestoranAcKapat>(x => x.Silinmis == false && x.Tarih == tarih.Date && x.CrmRestoranDurum == CrmRestoranDurum.Kapatildi && mutfaklar.Select(xc=>xc.Id).Contains(x.RestoranBolumMasaTanimId)).ToList();
				foreach (var restTatil in tatilKapat)
				{
					var _tempRest = Data.ReadRam<RestoranBolumMasaTanim>(restTatil.RestoranBolumMasaTanimId);
					if (forc.Where(x => x.RestoranAdi == _tempRest.Adi && x.Tarih.Date == tarih.Date).Count() == 0)
					{
						forc.Add(new RezervasyonForecastView
						{
							RestoranAdi = Data.ReadRam<RestoranBolumMasaTanim>(restTatil.RestoranBolumMasaTanimId)?.Adi,
							KalanKapasite = -9999,
							RestoranDoluluk = -9999,
							RestoranKapasite = -9999,
							Tarih = tarih
						});
					}
				}
			}

			// Active visible restaurants still missing a row for a date get a zero-occupancy row
			// whose capacity and remaining capacity both equal the restaurant row's
			// MasaKapasitesi. Rows are matched by name, so restaurants sharing a name count as
			// one.
			var tumrest = Data.ReadRam<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.RestoranBolumMasa == RestoranBolumMasaTipi.Restoran && x.Pasif == false &&  mutfaklar.Select(xc => xc.Id).Contains(x.Id)).ToList();
			foreach (var tarih in tarihListe)
			{
				foreach (var rest in tumrest)
				{
					if (forc.Where(x => x.RestoranAdi == rest.Adi && x.Tarih == tarih.Date).Count() == 0)
					{
						forc.Add(new RezervasyonForecastView
						{
							Tarih = tarih,
							RestoranAdi = rest.Adi,
							RestoranKapasite = Convert.ToInt32(rest.MasaKapasitesi),
							RestoranDoluluk = 0,
							KalanKapasite = Convert.ToInt32(rest.MasaKapasitesi)

						});
					}
				}
			}
			return forc.ToList();
		}
	}
}
