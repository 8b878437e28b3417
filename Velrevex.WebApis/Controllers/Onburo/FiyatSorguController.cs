/*
 * Serves authorized HTTP endpoints that price a stay or look up reference data, and returns the
 * result as XML, JSON or plain text. GetXml runs the online price query and then
 * FiyatPaketIndirimTipiAdiAyarla, which swaps discount identifiers for package discount type
 * names. GetTekOdaFiyat calls GetXml in-process, reads its XML back and picks the cheapest room
 * location for each night. GetXml/Asisia does the same for a list of results. FiyatSorgu prices a
 * quick quote from a database rate lookup, and the other endpoints list room locations or read
 * reservations by voucher. Every date string goes through TarihCevir.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using static Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.HizliFiyatSorgula;

namespace Velrevex.WebApis.Controllers.Onburo
{
	[Route("api/[controller]")]
	[ApiController]
	[Authorize]
	public class FiyatSorguController : ControllerBase
	{
		[HttpGet("GetXml")]
		public ContentResult FiyatBilgiDonXml([FromQuery] string Baslangic, [FromQuery] string Bitis, int Pax = 0, int Child = 0, int Cy1 = 0, int Cy2 = 0, int Cy3 = 0, string UlkeKodu = "", int UpdateRezId = 0, bool onceSonrasiYok = false)
		{
			// Logs the raw query-string values before any parsing, so a bad date can still be
			// traced in the log.
			WebServiceLog.LogYaz("FiyatSorgu-41", new
			{
				Baslangic,
				Bitis,
				Pax,
				Child,
				Cy1,
				Cy2,
				Cy3,
				UlkeKodu,
				UpdateRezId
			});
			Fiyatlar f = new Fiyatlar();
			// A date that TarihCevir cannot parse is passed on as a default DateTime rather than
			// rejected here.
			f = OnlineFiyatSorguMethod.FiyatSorgulasql(TarihCevir(Baslangic), TarihCevir(Bitis), Pax, Child, Cy1, Cy2, Cy3, UlkeKodu, UpdateRezId, false, onceSonrasiYok);
			List<Fiyatlar> list = new List<Fiyatlar>();
			list.Add(f);
			// Wraps the single result in a list to reuse the shared name mapping, which edits the
			// objects in place and returns the same list, so FirstOrDefault gives back the same
			// object.
			List<Fiyatlar> multilist = FiyatPaketIndirimTipiAdiAyarla(list);
			f = multilist.FirstOrDefault();
			XmlSerializer xsSubmit = new XmlSerializer(typeof(Fiyatlar));
			string gelen = "";
			using (var sww = new StringWriter())
			{
				using (XmlWriter writer = XmlWriter.Create(sww))
				{
					// XmlWriter takes its declared encoding from the StringWriter, so the XML
					// declaration says utf-16.
					xsSubmit.Serialize(writer, f);
					gelen = sww.ToString();
				}
			}
			return new ContentResult() { StatusCode = 200, Content = gelen, ContentType = "application/xml" };
		}

		[HttpGet("GetTekOdaFiyat")]
		public ContentResult FiyatBilgiTekOda([FromQuery] string Baslangic, [FromQuery] string Bitis, int Pax = 0, int Child = 0, int Cy1 = 0, int Cy2 = 0, int Cy3 = 0, string UlkeKodu = "", int UpdateRezId = 0)
		{
			// Builds every validation message before answering, so one response can report several
			// problems at once.
			List<FiyatSorguController.FiyatSorguHata> Hatalar = new List<FiyatSorguController.FiyatSorguHata>();
			if (Pax == 0)
				Hatalar.Add(new FiyatSorguController.FiyatSorguHata()
				{
					Hata = "Pax Değeri 0 Olamaz"
				});
			if (string.IsNullOrEmpty(Baslangic))
				Hatalar.Add(new FiyatSorguController.FiyatSorguHata()
				{
					Hata = "Başlangıç Tarihi Boş Olamaz"
				});
			if (string.IsNullOrEmpty(Bitis))
				Hatalar.Add(new FiyatSorguController.FiyatSorguHata()
				{
					Hata = "Bitiş Tarihi Boş Olamaz"
				});
			if (string.IsNullOrEmpty(UlkeKodu))
				Hatalar.Add(new FiyatSorguController.FiyatSorguHata()
				{
					Hata = "Ülke Kodu Boş Olamaz"
				});
			// If validation failed, FiyatBilgi stays empty with null Content, so the not-found
			// message is added too; Pax=0 alone yields two errors.
			ContentResult FiyatBilgi = new ContentResult();
			if (Hatalar.Count == 0)
				FiyatBilgi = this.FiyatBilgiDonXml(Baslangic, Bitis, Pax, Child, Cy1, Cy2, Cy3, UlkeKodu, UpdateRezId, true);
			if (string.IsNullOrEmpty(FiyatBilgi.Content))
				Hatalar.Add(new FiyatSorguController.FiyatSorguHata()
				{
					Hata = "Sorgu Bilgileriyle Fiyat Bulunamadı"
				});
			Fiyatlar f = new Fiyatlar();
			UcuzFiyat uf = new UcuzFiyat();
			if (Hatalar.Count == 0)
			{
				// Parses the XML that GetXml produced, so this endpoint works from exactly the
				// object that GetXml would return.
				XmlSerializer serializer = new XmlSerializer(typeof(Fiyatlar));
				using (TextReader reader = new StringReader(FiyatBilgi.Content))
				{
					f = (Fiyatlar)serializer.Deserialize(reader);
					DateTime s = TarihCevir(Baslangic);
					DateTime sonTarih = TarihCevir(Bitis);
					// Makes one slot per night: start day 10 and end day 13 of the same month give
					// 3 nights. An end date before the start gives a negative length, and the
					// array allocation throws.
					TimeSpan gunfarki = sonTarih.Date - s.Date;
					uf.Fiyat = new GunlukFiyat[gunfarki.Days];
					uf.DovizCins = f.Anlasma?.Doviz;
					// Reads the multiplier of the rate with code "02" on the first price row as
					// text; the result is null if either is absent.
					uf.RateCarpan = f.Fiyat.FirstOrDefault<FiyatlarFiyat>()?.Rates.Where<FiyatlarFiyatRate>(x => x.Rate_Kodu == "02").FirstOrDefault<FiyatlarFiyatRate>()?.Rate_Carpan.ToString();
					for (int i = 0; i < gunfarki.Days; ++i)
					{
						// For night i, rows whose day total exceeds 9.0 compete and the lowest
						// total wins, so totals 5, 120 and 95 pick the 95 row. Each row needs at
						// least gunfarki.Days daily entries.
						FiyatlarFiyat enUcuzKonumGunde = f.Fiyat.Where<FiyatlarFiyat>(x => x.GunlukFiyatlar[i].Toplam_Tutar > 9.0).OrderBy<FiyatlarFiyat, double>(x => x.GunlukFiyatlar[i].Toplam_Tutar).ToList<FiyatlarFiyat>().FirstOrDefault<FiyatlarFiyat>();
						GunlukFiyat gf = new GunlukFiyat();
						gf.Tarih = s.AddDays(i);
						// If no row qualifies, the night keeps only its date and the other fields
						// stay at their defaults.
						if (enUcuzKonumGunde != null)
						{
							gf.KonumKodu = enUcuzKonumGunde.Oda_Konum_Kodu;
							// Cached codes are left-padded to two digits ("5" becomes "05") so
							// they compare equal to Oda_Konum_Kodu.
							gf.Konum = Velrevex.Interface.Data.ReadRam<OdaKonum>(x => x.Kodu.PadLeft(2, '0') == enUcuzKonumGunde.Oda_Konum_Kodu)?.FirstOrDefault<OdaKonum>()?.Adi;
							gf.HamTutar = enUcuzKonumGunde.GunlukFiyatlar[i].Ham_Tutar;
							gf.ToplamTutar = enUcuzKonumGunde.GunlukFiyatlar[i].Toplam_Tutar;
						}
						uf.Fiyat[i] = gf;
					}
				}
			}
			// Errors are returned as a serialized list with status 400 instead of the price
			// result.
			if (Hatalar.Count != 0)
			{
				string gelen = "";
				XmlSerializer xsSubmit = new XmlSerializer(typeof(List<FiyatSorguController.FiyatSorguHata>));
				using (StringWriter stringwriter = new StringWriter())
				{
					using (XmlWriter writer = XmlWriter.Create(stringwriter))
					{
						xsSubmit.Serialize(writer, Hatalar);
						gelen = stringwriter.ToString();
					}
					stringwriter.Close();
				}
				return new ContentResult() { StatusCode = 400, Content = gelen, ContentType = "application/xml" };
			}
			XmlSerializer xsSubmit1 = new XmlSerializer(typeof(UcuzFiyat));
			string gelen1 = "";
			using (var sww = new StringWriter())
			{
				using (XmlWriter writer = XmlWriter.Create(sww))
				{
					xsSubmit1.Serialize(writer, uf);
					gelen1 = sww.ToString();
				}
			}
			return new ContentResult() { StatusCode = 200, Content = gelen1, ContentType = "application/xml" };
		}

		/// <summary>
		/// Lists room locations that are neither deleted nor passive, wrapped in OdaTipleri so the
		/// XML has a named root.
		/// </summary>
		[HttpGet("OdaTipleri")]
		public ContentResult OdaKonumlari()
		{
			List<FiyatSorguController.OdaTipi> types = new List<FiyatSorguController.OdaTipi>();
			using (DbContext _dbContextyeni = datastatic._dbContextyeni)
				types = _dbContextyeni.Set<OdaKonum>().Where<OdaKonum>(x => !x.Silinmis && !x.Pasif).ToList<OdaKonum>().Select<OdaKonum, FiyatSorguController.OdaTipi>(x => new FiyatSorguController.OdaTipi()
				{
					Adi = x.Adi,
					Kodu = x.Kodu.PadLeft(2, '0')
				}).OrderBy<FiyatSorguController.OdaTipi, string>(v => v.Kodu).ToList<FiyatSorguController.OdaTipi>();
			FiyatSorguController.OdaTipleri cp = new FiyatSorguController.OdaTipleri();
			cp.Data = types;
			XmlSerializer xsSubmit = new XmlSerializer(typeof(FiyatSorguController.OdaTipleri));
			string gelen = "";
			using (var sww = new StringWriter())
			{
				using (XmlWriter writer = XmlWriter.Create(sww))
				{
					xsSubmit.Serialize(writer, cp);
					gelen = sww.ToString();
				}
			}
			ContentResult contentResult = new ContentResult() { StatusCode = 200, Content = gelen, ContentType = "application/xml" };
			return contentResult;
		}

		/// <summary>
		/// Uses two passes over all prices. The first gathers the distinct non-empty discount Adi
		/// values, which hold package ids. One query then maps each id to its discount type name,
		/// and the second pass overwrites Adi with that name. A null list is returned as is.
		/// </summary>
		public List<Fiyatlar> FiyatPaketIndirimTipiAdiAyarla(List<Fiyatlar> fiyatlardizi)
		{
			List<string> list = new List<string>();
			if (fiyatlardizi == null)
				return fiyatlardizi;
			foreach (Fiyatlar fiyatlar in fiyatlardizi)
			{
				foreach (FiyatlarFiyat fiyatlarFiyat in fiyatlar.Fiyat)
				{
					// Assumes ToplamIndirimler is never null; only an empty array skips the row.
					if (fiyatlarFiyat.ToplamIndirimler.Length != 0)
					{
						foreach (FiyatlarFiyatInd toplamIndirimler in fiyatlarFiyat.ToplamIndirimler)
						{
							if (toplamIndirimler != null && !string.IsNullOrEmpty(toplamIndirimler.Adi) && !list.Contains(toplamIndirimler.Adi))
								list.Add(toplamIndirimler.Adi);
						}
					}
				}
			}
			Dictionary<int, string> dictionary = new Dictionary<int, string>();
			if (list.Count<string>() > 0)
			{
				// Each value is converted to an integer before being joined into the IN list, so
				// "007" becomes 7. A non-numeric Adi throws a FormatException and ends the method.
				string incele = string.Join(",", list.Select(x => Convert.ToInt32(x).ToString(CultureInfo.InvariantCulture)).ToArray());
				if (!string.IsNullOrEmpty(incele))
				{
					DataSet data_us = datastatic.staticbag.DataSetAlExternalConnect("select p.adi,paket.id  from paket paket left join paketindirimtipi p on paket.paketindirimtipiid = p.id where paket.id in (" + incele + ")");
					if (data_us != null && data_us.Tables != null)
					{
						// The left join can give a null type name, which is stored as null for
						// that package id.
						foreach (DataRow dataRow in data_us.Tables[0].Rows)
							dictionary.Add(dataRow.Field<int>("id"), dataRow.Field<string>("adi"));
					}
				}
			}
			foreach (Fiyatlar fiyatlardizi1 in fiyatlardizi)
			{
				foreach (FiyatlarFiyat fiyatlarFiyat1 in fiyatlardizi1.Fiyat)
				{
					if (fiyatlarFiyat1.ToplamIndirimler.Length != 0)
					{
						foreach (FiyatlarFiyatInd toplamIndirimler in fiyatlarFiyat1.ToplamIndirimler)
						{
							// An id missing from the dictionary matches the default pair, so Adi
							// becomes null; id 12 found with name "X" becomes "X".
							if (toplamIndirimler != null && !string.IsNullOrEmpty(toplamIndirimler.Adi))
								toplamIndirimler.Adi = dictionary.Where<KeyValuePair<int, string>>(x => x.Key == Convert.ToInt32(toplamIndirimler.Adi)).FirstOrDefault<KeyValuePair<int, string>>().Value;
						}
					}
				}
			}
			return fiyatlardizi;
		}

		/// <summary>
		/// Unlike GetTekOdaFiyat, this endpoint validates before querying and returns 400 at once.
		/// It serializes the whole mapped list under a list root.
		/// </summary>
		[HttpGet("GetXml/Asisia")]
		public ContentResult FiyatBilgiDonXmlAsias([FromQuery] string Baslangic, [FromQuery] string Bitis, int Pax = 0, int Child = 0, int Cy1 = 0, int Cy2 = 0, int Cy3 = 0, string UlkeKodu = "", int UpdateRezId = 0, bool callcenter = false, int? referansid = null)
		{
			WebServiceLog.LogYaz("FiyatSorgu-73", new
			{
				Baslangic,
				Bitis,
				Pax,
				Child,
				Cy1,
				Cy2,
				Cy3,
				UlkeKodu,
				UpdateRezId
			});
			List<FiyatSorguController.FiyatSorguHata> Hatalar = new List<FiyatSorguController.FiyatSorguHata>();
			if (Pax == 0)
				Hatalar.Add(new FiyatSorguController.FiyatSorguHata()
				{
					Hata = "Pax Değeri 0 Olamaz"
				});
			if (string.IsNullOrEmpty(Baslangic))
				Hatalar.Add(new FiyatSorguController.FiyatSorguHata()
				{
					Hata = "Başlangıç Tarihi Boş Olamaz"
				});
			if (string.IsNullOrEmpty(Bitis))
				Hatalar.Add(new FiyatSorguController.FiyatSorguHata()
				{
					Hata = "Bitiş Tarihi Boş Olamaz"
				});
			if (string.IsNullOrEmpty(UlkeKodu))
				Hatalar.Add(new FiyatSorguController.FiyatSorguHata()
				{
					Hata = "Ülke Kodu Boş Olamaz"
				});
			if (Hatalar.Count > 0)
			{
				string gelen = "";
				XmlSerializer xsSubmit = new XmlSerializer(typeof(List<FiyatSorguController.FiyatSorguHata>));
				using (StringWriter stringwriter = new StringWriter())
				{
					using (XmlWriter writer = XmlWriter.Create(stringwriter))
					{
						xsSubmit.Serialize(writer, Hatalar);
						gelen = stringwriter.ToString();
					}
					stringwriter.Close();
				}
				return new ContentResult() { StatusCode = 400, Content = gelen, ContentType = "application/xml" };
			}
			List<Fiyatlar> f = new List<Fiyatlar>();
			f = OnlineFiyatSorguMethod.FiyatSorgulasqlAsisia(TarihCevir(Baslangic), TarihCevir(Bitis), Pax, Child, Cy1, Cy2, Cy3, UlkeKodu, UpdateRezId, true, callcenter, referansid);
			List<Fiyatlar> fiyatlarFiyatPaketIndirimTipiAdi = this.FiyatPaketIndirimTipiAdiAyarla(f);
			XmlSerializer xsSubmit1 = new XmlSerializer(typeof(List<Fiyatlar>));
			string gelen1 = "";
			using (var sww = new StringWriter())
			{
				using (XmlWriter writer = XmlWriter.Create(sww))
				{
					xsSubmit1.Serialize(writer, fiyatlarFiyatPaketIndirimTipiAdi);
					gelen1 = sww.ToString();
				}
			}
			return new ContentResult() { StatusCode = 200, Content = gelen1, ContentType = "application/xml" };

		}

		/// <summary>
		/// Returns a string rather than a status code. Failures start with "HATA-" and success is
		/// the JSON of the calculated table.
		/// </summary>
		[HttpPost("FiyatSorgu")]
		public string FiyatSorgu(HizliFiyatSorgu hizliFiyat)
		{
			WebServiceLog.LogYaz("FiyatSorgu-108", hizliFiyat);
			// A null or zero board id is rejected before any database work.
			if (hizliFiyat.pansiyonId == 0 || !hizliFiyat.pansiyonId.HasValue)
				return "HATA-Pansiyon Tanımsız";
			Rez rez = null;
			Rez spr = new Rez();
			spr.CinTarih = hizliFiyat.Cin;
			spr.CoutTarih = hizliFiyat.Cout;
			spr.SatisTarih = hizliFiyat.Satis;
			string apos = "'";
			// Calls the fiyatratebul database function with the check-in date, the night count
			// from gunfarkibul, the sale date, the check-in date again, the agency, fixed flags,
			// the location and the board id.
			DataSet ds = datastatic.staticbag.DataSetAlExternalConnect("select *  from fiyatratebul(" + apos + spr.CinTarih.ToString("yyyy-MM-dd") + apos + " , " + Convert.ToInt32(spr.gunfarkibul()).ToString() + "," + apos + spr.SatisTarih.ToString("yyyy-MM-dd") + apos + " , " + apos + spr.CinTarih.ToString("yyyy-MM-dd") + apos + ", " + hizliFiyat.acentaId.ToString() + ",2,0," + hizliFiyat.konumId.ToString() + ",0," + hizliFiyat.pansiyonId.ToString() + ")");
			DataTable dt = ds.Tables[0];
			// Only the first row is read. A null column becomes 0 through Convert.ToInt32, so a
			// missing id and a zero id count the same.
			int? r_yaskodid = new int?(Convert.ToInt32(dt.Rows[0].Field<int?>("r_rateyaskodid")));
			int? r_rateid = new int?(Convert.ToInt32(dt.Rows[0].Field<int?>("r_rateid")));
			// With manuelkisi set, a missing rate or age code does not stop the calculation.
			if (!hizliFiyat.manuelkisi)
			{
				if (r_rateid == 0)
					return "HATA-Rate Bulunamadı";
				if (r_yaskodid == 0)
					return "HATA-Yas Kodu Tanımsız";
			}
			if (hizliFiyat.acentaId != 0)
			{
				AcentaDefler acentaDefler1 = new AcentaDefler();
				// A non-zero agency must have default settings. The message names the agency from
				// the in-memory cache, and the name is left empty if the agency is not found.
				if (acentaDefler1.GetAcentaDef(new int?(hizliFiyat.acentaId)).Count == 0)
				{
					Acenta acenta = Velrevex.Interface.Data.ReadRam<Acenta>(hizliFiyat.acentaId);
					string str = "HATA-Acenta Default Değerleri Tanımsız. Acenta Adı : " + acenta?.Adi;
					return str;
				}
			}
			try
			{
				HizliFiyatSorgula hizliFiyatSorgula = new HizliFiyatSorgula();
				HesayrHesapla hesayrHesapla = new HesayrHesapla();
				DataTable source = hizliFiyatSorgula.fiyatBilgi(hizliFiyat.Cin, hizliFiyat.Cout, hizliFiyat.Satis, hizliFiyat.acentaId, false, hizliFiyat.konumId, hizliFiyat.pax, hizliFiyat.chi, hizliFiyat.yaslar, hizliFiyat.ozelindirimler, hizliFiyat.manuelkisi, hizliFiyat.ulkeid, hizliFiyat.pansiyonId.Value);
				// The table from fiyatBilgi is overwritten. Only the reservation taken afterwards
				// from the same HizliFiyatSorgula instance feeds HesayrHesapla.
				rez = hizliFiyatSorgula.GetRez();
				source = hesayrHesapla.Action(rez, false);
				return JsonConvert.SerializeObject(source);
			}
			catch (Exception ex)
			{
				// The exception is logged and also returned as text, so the caller gets a normal
				// response carrying the message and the inner exception.
				TextLog.WriteToIslemLog("KOD'Umun Hatası", "FS198 ||" + ex.Message + "||" + ex.InnerException?.ToString());
				return "HATA-" + ex.Message + "||" + ex.InnerException?.ToString();
			}
		}

		[HttpPost("VoucherRez")]
		public List<SqlRezOrtak> VoucherRez(voucherRezClass bilgiler)
		{
			WebServiceLog.LogYaz("FiyatSorgu-108", bilgiler);
			var sqlRezOrtakList = new List<SqlRezOrtak>();
			// Excludes statuses 8 and 9 and keeps rows with column order below 2. Single quotes in
			// the voucher are doubled inside the literal.
			string queryStr = "select * from viewrezlist where rez_status != 8 and rez_status != 9 and gecelememusteri_columnorder < 2 and  rez_voucher ='" + bilgiler.voucher?.Replace("'", "''") + "'";
			int? acentaId = bilgiler.acentaId;
			// The agency filter is added only for a positive id; null or zero searches all
			// agencies.
			if (acentaId.HasValue)
			{
				acentaId = bilgiler.acentaId;
				int num = 0;
				if (acentaId.GetValueOrDefault() > num && acentaId.HasValue)
				{
					Acenta acenta = Velrevex.Interface.Data.ReadRam<Acenta>(bilgiler.acentaId);
					queryStr = queryStr + " and acenta_id = " + bilgiler.acentaId;
				}
			}
			sqlRezOrtakList = SQLRezIslemler.readQueryToClass<SqlRezOrtak>(queryStr);
			// Filters again by exact voucher in memory. A null voucher queries for an empty
			// voucher, then matches nothing against null, so the list comes back empty.
			var rezList = sqlRezOrtakList.Where(s => s.rez_voucher == bilgiler.voucher).ToList();
			return rezList;
		}

		/// <summary>
		/// Reads the day from characters 0–1, the month from 3–4 and the year from 6–9, so any
		/// separators are accepted. A short string, non-digits or an impossible day is swallowed
		/// and returns the default DateTime. A null argument throws before the try.
		/// </summary>
		public static DateTime TarihCevir(string gelenTarih)
		{
			if (gelenTarih.ToString() == "System.Object")
				return new DateTime(1900, 1, 1);
			DateTime dateTime = new DateTime();
			try
			{
				dateTime = new DateTime(int.Parse(gelenTarih.Substring(6, 4)), int.Parse(gelenTarih.Substring(3, 2)), int.Parse(gelenTarih.Substring(0, 2)));
			}
			catch
			{
			}
			return dateTime;
		}

		/// <summary>
		/// Holds one validation message; a list of these serializes to the XML error body.
		/// </summary>
		public class FiyatSorguHata
		{
			public string Hata { get; set; }
		}

		public class OdaTipleri
		{
			public List<FiyatSorguController.OdaTipi> Data { get; set; }
		}

		public class OdaTipi
		{
			public string Adi { get; set; }

			public string Kodu { get; set; }
		}

		/// <summary>
		/// Request body for VoucherRez, giving the voucher text and an optional agency id.
		/// </summary>
		public class voucherRezClass
		{
			public string voucher { get; set; }

			public int? acentaId { get; set; }
		}

		/// <summary>
		/// Reports the encoding given to its constructor, so an XmlWriter over it declares that
		/// encoding instead of UTF-16.
		/// </summary>
		public class StringWriterWithEncoding : StringWriter
		{
			private Encoding encoding;

			public StringWriterWithEncoding(Encoding encoding)
			{
				this.encoding = encoding;
			}

			public override Encoding Encoding => this.encoding;
		}
	}
}
