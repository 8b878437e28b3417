/*
 * Drives the front-office end-of-day run in three user-triggered stages. A check pass fills a grid
 * of Kontrol rows from reservation and folio snapshots. A posting pass calls Hrk.PostingYap for
 * priced in-house reservations and cleans up repeated movements. A close pass carries over cash
 * advances, fetches rates, updates room states, sends automatic mails, may open a cash folio, and
 * saves the next working date. Each action button runs its stage on a background thread and
 * enables the next stage's button, while ListeKont holds the row of every step and
 * gridAciklamaGonder updates and logs those rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Velrevex.Base;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.EntegrasyonlarClass.TcmbKurAlXml;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Velrevex.Onburo
{
	using Data = Velrevex.Interface.Data;

	public partial class FrmGunSonu : BaseForm, IControlRenvivel
	{
		/// <summary>
		/// Tags every grid row with the step it stands for. Steps add a row and then find it again
		/// in ListeKont by this value, kontrolBasla dispatches checkers on it, and
		/// gridAciklamaGonder picks the log group from it.
		/// </summary>
		public enum KontrolTipi
		{
			GelmesiBeklenenler = 1,
			GitmesiBeklenenler = 2,
			/// <summary>
			/// A Hata state on this row never blocks posting, because gunSonuKontolCheck leaves it
			/// out; a day with no priced in-house rooms can still proceed.
			/// </summary>
			PostingYapilacakOda = 3,
			PostingYapilanOdalar = 4,
			PostingYapilamayanOdalar = 5,
			PostingIptalEdilenOdalar = 6,
			PostingIptalEdilemeyenOdalar = 7,
			KasaDevirIslemi = 8,
			GunSonuKurAlma = 9,
			GunSonuIslemi = 10,
			/// <summary>
			/// A Hata on this row blocks posting only while fiyatsizOdaDevamEtme is true. Otherwise
			/// gunSonuKontolCheck ignores it and only the final message changes.
			/// </summary>
			PostingFiyatsizOda = 11,
			CashFolio = 12,
			OdaDurumKontrol = 13,
			/// <summary>
			/// Always left out of the gate in gunSonuKontolCheck, so rate mismatches are reported
			/// but never stop posting.
			/// </summary>
			KurUyusmazligiKontrol = 14,
			CashFolioCikisKontrol = 15,
			OtoProformaMail = 16,
			OtoOdemeHatirlatma = 17,
			OtoUpgradeMail = 18,
			PreCinKontrol = 19,
			GunSonuBakim = 20,
			CityLedgerKontrol = 21,
			DoluOdaDurumKontrol = 22,
			BeklemedeRezervasyon = 23,
		}

		/// <summary>
		/// Groups written to GunlukLog. getLogGrupAdi turns each into the Turkish text stored in
		/// the log's Grup column; the number itself is never stored.
		/// </summary>
		public enum LogGrup
		{
			GunSonuKontrol = 1,
			GunSonuIslemBasla = 2,
			GunuKapatveTarihDegistir = 3,
			GunSonuPostingIptal = 4,
			GunSonuTarihiGeriyeAl = 5,
			GunSonuBakim = 6
		}

		/// <summary>
		/// Row and log state. gridAciklamaGonder gives Islem, Hata and Uygun their icons. Onay and
		/// Iptal are only written to the log for confirmed or declined date-change dialogs, and a
		/// row set to them keeps its previous icon.
		/// </summary>
		public enum UyariTipi
		{
			Islem = 1,
			Hata = 2,
			Uygun = 3,
			Onay = 4,
			Iptal = 5
		}

		/// <summary>
		/// One grid row, bound as a column source through gridAyarla, so each public property
		/// becomes a column unless hidden there.
		/// </summary>
		public class Kontrol
		{
			public KontrolTipi KontrolTipi { get; set; }
			public string Islem { get; set; }
			public Image Durum { get; set; }
			public string Aciklama { get; set; }
			/// <summary>
			/// Reservation ids handed to the FrmGunSonuList dialog together with the row. Each
			/// checker replaces the list on every run rather than appending to it.
			/// </summary>
			public List<int> ReznoList { get; set; }
			/// <summary>
			/// Link text shown in the grid. A null value makes the row inert for both the hand
			/// cursor and the double-click list.
			/// </summary>
			public string Kisayol { get; set; }
			/// <summary>
			/// The state gunSonuKontolCheck reads to decide whether posting may start; its column
			/// is hidden.
			/// </summary>
			public UyariTipi Uyari { get; set; }
		}
		#region Variables
		/// <summary>
		/// Working date read from the OnbDate parameter by ekranAyarla; the check, posting and
		/// maintenance queries all filter on it.
		/// </summary>
		private DateTime onbDate;
		/// <summary>
		/// Always onbDate plus one day. The close saves it as the new working date, and fetched
		/// exchange rates are stored under it.
		/// </summary>
		private DateTime sonDate;
		/// <summary>
		/// One-shot flag. GunTarihDegistir sets it after a successful save, and the next
		/// ekranAyarla clears it while showing labelKDV, but only when kdvGecis equals the date
		/// tested there.
		/// </summary>
		private bool kdvTek = false;
		/// <summary>
		/// Grid data source shared by every step. Only kontrolerEkle clears it, so rows from
		/// posting and close steps pile up after the check rows. Lookups by KontrolTipi with
		/// FirstOrDefault return the earliest row of that type.
		/// </summary>
		List<Kontrol> ListeKont = new List<Kontrol>();
		/// <summary>
		/// Reservation and folio snapshots, loaded only by SqlRezOrtakGuncelle at the start of a
		/// check pass. Posting, posting cancellation and the close all reuse whatever that pass
		/// loaded.
		/// </summary>
		List<SqlRezOrtak> getSqlRezList = new List<SqlRezOrtak>();
		List<SqlFolioOrtak> getSqlFolioList = new List<SqlFolioOrtak>();
		/// <summary>
		/// Navigation paths loaded with each reservation before posting or cancelling it, so
		/// nights, folios and their movements come with the entity.
		/// </summary>
		private string[] Incler = new string[] { "Gecelemeler", "Gecelemeler.Hesayrler", "Foliolar", "Foliolar.Hareketler", "Foliolar.KaynakHareketler" };
		/// <summary>
		/// Counters for the posting pass. They are only incremented and never reset, so a second
		/// posting run in the same form instance continues from the previous totals.
		/// </summary>
		private int postingYapilanAdet = 0;
		private int postingYapilamayanAdet = 0;

		/// <summary>
		/// Feature switches filled by OnIslemler from OnbParam rows; each keeps its initial value
		/// when its parameter row is missing.
		/// </summary>
		bool castFolioKontrol = false;
		bool fiyatsizOdaDevamEtme = false;
		bool otoProforma = false;
		bool otoOdemeMail = false;
		bool otoUpgradeMail = false;
		bool gunCityKontrol = false;
		int krediDepId = 0;

		#endregion

		#region Initial Form
		/// <summary>
		/// Controls must exist before InitEvents subscribes to them. gridAyarla runs last, so the
		/// grid binds to ListeKont after the heading and button states are set.
		/// </summary>
		public FrmGunSonu()
		{
			// Lets the worker threads started by the four action buttons read and change controls
			// directly instead of marshalling back to the UI thread.
			CheckForIllegalCrossThreadCalls = false;
			InitializeComponent();
			InitEvents();
			// Hides the inherited docked button panel; this form uses its own buttons in panel10.
			dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

			OnIslemler();
			ekranAyarla();
			gridAyarla();
		}

		/// <summary>
		/// When the ExtraPosting parameter is on, finds movements dated on the working date with
		/// islemtipi 1 whose department is linked through extradepkod to an extra movement taken
		/// that day, and marks each one deleted.
		/// </summary>
		private void Extpostingiptal()
		{
			bool ExtPostingKullan = false;
			// A missing parameter row leaves the feature off.
			var param = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.ExtraPosting).FirstOrDefault();
			if (param != null)
				ExtPostingKullan = Convert.ToBoolean(param.Deger);

			if (ExtPostingKullan)
			{
				DateTime onbtarih = EnumValues.GetParam<DateTime>(OnbParamTip.OnbDate);
				// Both date filters use the working date formatted yyyy-MM-dd.
				string q = $"select * from hrk hrk where hrk.depkodid in (select dep.id " +
						   $" from depkod dep left join extradepkod extdep on extdep.depkodid = dep.id left join extrahrk exthrk on exthrk.extradepkodid = extdep.id where " +
						   $"exthrk.alinmatarih = '{onbtarih.ToString("yyyy-MM-dd")}' and exthrk.silinmis = false and extdep.silinmis = false group by dep.id ) and hrk.tarih ='{onbtarih.ToString("yyyy-MM-dd")}' and hrk.islemtipi = 1 and silinmis = false ";
					   
				var Iptallst = SQL2Model.readQueryToModel<Hrk>(q).ToList();
				IRenvivelParam _RenvivelParam = new BasitParams();
				foreach (var iptala in Iptallst)
				{
					// Each row is re-read through ReadWrite and saved with IKaydetRun, so the
					// delete goes through the entity save path rather than through the raw query.
					var iptal = Velrevex.Interface.Data.ReadWrite<Hrk>(iptala.Id).Data;
					iptal.Silinmis = true;
					iptal.IKaydetRun(ref _RenvivelParam);
				}
			}
			
		}
		/// <summary>
		/// When ExtraPosting is on, turns each extra charge on folios of status 7 reservations into
		/// a debit through Hrk.CekIsleHrk. The debit goes on the department linked to the extra and
		/// uses the extra's currency.
		/// </summary>
		private void Extraposting()
		{
			var onbtarih = EnumValues.GetParam<DateTime>(OnbParamTip.OnbDate);
			bool ExtPostingKullan = false;
			var param = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.ExtraPosting).FirstOrDefault();
			if (param != null)
				ExtPostingKullan = Convert.ToBoolean(param.Deger);

			// Second switch. When on, a nightly extra gets one more night added, and a reservation
			// leaving the day after the working date gets an extra single-amount debit.
			bool ExtPostingSonrasiTarih = false;
			var p1 = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.ExtraPostingSonrasiTarihinIlkGunu).FirstOrDefault();
			if (p1 != null)
				ExtPostingSonrasiTarih = Convert.ToBoolean(p1.Deger);

			if (ExtPostingKullan)
			{
				// Only extradepkod rows with depozitucretdurumu 1 and folios whose reservation has
				// status 7 are taken; deleted extras, folios and reservations are excluded.
				var q = "select exhrk.* from extrahrk exhrk left join extradepkod extdepkod on exhrk.extradepkodid = extdepkod.id where exhrk.folioid in (select fol.id from folio fol left join rez on rez.id = fol.rezid where rez.status = 7 and rez.silinmis = false and fol.silinmis = false) and extdepkod.depozitucretdurumu = 1 and exhrk.silinmis = false";
				var extralist = SQL2Model.readQueryToModel<ExtraHrk>(q);

				foreach (var extra in extralist)
				{
					// Reservation, extra department and department are each fetched with a
					// separate query per extra, keyed by the ids on the extra row.
					Rez r = SQL2Model.readQueryToModel<Rez>("select rez.* from rez rez left join folio fol on fol.rezid = rez.id where fol.id = " + extra.FolioId).FirstOrDefault();
					ExtraDepkod extradepkod = SQL2Model.readQueryToModel<ExtraDepkod>("select * from extradepkod where id = " + extra.ExtraDepkodId).FirstOrDefault();
					Depkod depkod = SQL2Model.readQueryToModel<Depkod>("select * from depkod where id = " + extradepkod.DepkodId).FirstOrDefault();
					Hrk.CekIsle tarif = new Hrk.CekIsle();
					tarif.FolioId = extra.FolioId.GetValueOrDefault();

					// Nightly extras are charged for the whole stay, but only on the day they were
					// taken. Example: Tutar 50 with check-in on the 10th and check-out on the 13th
					// gives 3 nights and 150, or 200 with the second switch on. A nightly extra
					// taken on another day keeps TutarDv at its default.
					if (extradepkod.DepozitBasimTipi == DepozitBasimTipi.Gecelik)
					{
						if (extra.AlinmaTarih == onbtarih)
						{
							// The difference is cast to a nullable TimeSpan, so a null result
							// gives 0 nights instead of throwing.
							int gece = ((r.CoutTarih - r.CinTarih) as TimeSpan?)?.Days ?? 0;
							var tutarDvExtra = extra.Tutar * Convert.ToDouble(gece);
							if (ExtPostingSonrasiTarih)
							{
								tutarDvExtra = tutarDvExtra + extra.Tutar;
							}
							
							
							tarif.TutarDv = tutarDvExtra;
						}
					}
					else
					{
						// Extras that are not nightly are charged their amount once.
						tarif.TutarDv = extra.Tutar;
						
						
					}
					tarif.DepID = depkod.Id;
					tarif.Aciklama = "Extra Posting";
					tarif.IslemTipi = IslemTipi.BORC;
					tarif.DovizId = extra.DovizId.GetValueOrDefault();
					var tmp = Hrk.CekIsleHrk(tarif, CekIsleHrkTip.normal);
					// With the second switch on and check-out exactly one day after the working
					// date, CekIsleHrk is called again with the single extra amount.
					if (ExtPostingSonrasiTarih)
					{
						DateTime d = onbtarih;
						if (d.AddDays(1) == r.CoutTarih)
						{
							Hrk.CekIsle tarif2 = new Hrk.CekIsle();
							tarif.FolioId = extra.FolioId.GetValueOrDefault();
							tarif.TutarDv = extra.Tutar;
							
							tarif.DepID = depkod.Id;
							tarif.Aciklama = "Extra Posting";
							tarif.IslemTipi = IslemTipi.BORC;
							tarif.DovizId = extra.DovizId.GetValueOrDefault();
							var tmp2 = Hrk.CekIsleHrk(tarif, CekIsleHrkTip.normal);
						}
					}
				}
			}
		}

		/// <summary>
		/// Loads the day-end feature switches once, when the form is built, so later changes to
		/// these parameters take effect only in a new form instance. Each value is converted from
		/// the parameter's Deger, and a missing row leaves the field at its initial value.
		/// </summary>
		public void OnIslemler()
		{
			var p3 = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.GunSonuCashFolioKontrol).FirstOrDefault();
			if (p3 != null)
				castFolioKontrol = Convert.ToBoolean(p3.Deger);

			var p9 = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.FiyatsizOdadaPostingeDevamOl).FirstOrDefault();
			if (p9 != null)
				fiyatsizOdaDevamEtme = Convert.ToBoolean(p9.Deger);

			var p15 = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.OtoProformaGonderme).FirstOrDefault();
			if (p15 != null)
				otoProforma = Convert.ToBoolean(p15.Deger);

			var p14 = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.OtoOdemeHatirlatmaGonder).FirstOrDefault();
			if (p14 != null)
				otoOdemeMail = Convert.ToBoolean(p14.Deger);

			var p16 = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.OdtoUpgradeMail).FirstOrDefault();
			if (p16 != null)
				otoUpgradeMail = Convert.ToBoolean(p16.Deger);

			var p17 = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.GunSonuCityKontrol).FirstOrDefault();
			if (p17 != null)
				gunCityKontrol = Convert.ToBoolean(p17.Deger);

			var p18 = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.FirmaKrediKartiParaBirimi).FirstOrDefault();
			if (p18 != null)
				krediDepId = Convert.ToInt32(p18.Deger);
		}
		public void GrafikUpdate()
		{

		}
		/// <summary>
		/// Routes the action through the shared message helper, with this form as the target.
		/// </summary>
		public object InvokeRenvivel(Action Act)
		{
			return GenelStaticler.UserMessages.RenvivelInvoke(Act, this);
		}
		/// <summary>
		/// btnPostingIptal is served by BtnIptal_Click. The grid's double-click opens a row's list,
		/// and mouse movement drives the hand cursor.
		/// </summary>
		public void InitEvents()
		{
			btnKontrol.Click += BtnKontrol_Click;
			btnBasla.Click += BtnBasla_Click;
			btnPostingIptal.Click += BtnIptal_Click;
			btnGunKapat.Click += BtnGunKapat_Click;
			btnGunIptal.Click += BtnGunIptal_Click;
			gdView.DoubleClick += GdView_DoubleClick;
			gdView.MouseMove += GdView_MouseMove;
		}

		/// <summary>
		/// Shows a hand cursor only over the Kisayol or Aciklama cell of a row whose Kisayol is
		/// set, matching the rows a double-click will open.
		/// </summary>
		private void GdView_MouseMove(object sender, MouseEventArgs e)
		{
			// The empty catch keeps a failed hit test from raising an error during mouse movement.
			try
			{
				GridView view = sender as GridView;
				GridHitInfo info = view.CalcHitInfo(e.X, e.Y);
				if (info.Column == gdView.Columns["Kisayol"] || info.Column == gdView.Columns["Aciklama"])
				{
					// Off the data rows, GetRow yields no Kontrol and the null-conditional falls
					// through to the default cursor.
					Kontrol getKontrol = (Kontrol)gdView.GetRow(info.RowHandle);
					if (getKontrol?.Kisayol != null)
						view.GridControl.Cursor = Cursors.Hand;
					else
						view.GridControl.Cursor = Cursors.Default;
				}
				else
				{
					view.GridControl.Cursor = Cursors.Default;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Resets the form to the start of the cycle: it re-reads the working date, rebuilds the
		/// heading and leaves only btnKontrol enabled. It runs in the constructor and again after
		/// each successful date change, so onbDate and sonDate follow the saved parameter.
		/// </summary>
		public void ekranAyarla()
		{
			onbDate = EnumValues.GetParam<DateTime>(OnbParamTip.OnbDate);
			// Example: a working date of the 14th gives a sonDate of the 15th, and the heading
			// shows both as the old and new working dates.
			sonDate = onbDate.AddDays(1);
			lblBaslik.Text = $"GÜN SONU İŞLEMİ\n" +
				$"Çalışma Tarihi ({onbDate.ToShortDateString()}) > Yeni Çalışma Tarihi ({sonDate.ToShortDateString()}) \n" +
				$"Gün sonu işlemine başlamadan önce programları kapatınız!";
			lblBaslik.Size = new Size(900, 70);
			btnKontrol.Enabled = true;
			btnBasla.Enabled = false;
			btnGunKapat.Enabled = false;
			btnGunIptal.Visible = false;
			// kdvTek is true only right after GunTarihDegistir succeeded, so the warning label
			// appears once, on that refresh, and only when kdvGecis equals the date tested here.
			if (kdvTek && GenelStaticler.kdvGecis == new DateTime(2023, 7, 9))
			{
				labelKDV.Visible = true;
				kdvTek = false;
			}
			else
			{
				labelKDV.Visible = false;
			}

			// The date-rollback button appears only for a user holding the GunSonuGeriAlma special
			// permission with a true value; without that row it stays hidden.
			bool admin = false;
			var p = Data.ReadSrv<KullaniciOzelYetki>(s => s.Silinmis == false && s.KullaniciId == OnburoParams.KullaniciId && s.OzelYetkiTipi == OzelYetkiTipi.GunSonuGeriAlma).FirstOrDefault();
			if (p != null)
				admin = Convert.ToBoolean(p.Deger);

			if (admin)
				btnGunIptal.Visible = admin;


		}
		#endregion

		#region Control List
		/// <summary>
		/// Rebuilds the check rows in the order kontrolIslem will run them. City ledger and cash
		/// folio rows are added only when their switches are on, so those checks never run
		/// otherwise.
		/// </summary>
		public void kontrolerEkle()
		{
			// Clearing here also drops rows left by earlier posting or close steps.
			ListeKont.Clear();
			KontrolEkle(KontrolTipi.BeklemedeRezervasyon, "Beklemede Rezervasyon Kontrolü", resimVer("Info_16x16"));
			KontrolEkle(KontrolTipi.GelmesiBeklenenler, "Gelmesi Beklenen Misafir Kontrolü", resimVer("Info_16x16"));
			KontrolEkle(KontrolTipi.GitmesiBeklenenler, "Gitmesi Beklenen Misafir Kontrolü", resimVer("Info_16x16"));
			KontrolEkle(KontrolTipi.PreCinKontrol, "Ön Check/In Beklenen Misafir Kontrolü", resimVer("Info_16x16"));
			if (gunCityKontrol)
				KontrolEkle(KontrolTipi.CityLedgerKontrol, "Inhouse City Ledger Kontrolü", resimVer("Info_16x16"));
			if (castFolioKontrol)
				KontrolEkle(KontrolTipi.CashFolioCikisKontrol, "Çıkış Beklenen Extra Foliolar", resimVer("Info_16x16"));
			KontrolEkle(KontrolTipi.KurUyusmazligiKontrol, "C/in Kuru Uyuşmazlığı Olan Odalar", resimVer("Info_16x16"));
			KontrolEkle(KontrolTipi.PostingFiyatsizOda, "Posting Yapılmayacak Fiyatsız Odalar", resimVer("Info_16x16"));
			KontrolEkle(KontrolTipi.PostingYapilacakOda, "Posting Yapılacak Odalar", resimVer("Info_16x16"));


		}
		/// <summary>
		/// Runs on the UI thread, unlike the other actions, and moves the working date back one day
		/// through GunTarihDegistir. The buttons are disabled before the answer is checked, so
		/// after a No they remain disabled.
		/// </summary>
		private void BtnGunIptal_Click(object sender, EventArgs e)
		{
			string mesaj = $"Gün Sonu Tarih Değişimi\n" +
						   $"Çalışma Tarihi ({onbDate.ToShortDateString()}) > Yeni Çalışma Tarihi ({onbDate.AddDays(-1).ToShortDateString()})\n" +
						   $"Olarak Değişecektir. Onaylıyor musunuz?";
			var messageResult = GenelStaticler.UserMessages.MesajVer(mesaj, RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Information);
			btnGunIptal.Enabled = false;
			btnGunKapat.Enabled = false;
			btnBasla.Enabled = false;
			if (messageResult == DialogResultRenvivel.Yes)
			{
				// Both outcomes are logged under the rollback group with the dialog text: Onay on
				// Yes, Iptal on No.
				GunlukLogYaz(LogGrup.GunSonuTarihiGeriyeAl, getLogGrupAdi(LogGrup.GunSonuTarihiGeriyeAl), UyariTipi.Onay, mesaj);
				GunTarihDegistir(onbDate.AddDays(-1));
			
			}
			else
			{
				GunlukLogYaz(LogGrup.GunSonuTarihiGeriyeAl, getLogGrupAdi(LogGrup.GunSonuTarihiGeriyeAl), UyariTipi.Iptal, mesaj);
			}
		}
		/// <summary>
		/// Runs the close on a background thread at highest priority. As a background thread, it
		/// does not keep the process alive if the application exits mid-run.
		/// </summary>
		private void BtnGunKapat_Click(object sender, EventArgs e)
		{
			ThreadStart ts = new ThreadStart(() => GunKapatIslemBasla());
			Thread th = new Thread(ts);
			th.IsBackground = true;
			th.Priority = ThreadPriority.Highest;
			th.Start();
		}
		/// <summary>
		/// Asks for confirmation, then runs the close steps in a fixed order. sonDate is saved as
		/// the working date last, so every step before it still sees the closing day as the working
		/// date.
		/// </summary>
		private void GunKapatIslemBasla()
		{
			string mesaj = $"Gün Sonu Tarih Değişimi\n" +
						   $"Çalışma Tarihi ({onbDate.ToShortDateString()}) > Yeni Çalışma Tarihi ({sonDate.ToShortDateString()})\n" +
						   $"Olarak Değişecektir. Onaylıyor musunuz?";
			var messageResult = GenelStaticler.UserMessages.MesajVer(mesaj, RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Information);
			if (messageResult == DialogResultRenvivel.Yes)
			{
				btnGunKapat.Enabled = false;

				// The log write and the rate fetch are each wrapped so their failure cannot stop
				// the close. The later steps are not, and an exception from any of them ends the
				// thread before GunTarihDegistir, leaving the working date unchanged.
				try
				{
					GunlukLogYaz(LogGrup.GunuKapatveTarihDegistir, getLogGrupAdi(LogGrup.GunuKapatveTarihDegistir), UyariTipi.Onay, mesaj);
				}
				catch (Exception)
				{
				}

				try
				{
					GunSonuKurAl();
				}
				catch (Exception)
				{
				}

				// Cash advances are copied before the date moves because KasaAvansAktarStatic
				// reads the working date from the parameter itself.
				KasaAvansAktar();
				// Rooms are first set to the check-out cleaning state and then, when configured,
				// to the occupied state, so InhouseOdaDoluYap decides the final state of each
				// in-house room.
				InhouseOdaKirlet();
				InhouseOdaDoluYap();
				OtoOdemeHatirlatma();
				OtoProformaGonder();
				OtoUpgradeGonder();
				// The cash folio is dated sonDate, the day about to become the working date.
				CashFolioKontrolAc(sonDate);
				GunTarihDegistir(sonDate);
				// Runs only on the close whose new date is the day after kdvGecis, and only after
				// that date has been saved.
				if (sonDate == GenelStaticler.kdvGecis.AddDays(1)) KDVGuncelle();


			}
			else
			{
				// A declined close is logged as Iptal and leaves the buttons as they were.
				GunlukLogYaz(LogGrup.GunuKapatveTarihDegistir, getLogGrupAdi(LogGrup.GunuKapatveTarihDegistir), UyariTipi.Iptal, mesaj);
			}
		}
		/// <summary>
		/// Migrates tax codes in the database through two anonymous PostgreSQL blocks run on the
		/// shared connection. Then, if the working date equals kdvGecis, it checks the log row the
		/// second block writes and mails the outcome.
		/// </summary>
		public void KDVGuncelle()
		{

			// First block. It deletes any kdv rows with oran 10 or 20, with their depkod and
			// depkodheskod rows, and recreates oran 10 and 20 from the oran 8 and 18 rows. Each
			// active, non-deleted department on oran 8 or 18 is then copied onto the new rate,
			// with the rate appended to its code and name. Its active POS links and depkodheskod
			// links are copied to the new id, and the old department and POS links are set
			// passive. A second run first removes what the previous run created.
			string kdvkoduguncelle = @"do $$ 
DECLARE
    _kdv8id  int:= 0;
	_kdv18id int :=0;
	_kdv10id int:= 0;
	_kdv20id int :=0;
	_kdv8rec record;
	_kdv18rec record;
	_depkod record;
	_depkodheskod record;
	_yenidepkodid int;
	_varsakdv10id int :=0;
	_varsakdv20id int :=0;
	_varsadepkod record;
	_varsaposdepbaglanti record;
    f record;
begin
	--önceden girilmiş 10 kdv oranlı kayıt varsa depkodheskod , depkod ve kdv siliyor
	if (select count(*) from kdv where oran = 10) > 0 then
		_varsakdv10id = (select id::int from kdv where oran=10 limit 1);
		for _varsadepkod in select * from depkod where kdvid = _varsakdv10id
			loop
				DELETE FROM public.depkodheskod d WHERE d.depkodid =_varsadepkod.id;
			    DELETE FROM public.depkod d WHERE d.id = _varsadepkod.id;
		     end loop;
	    DELETE FROM public.kdv  WHERE id=_varsakdv10id;
	end if;
	--önceden girilmiş 20 kdv oranlı kayıt varsa depkodheskod , depkod ve kdv siliyor
	if (select count(*) from kdv where oran = 20) > 0 then
		_varsakdv20id = (select id::int from kdv where oran=20 limit 1);
		for _varsadepkod in select * from depkod where kdvid = _varsakdv20id
			loop
				DELETE FROM public.depkodheskod d WHERE d.depkodid =_varsadepkod.id;
			    DELETE FROM public.depkod d WHERE d.id = _varsadepkod.id;
		     end loop;
	    DELETE FROM public.kdv  WHERE id=_varsakdv20id;
	end if;
	--8 id bulundu
   if _kdv8id = 0 then
  		_kdv8id = (select id::int from kdv where oran=8 limit 1);
   end if;
  --18 id bulundu
   if _kdv18id =0 then
  		_kdv18id = (select id::int from kdv where oran=18 limit 1);
   end if;
  --10 yoksa 8 den 10 türetildi
   if(select count(*) from kdv where oran = 10) = 0 then
     select * from kdv where oran = 8 limit 1 into _kdv8rec;
 		INSERT INTO public.kdv(faturatakibiyapilsin, oran, kodu, adi, pasif, sirketid, izciid, guncellemetarihi, silinmis) 		VALUES(_kdv8rec.faturatakibiyapilsin,
 		10 , '10', '%10 Kdv', false, _kdv8rec.sirketid,0, _kdv8rec.guncellemetarihi, false);
 	end if;  
  --20 yoksa 18 den 20 türetildi
  	if(select count(*) from kdv where oran = 20) = 0 then
     	select * from kdv where oran = 18 limit 1 into _kdv18rec;
 		INSERT INTO public.kdv(faturatakibiyapilsin, oran, kodu, adi, pasif, sirketid, izciid, guncellemetarihi, silinmis) 		VALUES(_kdv18rec.faturatakibiyapilsin,
 		20 , '20', '%20 Kdv', false, _kdv8rec.sirketid,0, _kdv18rec.guncellemetarihi, false);
 	end if; 
 	--10 id bulundu
    if _kdv10id =0 then
  		_kdv10id = (select id::int from kdv where oran=10 limit 1);
 	end if;
 	--20 id bulundu
    if _kdv20id =0 then
  		_kdv20id = (select id::int from kdv where oran=20 limit 1);
 	end if;
	for _depkod in select * from depkod depkod where depkod.kdvid = _kdv8id and depkod.pasif = false and depkod.silinmis = false
		loop 
			--10 kdv ile yeni depkod oluşturuldu
		    INSERT INTO public.depkod
            (ba, 
            departmantipi, 
            kdvid, 
            depkodgrupid,
            kodu,
            adi,
            pasif, 
            sirketid, 
            izciid,
            guncellemetarihi,
            silinmis,
            ciktiver, 
            mahsuptadetay,
            upgradedepartmani,
            faturatakibiyapilmasin, 
            dovizid, 
            konaklamavergisi,
            konaklamavergisidepartmani)
             VALUES(
            _depkod.ba,
            _depkod.departmantipi,
            _kdv10id, --yeni depkod id atandı
            _depkod.depkodgrupid, 
            _depkod.kodu || ' %10 Kdv' ,
            _depkod.adi || ' %10 Kdv' ,
            _depkod.pasif,
            _depkod.sirketid,
            0,
            _depkod.guncellemetarihi, 
            _depkod.silinmis, 
			_depkod.ciktiver, 
			_depkod.mahsuptadetay,
		    _depkod.upgradedepartmani,
		    _depkod.faturatakibiyapilmasin,
		    _depkod.dovizid, 
		    _depkod.konaklamavergisi,
		    _depkod.konaklamavergisidepartmani)
		    returning id into _yenidepkodid;
		   --eski posdepbaglanti yeni olarak insert edildi
		   	if (select count(*) from posdepbaglanti p where p.depkodid = _depkod.id ) > 0 then 
		   		for _varsaposdepbaglanti in select * from posdepbaglanti p where p.depkodid = _depkod.id and p.pasif = false
		   			loop 
		   				INSERT INTO public.posdepbaglanti 
		   				(posdepid, 
		   				depkodid, 
		   			    depkodindirimid,
		   		        kodu,
		   		        adi,
		   		        pasif,
		   		        sirketid,
		   		        izciid,
		   		        guncellemetarihi,
		   		        silinmis,
		   		        poskategoritip,
		   		        posaltkategorilerid,
		   		        possatkodid,
		   		        poskdvtipiid) VALUES(
		   		       _varsaposdepbaglanti.posdepid,
		   		       _yenidepkodid, 
		   		       _varsaposdepbaglanti.depkodindirimid,
		   		       _varsaposdepbaglanti.kodu || ' %10 Kdv', 
		   		       _varsaposdepbaglanti.adi || ' %10 Kdv',
		   		       _varsaposdepbaglanti.pasif, 
		   		       _varsaposdepbaglanti.sirketid,
		   		       0, 
		   		       _varsaposdepbaglanti.guncellemetarihi,		
		   		       false ,
		   		       _varsaposdepbaglanti.poskategoritip,
		   		       _varsaposdepbaglanti.posaltkategorilerid, 
		   		       _varsaposdepbaglanti.possatkodid,
					   _varsaposdepbaglanti.poskdvtipiid);
					  --eskiposdep pasife alındı
					  UPDATE public.posdepbaglanti set pasif = true WHERE id =_varsaposdepbaglanti.id;
		   			end loop;
			end if;
		   --8 kdvli depkod pasife alındı
		    update depkod set pasif = true where id =_depkod.id; 
		   	if (_depkod.id = (select deger::int from onbparam o where o.parametre = 13)) then		 
				INSERT INTO public.postingtarih	(ilktarih, sontarih, depkodid, sirketid, izciid, guncellemetarihi, silinmis) VALUES('2023-07-10', '2053-07-10', _yenidepkodid, 1, 0, '2023-07-10', false);
		  	 end if;
			for _depkodheskod in select * from depkodheskod where depkodid = _depkod.id
				loop
					INSERT INTO public.depkodheskod
					(depkodid,
					heskodid,
					sirketid,
					izciid,
					guncellemetarihi, 
					silinmis)
					VALUES(_yenidepkodid,
					_depkodheskod.heskodid,
				    _depkodheskod.sirketid,
				    0, 
				   _depkodheskod.guncellemetarihi,
				   _depkodheskod.silinmis);
				end loop;
	    end loop;
	   for _depkod in select * from depkod depkod where depkod.kdvid = _kdv18id and depkod.pasif = false and depkod.silinmis = false
		loop 
			--20 kdv ile yeni depkod oluşturuldu
		    INSERT INTO public.depkod
            (ba, 
            departmantipi, 
            kdvid, 
            depkodgrupid,
            kodu,
            adi,
            pasif, 
            sirketid, 
            izciid,
            guncellemetarihi,
            silinmis,
            ciktiver, 
            mahsuptadetay,
            upgradedepartmani,
            faturatakibiyapilmasin, 
            dovizid, 
            konaklamavergisi,
            konaklamavergisidepartmani)
             VALUES(
            _depkod.ba,
            _depkod.departmantipi,
            _kdv20id, --yeni depkod id atandı
            _depkod.depkodgrupid, 
            _depkod.kodu || ' %20 Kdv' ,
            _depkod.adi || ' %20 Kdv',
            _depkod.pasif,
            _depkod.sirketid,
            0,
            _depkod.guncellemetarihi, 
            _depkod.silinmis, 
			_depkod.ciktiver, 
			_depkod.mahsuptadetay,
		    _depkod.upgradedepartmani,
		    _depkod.faturatakibiyapilmasin,
		    _depkod.dovizid, 
		    _depkod.konaklamavergisi,
		    _depkod.konaklamavergisidepartmani)
		    returning id into _yenidepkodid;
		    --eski posdepbaglanti yeni olarak insert edildi
		   	if (select count(*) from posdepbaglanti p where p.depkodid = _depkod.id ) > 0 then 
		   		for _varsaposdepbaglanti in select * from posdepbaglanti p where p.depkodid = _depkod.id and p.pasif = false
		   			loop 
		   				INSERT INTO public.posdepbaglanti 
		   				(posdepid, 
		   				depkodid, 
		   			    depkodindirimid,
		   		        kodu,
		   		        adi,
		   		        pasif,
		   		        sirketid,
		   		        izciid,
		   		        guncellemetarihi,
		   		        silinmis,
		   		        poskategoritip,
		   		        posaltkategorilerid,
		   		        possatkodid,
		   		        poskdvtipiid) VALUES(
		   		       _varsaposdepbaglanti.posdepid,
		   		       _yenidepkodid, 
		   		       _varsaposdepbaglanti.depkodindirimid,
		   		       _varsaposdepbaglanti.kodu || ' %20 Kdv', 
		   		       _varsaposdepbaglanti.adi || ' %20 Kdv',
		   		       _varsaposdepbaglanti.pasif, 
		   		       _varsaposdepbaglanti.sirketid,
		   		       0, 
		   		       _varsaposdepbaglanti.guncellemetarihi,		
		   		       false ,
		   		       _varsaposdepbaglanti.poskategoritip,
		   		       _varsaposdepbaglanti.posaltkategorilerid, 
		   		       _varsaposdepbaglanti.possatkodid,
					   _varsaposdepbaglanti.poskdvtipiid);
					  --eskiposdep pasife alındı
					  UPDATE public.posdepbaglanti set pasif = true WHERE id =_varsaposdepbaglanti.id;
		   			end loop;
			end if;
		   --18 kdvli depkod pasife alındı
		    update depkod set pasif = true where id =_depkod.id; 
			for _depkodheskod in select * from depkodheskod where depkodid = _depkod.id
				loop
					INSERT INTO public.depkodheskod
					(depkodid,
					heskodid,
					sirketid,
					izciid,
					guncellemetarihi, 
					silinmis)
					VALUES(_yenidepkodid,
					_depkodheskod.heskodid,
				    _depkodheskod.sirketid,
				    0, 
				   _depkodheskod.guncellemetarihi,
				   _depkodheskod.silinmis);
				end loop;
	    end loop;
end  $$
";
				// The department whose id equals onbparam parameter 13 also gets a postingtarih
				// row pointing at its new copy, which the second block relies on.
				bag.Exec(kdvkoduguncelle);
			// The second block embeds the first column of the first row here. At least one active,
			// non-deleted kdv with oran 10 must exist after the first block, or the indexer
			// throws.
			var depid = bag.DataSetAl($"SELECT id FROM kdv k where k.pasif = false and k.silinmis = false and k.oran = 10 limit 1");
			// Second block. It sets the session-level RENVIVEL.NOTRIGGER setting, then moves hrk
			// rows of the parameter-13 department within its date range to the postingtarih
			// department and the oran 10 kdv id. Finally it writes an islemlog row titled depfix
			// with the success text checked below.
			string kdvguncelle = $@"do $$ 
DECLARE
    f record;
begin
	    perform set_config('RENVIVEL.NOTRIGGER', 'TRUE', FALSE);
	    for f in 
    	select h.id,depkodid from hrk h where 
		h.tarih between '2023-07-10' and '2053-07-10'
		and h.depkodid = (select deger from onbparam o where o.silinmis = false and o.parametre = 13)::int
  	    loop 
			update hrk set depkodid = (select p.depkodid from postingtarih p where p.silinmis = false and p.ilktarih = '2023-07-10'),kdvid = {depid.Tables[0].Rows[0][0]} where id = f.id;	    
   		 end loop;
	    INSERT INTO public.islemlog (""no"", ""program"", baslik, mesaj, izciid, guncellemetarihi, silinmis) VALUES(0, 'depfix', 'depfix', 'başarılı', 0, '20230709', false);	
end  $$";
			bag.Exec(kdvguncelle);
			// Requires the OnbDate parameter row to exist; its Deger is converted straight to a
			// date.
			var kdvdate = Convert.ToDateTime(Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnbDate).FirstOrDefault().Deger);
			if (kdvdate == GenelStaticler.kdvGecis)
			{
				// Success means a non-deleted islemlog titled depfix whose Mesaj is exactly the
				// text the second block writes; a missing row or any other text counts as failure.
				var td = Data.ReadSrv<IslemLog>(x => x.Silinmis == false && x.Baslik == "depfix").FirstOrDefault();
				bool tdguncellemebasarili = false;
				if (td == null)
				{
					tdguncellemebasarili = false;
				}
				else
				{
					if (td.Mesaj=="başarılı")
					{
						labelKDV.Text = "İŞLEM BAŞARILI";
						tdguncellemebasarili = true;
					}
					else if (td.Mesaj != "başarılı")
					{
						tdguncellemebasarili = false;
					}
				}
				if (tdguncellemebasarili)
				{

					string smtpClient = "smtp-mail.outlook.com";
					int port = 587;
					string user = "bildirim@vendor.example";
					string password = "<SMTP_PASSWORD>";
					string emailadress = "destek@vendor.example";

					// Builds a UTF-8 notice carrying the first non-deleted company name and sends
					// it synchronously over SSL; a send failure throws into the calling close
					// thread.
					MailMessage message = new MailMessage();
					message.From = new MailAddress(user);
					message.To.Add(emailadress);
					message.Subject = "KDV GÜNCELLEMESİ BAŞARILI";
					message.BodyEncoding = Encoding.UTF8;
					var sirket = Data.ReadWrite<Sirket>(x => x.Silinmis == false).DataList.FirstOrDefault();
					message.Body = sirket.Adi + " / SCRİPT İŞLEMİ BAŞARILI";

					SmtpClient smtp = new SmtpClient(smtpClient, port);
					smtp.UseDefaultCredentials = false;
					smtp.Credentials = new NetworkCredential(user, password);
					smtp.EnableSsl = true;
					smtp.Send(message);
					labelKDV.Text = "İŞLEM BAŞARILI";
				}
				else
				{
					// Same notice with a failure subject and body; labelKDV keeps its warning text
					// in this branch.
					string smtpClient = "smtp-mail.outlook.com";
					int port = 587;
					string user = "bildirim@vendor.example";
					string password = "<SMTP_PASSWORD>";
					string emailadress = "destek@vendor.example";

					MailMessage message = new MailMessage();
					message.From = new MailAddress(user);
					message.To.Add(emailadress);
					message.Subject = "KDV GÜNCELLEMESİ BAŞARISIZ";
					message.BodyEncoding = Encoding.UTF8;
					var sirket = Data.ReadWrite<Sirket>(x => x.Silinmis == false).DataList.FirstOrDefault();
					message.Body = sirket.Adi + " / TEST SCRİPT İŞLEMİ BAŞARISIZ. !!!";

					SmtpClient smtp = new SmtpClient(smtpClient, port);
					smtp.UseDefaultCredentials = false;
					smtp.Credentials = new NetworkCredential(user, password);
					smtp.EnableSsl = true;
					smtp.Send(message);

				}


			}
		}
		/// <summary>
		/// Saves gunSonuTarih in yyyy-MM-dd form as the OnbDate parameter and, on success, moves
		/// the form to the new day. Example: closing the 14th saves the 15th, and ekranAyarla then
		/// sets onbDate to the 15th and sonDate to the 16th. On failure it logs the error and
		/// re-enables btnGunKapat so the close can be retried.
		/// </summary>
		public void GunTarihDegistir(DateTime gunSonuTarih)
		{
			KontrolEkle(KontrolTipi.GunSonuIslemi, "Gün Devri Yapılıyor", resimVer("Info_16x16"), "Yapılıyor...");
			// The row is found again by type. After a second date change in the same session, this
			// returns the row added by the first one.
			var getKontrol = ListeKont.Where(s => s.KontrolTipi == KontrolTipi.GunSonuIslemi).FirstOrDefault();
			var p = Data.ReadWrite<OnbParam>(s => s.Parametre == OnbParamTip.OnbDate).DataList.FirstOrDefault();
			p.Deger = gunSonuTarih.ToString("yyyy-MM-dd");
			IRenvivelParam ap = new BasitParams();
			if (p.IKaydetRun(ref ap))
			{
				string mesaj = "Gün Sonu İşlemi Tamamlandı.";
				// Set before ekranAyarla so that refresh can show labelKDV.
				kdvTek = true;
				// This log entry still carries the old working date, because OnburoTarihi is
				// updated only afterwards.
				gridAciklamaGonder(getKontrol, mesaj, UyariTipi.Uygun);
				GenelStaticler.UserMessages.MesajVer(mesaj);
				// Keeps the in-memory working date in step with the saved parameter; GunlukLogYaz
				// stamps it on every later log row.
				OnburoParams.OnburoTarihi = gunSonuTarih;
				ekranAyarla();

			}
			else
			{
				string mesaj = "Gün Sonu Tarih Değişimi Esnasında Bir Hata Oluştu\nLütfen Tekrar Deneyiniz.";
				GunlukLogYaz(LogGrup.GunuKapatveTarihDegistir, getLogGrupAdi(LogGrup.GunuKapatveTarihDegistir), UyariTipi.Hata, mesaj);
				GenelStaticler.UserMessages.MesajVer(mesaj, RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Information);
				btnGunKapat.Enabled = true;
			}


		}

		/// <summary>
		/// Opens a cash-folio reservation for the new day when three parameters allow it.
		/// GunSonuCashFolio must be true, GunSonuCashOdaTipi must exist with a value above 0, and
		/// GunSonuCashFolioAc must hold a room id. If the room type value is 0 or less, the row
		/// added here keeps its Yapılıyor... text.
		/// </summary>
		public void CashFolioKontrolAc(DateTime gunSonuTarih)
		{
			var p1 = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.GunSonuCashFolio).FirstOrDefault();
			if (p1 != null)
			{
				OnbParam p2 = null;
				if (Convert.ToBoolean(p1.Deger))
					p2 = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.GunSonuCashOdaTipi).FirstOrDefault();
				if (p2 != null)
				{
					KontrolEkle(KontrolTipi.CashFolio, "Cash Folio Açılıyor", resimVer("Info_16x16"), "Yapılıyor...");
					var getKontrol = ListeKont.Where(s => s.KontrolTipi == KontrolTipi.CashFolio).FirstOrDefault();
					List<Velrevex.Data.Model.Onburo.adlar> adlars = new List<Velrevex.Data.Model.Onburo.adlar>();
					adlars.Clear();
					// A single placeholder guest named CASH FOLIO is the whole guest list.
					adlars.Add(new Velrevex.Data.Model.Onburo.adlar()
					{
						ad = "CASH",
						soyad = "FOLIO",
						adsoyad = "CASH FOLIO",
						dtarihi = new DateTime(1900, 01, 01),
						yas = 120
					});
					if (Convert.ToInt32(p2.Deger) > 0)
					{
						var onbParam = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.GunSonuCashFolioAc).FirstOrDefault();
						if (onbParam != null)
						{
							Oda depodda = Data.ReadRam<Oda>(Convert.ToInt32(onbParam.Deger));
							// The constructor's dates come from OnburoTarihi, which during the
							// close still holds the closing day. Check-in and check-out are then
							// overwritten with gunSonuTarih, so the folio spans only the new day.
							Rez r = new Rez(OnburoParams.OnburoTarihi, OnburoParams.OnburoTarihi, OnburoParams.OnburoTarihi, Convert.ToInt32(p2.Deger),
									 "GENEL CASH FOLIO", OnburoParams.OnburoTarihi.Date + " 'Tarihli CASHFOLIO", adlars,
									 "", "", depodda.OdaKonumId.Value, 1, "", "", "", 0, depodda.Id, null, false, "", "", false, null);
							// Turu Casfolios is the type cashFolioCikisKontrolEt filters on when
							// looking for folios due to leave.
							r.Turu = Interface.RezTuru.Casfolios;
							r.Status = TipRezStatus.Show;
							r.CinTarih = gunSonuTarih;
							r.CoutTarih = gunSonuTarih;
							IRenvivelParam _RenvivelParam = new BasitParams();
							_RenvivelParam.PutParam("webservis", "webservis");
							var kayit = r.IKaydetRun(ref _RenvivelParam);
							if (kayit)
							{
								gridAciklamaGonder(getKontrol, "Cash Folio Açıldı.", UyariTipi.Uygun);
							}
							else
							{
								gridAciklamaGonder(getKontrol, "Cash Folio Açılamadı!", UyariTipi.Hata);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Fetches exchange rates for onbDate and stores them as Kur rows dated sonDate. Only
		/// non-deleted currencies of the company whose bank has OnlineKur set are stored;
		/// currencies with no such bank, or with no matching MbKodu in the fetched list, are
		/// skipped. Any exception is swallowed, leaving the row at Yapılıyor....
		/// </summary>
		public void GunSonuKurAl()
		{
			try
			{
				KontrolEkle(KontrolTipi.GunSonuKurAlma, "Gün Sonu Kurlar Alınıyor", resimVer("Info_16x16"), "Yapılıyor...");
				var getKontrol = ListeKont.Where(s => s.KontrolTipi == KontrolTipi.GunSonuKurAlma).FirstOrDefault();
				var kurModelView = TcmbKurAl.KurGetir(onbDate);
				var dovizler = Data.ReadRam<Doviz>(s => !s.Silinmis && s.SirketId == OnburoParams.Sid);
				bool durum = true;
				foreach (var doviz in dovizler)
				{
					var banka = Data.ReadRam<Banka>(x => !x.Silinmis && x.OnlineKur == true && x.Id == doviz.BankaId).FirstOrDefault();
					if (banka == null)
						continue;
					var kurModel = kurModelView.KurModeller.FirstOrDefault(x => x.KurKodu == doviz.MbKodu);
					if (kurModel == null)
						continue;
					var kurData = kurModel.KurDovizAlis;
					double autoKur = Convert.ToDouble(kurData);
					// The bank's Oran is a percentage markup. Example: KurDovizAlis 30.00 with
					// Oran 2 gives (100+2)/100 = 1.02 and a stored rate of 30.6; Oran 0 keeps the
					// fetched rate.
					if (Convert.ToDouble(banka.Oran) != 0)  //banka oranı hesaplanması
					{
						double bankaOranHesapla = (100 + Convert.ToDouble(banka.Oran)) / 100;
						autoKur *= Math.Round(bankaOranHesapla, 5, MidpointRounding.AwayFromZero);
					}
					// An existing row for sonDate and the currency is updated in place, so
					// repeating the close overwrites rates instead of duplicating them.
					var dbKur = Data.ReadWrite<Kur>(s => s.Silinmis == false && s.Tarih == sonDate && s.DovizId == doviz.Id).DataList.FirstOrDefault();//db kurlara yansıtılıyor
					if (dbKur == null) dbKur = new Kur();
					dbKur.Tarih = sonDate;
					dbKur.DovizId = doviz.Id;
					// The TL currency is always stored as 1, whatever was fetched; other rates are
					// rounded to 5 decimals, away from zero.
					dbKur.KurTutar = doviz.MbKodu == "TL" ? 1 : Math.Round(autoKur, 5, MidpointRounding.AwayFromZero);
					dbKur.Silinmis = false;
					dbKur.SirketId = OnburoParams.Sid;
					IRenvivelParam _RenvivelParam = new BasitParams();
					// durum is overwritten for each currency, so the final message reflects the
					// last currency that reached the save. A failed save still counts as success
					// when any Kur row exists for that date and currency, deleted or not.
					durum = dbKur.IKaydetRun(ref _RenvivelParam);
					if (!durum)
					{
						var count = Data.ReadWrite<Kur>(x => x.Tarih == sonDate && x.DovizId == doviz.Id).DataList.Count();
						if (count > 0)
						{
							durum = true;
						}
						else
						{
							durum = false;
						}
					}
				}


				if (durum)
				{
					gridAciklamaGonder(getKontrol, "Gün Sonu Kurlar Alındı.", UyariTipi.Uygun);
				}
				else
				{
					gridAciklamaGonder(getKontrol, "Gün Sonu Kur Alım işleminde Hata.", UyariTipi.Hata);
					GenelStaticler.UserMessages.MesajVer("Gün Sonu Kur Alma İşeminde Bir Hata Oluştu\nLütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Copies cash advances from the working date to the next day and returns a summary text
		/// that KasaAvansAktar tests. It first marks any advances already dated the next day, and
		/// their Hrk, deleted, so repeating the close does not double them. Example: three advances
		/// on the 14th and one left on the 15th from an earlier run gives one deleted row, three
		/// new ones, and "3 Kasa Avansı Aktarıldı.".
		/// </summary>
		public static string KasaAvansAktarStatic()
		{
			DateTime onbDate = EnumValues.GetParam<DateTime>(OnbParamTip.OnbDate);
			var sonDate = onbDate.AddDays(1);
			// Both days are loaded with their Hrk in one query through a repository on
			// datastatic._dbContextyeni, and the new rows are added to that same context.
			var kaseAvansRepo = Data.ReadWrite<KasaAvans>(s => (s.Tarih == onbDate || s.Tarih == sonDate),
														(IRenvivelDBContext)new Repository<KasaAvans>(datastatic._dbContextyeni)._dbContext, new string[] { "Hrk" });
			try
			{
				// ToList forces the Select to run, so the flags are actually set. An advance
				// without a loaded Hrk throws here, and the method returns the error text.
				kaseAvansRepo.DataList.Where(s => s.Tarih == sonDate).Select(d => { d.Silinmis = true; d.Hrk.Silinmis = true; return d; }).ToList();

				int aktarilanac = 0;
				bool durum = true;
				foreach (var gun in kaseAvansRepo.DataList.Where(s => s.Tarih == onbDate && s.Silinmis == false))
				{
					aktarilanac++;
					// Each copy gets a new Hrk with the same amounts, currency, rate type and
					// text, dated sonDate and timed with the current clock.
					var kaseAvans = new KasaAvans()
					{
						Tarih = sonDate,
						SirketId = gun.SirketId,
						Aciklama = gun.Aciklama,
						OnbReferansId = gun.OnbReferansId,
						DovizId = gun.DovizId,
						Hrk = new Hrk
						{
							Tarih = sonDate,
							Saat = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second),
							DovizId = gun.Hrk.DovizId,
							IslemTipi = gun.Hrk.IslemTipi,
							Tutar = gun.Hrk.Tutar,
							TutarDv = gun.Hrk.TutarDv,
							Aciklama = gun.Hrk.Aciklama,
							KurTipi = gun.Hrk.KurTipi,
							SirketId = gun.Hrk.SirketId
						},
						KullaniciId = gun.KullaniciId,
						tutar = gun.tutar

					};
					((VelrevexContext)((IBaseRepository)kaseAvansRepo.Repository)._dbContext).KasaAvans.Add(kaseAvans);
				}

				// The deletions and the new copies are saved through the repository in one Save
				// call.
				kaseAvansRepo.Save();
				return $"{aktarilanac} Kasa Avansı Aktarıldı.";
			}
			catch (Exception)
			{
				return $"Kasa Avansları Aktarımda Hata";
			}
		}
		/// <summary>
		/// Treats the step as successful only when the returned text ends with the exact suffix
		/// KasaAvansAktarStatic uses on success, so the two texts must stay in step.
		/// </summary>
		public void KasaAvansAktar()
		{
			KontrolEkle(KontrolTipi.KasaDevirIslemi, "Kasa Avans Devri Yapılıyor", resimVer("Info_16x16"), "Yapılıyor...");
			var getKontrol = ListeKont.Where(s => s.KontrolTipi == KontrolTipi.KasaDevirIslemi).FirstOrDefault();
			string mesaj = KasaAvansAktarStatic();

			if (mesaj.EndsWith("Kasa Avansı Aktarıldı."))
			{
				gridAciklamaGonder(getKontrol, "Kasa Avansları Aktarıldı.", UyariTipi.Uygun);
			}
			else
			{
				gridAciklamaGonder(getKontrol, "Kasa Avansları Aktarımda Hata", UyariTipi.Hata);
				GenelStaticler.UserMessages.MesajVer("Kasa Avans Aktarımı Esnasında Bir Hata Oluştu\nLütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Error);
			}


		}
		#endregion

		#region GridControl
		/// <summary>
		/// Opens the reservation list for a clickable row as a modal dialog. For the five listed
		/// types it then reruns that one check and re-evaluates the gate without the error dialog,
		/// so work done in the list can unlock posting. Other row types only open the list.
		/// </summary>
		private void GdView_DoubleClick(object sender, EventArgs e)
		{
			GridHitInfo info = gdView.CalcHitInfo((e as MouseEventArgs).Location);
			if (!info.InGroupRow)
			{
				Kontrol getKontrol = (Kontrol)gdView.GetRow(info.RowHandle);
				// Rows without link text are ignored, which is the state gridAciklamaGonder leaves
				// on rows with nothing to show.
				if (getKontrol?.Kisayol == null)
					return;
				FrmGunSonuList gunSonuList = new FrmGunSonuList(getKontrol);
				gunSonuList.ShowDialog();
				switch (getKontrol.KontrolTipi)
				{
					case KontrolTipi.GelmesiBeklenenler:
						gelBekKontrol(getKontrol);
						gunSonuKontolCheck(false);
						break;
					case KontrolTipi.GitmesiBeklenenler:
						gitBekKontrol(getKontrol);
						gunSonuKontolCheck(false);
						break;
					case KontrolTipi.PreCinKontrol:
						preCheckKontrol(getKontrol);
						gunSonuKontolCheck(false);
						break;
					case KontrolTipi.CashFolioCikisKontrol:
						cashFolioCikisKontrolEt(getKontrol);
						gunSonuKontolCheck(false);
						break;
					case KontrolTipi.CityLedgerKontrol:
						inhCityKontrol(getKontrol);
						gunSonuKontolCheck(false);
						break;
				}
			}
		}
		/// <summary>
		/// Binds the grid straight to ListeKont and builds columns from Kontrol's properties.
		/// List&lt;T&gt; raises no change notifications, which is why KontrolEkle and
		/// gridAciklamaGonder call RefreshData after every change.
		/// </summary>
		public void gridAyarla()
		{
			gdView.Columns.Clear();
			gdControl.DataSource = ListeKont;
			gdView.PopulateColumns();
			gdView.OptionsView.ShowDetailButtons = false;

			foreach (GridColumn col in gdView.Columns)
			{
				col.OptionsColumn.AllowEdit = false;

				// KontrolTipi and Uyari are hidden; the state shows through the Durum icon
				// instead.
				if (col.FieldName == "KontrolTipi" || col.FieldName == "Uyari")
					col.Visible = false;
				switch (col.FieldName)
				{
					case "Islem":
						col.Width = 300;
						col.MaxWidth = 300;
						break;
					case "Durum":
						col.Width = 50;
						col.MaxWidth = 50;
						break;
					case "Kisayol":
						col.Width = 250;
						col.MaxWidth = 250;
						break;

				}
			}
			gdControl.Refresh();
		}
		/// <summary>
		/// Appends a row and refreshes the grid; nothing is logged until gridAciklamaGonder updates
		/// the row.
		/// </summary>
		public void KontrolEkle(KontrolTipi _KontrolTipi, string _Islem, Image _Durum, string _Aciklama = "", string _Kisayol = "")
		{
			Kontrol control = new Kontrol();
			control.KontrolTipi = _KontrolTipi;
			control.Islem = _Islem;
			control.Durum = _Durum;
			control.Aciklama = _Aciklama;
			control.Kisayol = _Kisayol;
			ListeKont.Add(control);
			gdView.RefreshData();
		}
		#endregion

		#region Kontrol İşlemleri
		/// <summary>
		/// Runs the check pass on a background thread so the window stays usable while the queries
		/// run.
		/// </summary>
		private void BtnKontrol_Click(object sender, EventArgs e)
		{
			ThreadStart ts = new ThreadStart(() => GunKontolIslemler());
			Thread th = new Thread(ts);
			th.IsBackground = true;
			th.Priority = ThreadPriority.Highest;
			th.Start();
		}
		/// <summary>
		/// Rebuilds the check rows, then runs each row's checker in grid order; each checker
		/// updates and logs its own row.
		/// </summary>
		public void kontrolIslem()
		{
			kontrolerEkle();
			btnKontrol.Enabled = false;
			for (int i = 0; i < gdView.DataRowCount; i++)
			{
				Kontrol getKontrol = (Kontrol)gdView.GetRow(i);
				kontrolBasla(getKontrol);
			}
			gdView.RefreshData();
		}
		/// <summary>
		/// Only the nine check types are handled; any other row type is left untouched.
		/// </summary>
		public void kontrolBasla(Kontrol _getKontrol)
		{
			switch (_getKontrol.KontrolTipi)
			{
				case KontrolTipi.BeklemedeRezervasyon:
					BeklemedeRezKontrol(_getKontrol);
					break;
				case KontrolTipi.GelmesiBeklenenler:
					gelBekKontrol(_getKontrol);
					break;
				case KontrolTipi.GitmesiBeklenenler:
					gitBekKontrol(_getKontrol);
					break;
				case KontrolTipi.PreCinKontrol:
					preCheckKontrol(_getKontrol);
					break;
				case KontrolTipi.CityLedgerKontrol:
					inhCityKontrol(_getKontrol);
					break;
				case KontrolTipi.CashFolioCikisKontrol:
					// Tested again here, although kontrolerEkle already adds this row only when
					// the switch is on.
					if (castFolioKontrol)
						cashFolioCikisKontrolEt(_getKontrol);
					break;
				case KontrolTipi.KurUyusmazligiKontrol:
					kurUyusmaligiKontrol(_getKontrol);
					break;
				case KontrolTipi.PostingFiyatsizOda:
					posFiyatsizOdaKontrol(_getKontrol);
					break;
				case KontrolTipi.PostingYapilacakOda:
					posOdaKontrol(_getKontrol);
					break;

			}
		}

		/// <summary>
		/// True when a debugger is attached; gunSonuKontolCheck uses it to keep posting enabled
		/// despite blocking rows.
		/// </summary>
		private static bool AreYouInVisualStudio
		{
			get
			{
				return System.Diagnostics.Debugger.IsAttached;
			}
		}
		/// <summary>
		/// Decides whether posting may start. A row blocks when its state is Hata, except for the
		/// rate mismatch and posting-room rows, and for the price-less rooms row unless
		/// fiyatsizOdaDevamEtme is true. Example: if only the price-less row is Hata and the switch
		/// is off, nothing blocks and posting is enabled with the price-less message; with the
		/// switch on, btnBasla stays disabled.
		/// </summary>
		public void gunSonuKontolCheck(bool mesajVer)
		{
			string mesaj;
			var val = ListeKont.Where(s => s.Uyari == UyariTipi.Hata && (fiyatsizOdaDevamEtme == true || s.KontrolTipi != KontrolTipi.PostingFiyatsizOda) && s.KontrolTipi != KontrolTipi.KurUyusmazligiKontrol && s.KontrolTipi != KontrolTipi.PostingYapilacakOda).FirstOrDefault();
			if (val == null)
			{
				btnKontrol.Enabled = false;
				btnBasla.Enabled = true;
				// Picks the success text: the plain one when the price-less row passed, otherwise
				// one pointing at rooms without a price.
				if (ListeKont.Where(s => s.KontrolTipi == KontrolTipi.PostingFiyatsizOda && s.Uyari == UyariTipi.Uygun).Count() >= 1)
				{
					mesaj = "Gün Sonu Kontrol İşlemleri Tamamlandı\nGün Sonu İşlemlerine Başlayabilirsiniz.";
					GunlukLogYaz(LogGrup.GunSonuIslemBasla, getLogGrupAdi(LogGrup.GunSonuIslemBasla), UyariTipi.Uygun, mesaj);
					GenelStaticler.UserMessages.MesajVer(mesaj);
				}
				else
				{
					mesaj = "Gün Sonu Kontrol İşlemleri Tamamlandı.\nFiyatı Olmayan Odalar Vardır.\nKontrol Ederek Gün Sonu İşlemlerine Başlayabilirsiniz.";
					// Logged under the GunSonuKontrol group, while the Islem text names the
					// posting-start group.
					GunlukLogYaz(LogGrup.GunSonuKontrol, getLogGrupAdi(LogGrup.GunSonuIslemBasla), UyariTipi.Uygun, mesaj);
					GenelStaticler.UserMessages.MesajVer(mesaj);
				}
			}
			else
			{
				btnKontrol.Enabled = true;
				if (AreYouInVisualStudio)
				{
					btnBasla.Enabled = true;
				}
				else
				{
					btnBasla.Enabled = false;
				}
				

				// The error dialog and log are skipped when called after a double-click, but the
				// success dialog always shows.
				if (mesajVer)
				{
					mesaj = "Gün Sonu Kontrol İşlemleri Hata Oluştu\nLütfen Kontrol Ediniz.";
					GunlukLogYaz(LogGrup.GunSonuKontrol, "Gün Sonu Kontrol", UyariTipi.Hata, mesaj);
					GenelStaticler.UserMessages.MesajVer(mesaj, RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
				}
			}


		}
		/// <summary>
		/// Body of the check thread: it loads the snapshots, runs the checks, waits 500 ms, then
		/// evaluates the gate with messages on.
		/// </summary>
		private void GunKontolIslemler()
		{
			GunKontolIslemBasla();
			GunKontolIslemBitir();
		}
		private void GunKontolIslemBasla()
		{
			btnKontrol.Enabled = false;
			// Must come before kontrolIslem, since every checker filters these snapshots and this
			// is the only place they are loaded.
			SqlRezOrtakGuncelle();
			kontrolIslem();
		}
		private void GunKontolIslemBitir()
		{
			Thread.Sleep(500);
			gunSonuKontolCheck(true);
		}
		/// <summary>
		/// Replaces both snapshots with the rows returned by the queries SQLRezIslemler builds.
		/// </summary>
		public void SqlRezOrtakGuncelle()
		{
			getSqlRezList = SQLRezIslemler.readQueryToClass<SqlRezOrtak>(SQLRezIslemler.sqlRezHazirla());
			getSqlFolioList = SQLRezIslemler.readQueryToClass<SqlFolioOrtak>(SQLRezIslemler.sqlFolioHazirla());
		}
		/// <summary>
		/// Marks the row as running and filters the reservation snapshot with preCheckliste. At
		/// least one match sets Hata with a link, otherwise Uygun; the matching reservation ids go
		/// into ReznoList.
		/// </summary>
		public void preCheckKontrol(Kontrol _getKontrol)
		{
			gridAciklamaGonder(_getKontrol, "Kontrol Ediliyor...", UyariTipi.Islem);
			var val = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.preCheckliste);
			if (val != null && val.Count > 0)
				gridAciklamaGonder(_getKontrol, val.Count.ToString() + " Adet Ön Check/In Beklenen Rezervasyon Var!", UyariTipi.Hata, "Tıklayınız...");
			else
				gridAciklamaGonder(_getKontrol, "Ön Check/In Oda Yok.", UyariTipi.Uygun);
			_getKontrol.ReznoList = new List<int>();
			foreach (SqlRezOrtak getrez in val)
			{
				_getKontrol.ReznoList.Add(getrez.RezId);
			}
		}
		/// <summary>
		/// Same pattern with the beklemeliste filter. Being first in kontrolerEkle, it is the first
		/// check to run.
		/// </summary>
		public void BeklemedeRezKontrol(Kontrol _getKontrol)
		{
			gridAciklamaGonder(_getKontrol, "Kontrol Ediliyor...", UyariTipi.Islem);
			var val = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.beklemeliste);
			if (val != null && val.Count > 0)
				gridAciklamaGonder(_getKontrol, val.Count.ToString() + " Adet Beklemede Rezervasyon Var!", UyariTipi.Hata, "Tıklayınız...");
			else
				gridAciklamaGonder(_getKontrol, "Beklemede Rezervasyon Yok.", UyariTipi.Uygun);
			_getKontrol.ReznoList = new List<int>();
			foreach (SqlRezOrtak getrez in val)
			{
				_getKontrol.ReznoList.Add(getrez.RezId);
			}
		}
		/// <summary>
		/// Same pattern with the gelecekMisafir filter; it is also rerun after its list dialog
		/// closes.
		/// </summary>
		public void gelBekKontrol(Kontrol _getKontrol)
		{
			gridAciklamaGonder(_getKontrol, "Kontrol Ediliyor...", UyariTipi.Islem);
			var val = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.gelecekMisafir);
			if (val != null && val.Count > 0)
				gridAciklamaGonder(_getKontrol, val.Count.ToString() + " Adet Gelmesi Beklenen Rezervasyon Var!", UyariTipi.Hata, "Tıklayınız...");
			else
				gridAciklamaGonder(_getKontrol, "Gelmesi Beklenen Oda Yok.", UyariTipi.Uygun);
			_getKontrol.ReznoList = new List<int>();
			foreach (SqlRezOrtak getrez in val)
			{
				_getKontrol.ReznoList.Add(getrez.RezId);
			}
		}
		/// <summary>
		/// Does nothing when the city ledger switch is off. Among in-house reservations it counts
		/// those with citykontrol set and reports Hata when any exist; ReznoList is reset to an
		/// empty list.
		/// </summary>
		public void inhCityKontrol(Kontrol _getKontrol)
		{
			if (gunCityKontrol == false)
				return;
			gridAciklamaGonder(_getKontrol, "Kontrol Ediliyor...", UyariTipi.Islem);
			var val = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.inhouse);
			var inhlst = val.Where(s => s.citykontrol == true);
			_getKontrol.ReznoList = new List<int>();
			if (inhlst != null && inhlst.Count() > 0)
				gridAciklamaGonder(_getKontrol, inhlst.Count().ToString() + " Adet İçerideki Oda'da City Ledger Hareketi Var!", UyariTipi.Hata, "Tıklayınız...");
			else
				gridAciklamaGonder(_getKontrol, "City Ledger Hareketi Bulunamadi.", UyariTipi.Uygun);




		}
		/// <summary>
		/// Same pattern with the gitmesiGereken filter.
		/// </summary>
		public void gitBekKontrol(Kontrol _getKontrol)
		{
			gridAciklamaGonder(_getKontrol, "Kontrol Ediliyor...", UyariTipi.Islem);
			var val = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.gitmesiGereken);
			if (val != null && val.Count > 0)
				gridAciklamaGonder(_getKontrol, val.Count.ToString() + " Adet Gitmesi Beklenen Rezervasyon Var!", UyariTipi.Hata, "Tıklayınız...");
			else
				gridAciklamaGonder(_getKontrol, "Gitmesi Beklenen Oda Yok.", UyariTipi.Uygun);
			_getKontrol.ReznoList = new List<int>();
			foreach (SqlRezOrtak getrez in val)
			{
				_getKontrol.ReznoList.Add(getrez.RezId);
			}
		}
		/// <summary>
		/// Uses the folio snapshot. Among cash-folio reservations, those with check-out on the
		/// working date and folio_durumu 1 are counted and listed, and any match makes the row
		/// Hata.
		/// </summary>
		public void cashFolioCikisKontrolEt(Kontrol _getKontrol)
		{
			gridAciklamaGonder(_getKontrol, "Kontrol Ediliyor...", UyariTipi.Islem);
			var val = getSqlFolioList.Where(s => s.rez_turu == (int)Interface.RezTuru.Casfolios).ToList();
			var val2 = val.Where(s => s.rez_couttarih == onbDate && s.folio_durumu == 1);
			if (val != null && val2.Count() > 0)
				gridAciklamaGonder(_getKontrol, val2.Count().ToString() + " Adet Çıkış Beklenen Extra Folio Var!", UyariTipi.Hata, "Tıklayınız...");
			else
				gridAciklamaGonder(_getKontrol, "Çıkış Beklenen Extra Folio Yok.", UyariTipi.Uygun);
			_getKontrol.ReznoList = new List<int>();
			foreach (var getrezwe in val.Where(s => s.rez_couttarih == onbDate && s.folio_durumu == 1))
			{
				_getKontrol.ReznoList.Add(getrezwe.RezId);
			}
		}
		/// <summary>
		/// Reversed polarity: Uygun when at least one in-house reservation has PostingFiyat above
		/// 0, Hata when none do, and the gate ignores this row. ReznoList receives every in-house
		/// reservation, priced or not.
		/// </summary>
		public void posOdaKontrol(Kontrol _getKontrol)
		{
			gridAciklamaGonder(_getKontrol, "Kontrol Ediliyor...", UyariTipi.Islem);
			var val = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.inhouse);
			var val2 = val.Where(s => s.PostingFiyat > 0).ToList();
			if (val != null && val2.Count() > 0)
				gridAciklamaGonder(_getKontrol, val2.Count().ToString() + " Adet Oda Fiyatı Basılacak Rezervasyon Var!", UyariTipi.Uygun, "Tıklayınız...");
			else
				gridAciklamaGonder(_getKontrol, "Posting Yapılacak Oda Bulunamadi.", UyariTipi.Hata);
			_getKontrol.ReznoList = new List<int>();
			foreach (SqlRezOrtak getrez in val)
			{
				_getKontrol.ReznoList.Add(getrez.RezId);
			}
		}
		/// <summary>
		/// Hata when any in-house reservation has a PostingFiyat of 0 or less; whether that blocks
		/// depends on fiyatsizOdaDevamEtme. ReznoList again receives every in-house reservation.
		/// </summary>
		public void posFiyatsizOdaKontrol(Kontrol _getKontrol)
		{
			gridAciklamaGonder(_getKontrol, "Kontrol Ediliyor...", UyariTipi.Islem);
			var val = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.inhouse);
			var val2 = val.Where(s => s.PostingFiyat <= 0).ToList();
			if (val != null && val2.Count() > 0)
				gridAciklamaGonder(_getKontrol, val2.Count().ToString() + " Adet Oda Fiyatı Olmayan Rezervasyon Var!", UyariTipi.Hata, "Tıklayınız...");
			else
				gridAciklamaGonder(_getKontrol, "Fiyatsiz Oda Bulunamadi.", UyariTipi.Uygun);
			_getKontrol.ReznoList = new List<int>();
			foreach (SqlRezOrtak getrez in val)
			{
				_getKontrol.ReznoList.Add(getrez.RezId);
			}
		}
		/// <summary>
		/// Flags in-house reservations whose stored check-in rate differs from the Kur row for
		/// their check-in date and currency. Rates are preloaded from 360 days before the working
		/// date, so a check-in older than that finds no rate and is flagged.
		/// </summary>
		public void kurUyusmaligiKontrol(Kontrol _getKontrol)
		{
			gridAciklamaGonder(_getKontrol, "Kontrol Ediliyor...", UyariTipi.Islem);
			var kurlar = SQL2Model.readQueryToModel<Kur>($"select * from kur where silinmis = false and tarih >= '{OnburoParams.OnburoTarihi.AddDays(-360).ToString("yyyy-MM-dd")}'").ToList();
			var val = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.inhouse);

			_getKontrol.ReznoList = new List<int>();
			foreach (var gelRez in val)
			{
				// A missing check-in rate or currency is flagged outright.
				if (gelRez.rezdetayek_cinkuru == null || gelRez.doviz_id == null)
				{
					_getKontrol.ReznoList.Add(gelRez.RezId);
					continue;
				}
				// No Kur row for the date gives null, which never equals a stored rate, so the
				// reservation is flagged. Example: a check-in on the 10th with a stored rate of
				// 30.5, against a Kur of 30.6 for that day and currency, is flagged.
				var dbData = kurlar.Where(s => s.Tarih == gelRez.rez_cintarih && s.DovizId == gelRez.doviz_id).FirstOrDefault()?.KurTutar;
				if (gelRez.rezdetayek_cinkuru != dbData)
				{
					_getKontrol.ReznoList.Add(gelRez.RezId);
				}
			}


			if (_getKontrol != null && _getKontrol.ReznoList.Count() > 0)
				gridAciklamaGonder(_getKontrol, _getKontrol.ReznoList.Count().ToString() + " Adet Oda'da C/in Kuru Uyuşmazlığı Var!", UyariTipi.Hata, "Tıklayınız...");
			else
				gridAciklamaGonder(_getKontrol, "Uyuşmazlık Bulunamadi.", UyariTipi.Uygun);
		}
		/// <summary>
		/// Central row update: sets the text, state and link, picks the icon for Islem, Hata or
		/// Uygun, refreshes the grid and logs the row. Every call logs, so a check writes both its
		/// Kontrol Ediliyor... entry and its result.
		/// </summary>
		public void gridAciklamaGonder(Kontrol _getKontrol, string mesaj, UyariTipi uyari, string KisayolMetin = null)
		{
			_getKontrol.Aciklama = mesaj;
			_getKontrol.Uyari = uyari;
			// The default null clears the link, making the row inert to double-click and the hand
			// cursor.
			_getKontrol.Kisayol = KisayolMetin;
			switch (uyari)
			{
				case UyariTipi.Islem:
					_getKontrol.Durum = resimVer("Info_16x16");
					break;
				case UyariTipi.Hata:
					_getKontrol.Durum = resimVer("Cancel_16x16");
					break;
				case UyariTipi.Uygun:
					_getKontrol.Durum = resimVer("Apply_16x16");
					break;
			}

			gdView.RefreshData();

			// Check rows log under GunSonuKontrol and close steps under GunuKapatveTarihDegistir.
			// Posting, maintenance, room-state and mail rows are not logged here.
			switch (_getKontrol.KontrolTipi)
			{
				case KontrolTipi.GelmesiBeklenenler:
				case KontrolTipi.GitmesiBeklenenler:
				case KontrolTipi.PostingYapilacakOda:
				case KontrolTipi.PostingFiyatsizOda:
				case KontrolTipi.KurUyusmazligiKontrol:
				case KontrolTipi.CashFolioCikisKontrol:
				case KontrolTipi.PreCinKontrol:
				case KontrolTipi.CityLedgerKontrol:
				case KontrolTipi.BeklemedeRezervasyon:
					GunlukLogYaz(LogGrup.GunSonuKontrol, _getKontrol.Islem, _getKontrol.Uyari, _getKontrol.Aciklama);
					break;
				case KontrolTipi.KasaDevirIslemi:
				case KontrolTipi.GunSonuKurAlma:
				case KontrolTipi.GunSonuIslemi:
				case KontrolTipi.CashFolio:
					GunlukLogYaz(LogGrup.GunuKapatveTarihDegistir, _getKontrol.Islem, _getKontrol.Uyari, _getKontrol.Aciklama);
					break;
			}
		}
		#endregion

		#region Logs
		/// <summary>
		/// Tarih is today's date from the machine clock with the time dropped, while OnbTarih is
		/// the in-memory working date, so the two can differ. The save result is not checked.
		/// </summary>
		public void GunlukLogYaz(LogGrup _LogGrup, string _Islem, UyariTipi _Durum, string _Mesaj)
		{
			GunlukLog gunlukLog = new GunlukLog();
			gunlukLog.Tarih = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
			gunlukLog.OnbTarih = OnburoParams.OnburoTarihi;
			gunlukLog.Islem = _Islem;
			// The state is stored as the enum name, such as Hata or Uygun.
			gunlukLog.Durum = _Durum.ToString();
			gunlukLog.Mesaj = _Mesaj;
			gunlukLog.Grup = getLogGrupAdi(_LogGrup);
			IRenvivelParam _RenvivelParam = new BasitParams();
			gunlukLog.IKaydetRun(ref _RenvivelParam);
		}
		/// <summary>
		/// Any value without a case returns Yok.
		/// </summary>
		public string getLogGrupAdi(LogGrup _LogGrup)
		{
			switch (_LogGrup)
			{
				case LogGrup.GunSonuKontrol:
					return "Gün Sonu Kontrol";
				case LogGrup.GunSonuIslemBasla:
					return "Gün Sonu İşlemine Başla";
				case LogGrup.GunuKapatveTarihDegistir:
					return "Günü Kapat ve Tarih Değiştir";
				case LogGrup.GunSonuPostingIptal:
					return "Gün Sonu Posting İptal";
				case LogGrup.GunSonuTarihiGeriyeAl:
					return "Gün Sonu Tarihini Geri Al";
				case LogGrup.GunSonuBakim:
					return "Gün Sonu Posting Bakım";

			}
			return "Yok";
		}
		#endregion

		#region Function
		/// <summary>
		/// Looks the icon up by name in the Velrevex.Base resources; ResourceManager returns null
		/// for an unknown name, which leaves the cell without an image.
		/// </summary>
		public Image resimVer(string resimAdi)
		{
			return (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject(resimAdi);
		}
		/// <summary>
		/// The explicit interface members forward to the form's own layout methods.
		/// </summary>
		void IControlRenvivel.ResumeLayout(bool performLayout)
		{
			base.ResumeLayout(performLayout);
		}

		void IControlRenvivel.SuspendLayout()
		{
			base.SuspendLayout();
		}

		public IControlService ControlSer { get; set; }


		#endregion

		#region Postings
		/// <summary>
		/// Starts posting on a background thread.
		/// </summary>
		private void BtnBasla_Click(object sender, EventArgs e)
		{
			ThreadStart ts = new ThreadStart(() => PostingIslemler());
			Thread th = new Thread(ts);
			th.IsBackground = true;
			th.Priority = ThreadPriority.Highest;
			th.Start();
		}

		/// <summary>
		/// Enables btnGunKapat whatever the posting results were; the count shown is the cumulative
		/// counter.
		/// </summary>
		private void PostingIslemBitti()
		{
			Thread.Sleep(500);
			string mesaj = postingYapilanAdet.ToString() + " Adet Odaya Fiyat Basıldı.\n" +
									 $"Gün Kapatma İşlemini Yapabilirsiniz.";
			btnGunKapat.Enabled = true;
			GunlukLogYaz(LogGrup.GunSonuIslemBasla, getLogGrupAdi(LogGrup.GunSonuIslemBasla), UyariTipi.Uygun, mesaj);
			GenelStaticler.UserMessages.MesajVer(mesaj);
		}
		/// <summary>
		/// Maintenance runs right after posting, so its duplicate scan sees the movements just
		/// written.
		/// </summary>
		private void PostingIslemler()
		{
			PostingIslemBasla();
			PostingBakimgYap();
			PostingIslemBitti();
		}
		/// <summary>
		/// Posts every in-house reservation with a PostingFiyat above 0 from the check-pass
		/// snapshot through Hrk.PostingYap. The two rows start as nothing posted and nothing failed
		/// and are rewritten after each reservation. Example: five priced rooms with four successes
		/// end at 4 posted (Uygun) and 1 failed (Hata), each reservation also logged by id.
		/// </summary>
		public void PostingIslemBasla()
		{
			btnBasla.Enabled = false;
			btnKontrol.Enabled = false;
			KontrolEkle(KontrolTipi.PostingYapilanOdalar, "Posting Yapılan Odalar", resimVer("Info_16x16"));
			KontrolEkle(KontrolTipi.PostingYapilamayanOdalar, "Posting Yapılamayan Odalar", resimVer("Info_16x16"));
			var getKontrol = ListeKont.Where(s => s.KontrolTipi == KontrolTipi.PostingYapilanOdalar).FirstOrDefault();
			var getKontrol2 = ListeKont.Where(s => s.KontrolTipi == KontrolTipi.PostingYapilamayanOdalar).FirstOrDefault();
			gridAciklamaGonder(getKontrol, " Posting Yapılabilen Oda Yok.", UyariTipi.Hata);
			gridAciklamaGonder(getKontrol2, " Posting Yapılamayan Oda Yok.", UyariTipi.Uygun);
			getKontrol.ReznoList = new List<int>();
			getKontrol2.ReznoList = new List<int>();
			var val = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.inhouse);
			foreach (SqlRezOrtak rez in val.Where(s => s.PostingFiyat > 0))
			{
				// Loads the reservation with the Incler paths before posting it.
				Rez r = Data.ReadWrite<Rez>(rez.RezId, Incler).Data;
				bool rz = Hrk.PostingYap(r, PostingTuru.normal);
				if (rz)
				{
					postingYapilanAdet++;
					gridAciklamaGonder(getKontrol, postingYapilanAdet.ToString() + " Adet Odaya Posting Yapıldı.", UyariTipi.Uygun, "Tıklayınız...");
					getKontrol.ReznoList.Add(r.Id);
					GunlukLogYaz(LogGrup.GunSonuIslemBasla, getLogGrupAdi(LogGrup.GunSonuIslemBasla), UyariTipi.Uygun, r.Id.ToString() + " Id li Rezervasyona Posting Yapıldı.");
				}
				else
				{
					postingYapilamayanAdet++;
					gridAciklamaGonder(getKontrol2, postingYapilamayanAdet.ToString() + " Adet Odaya Posting Yapılamadı.", UyariTipi.Hata, "Tıklayınız...");
					getKontrol2.ReznoList.Add(r.Id);
					GunlukLogYaz(LogGrup.GunSonuIslemBasla, getLogGrupAdi(LogGrup.GunSonuIslemBasla), UyariTipi.Hata, r.Id.ToString() + " Id li Rezervasyona Posting YAPILAMADI!");
				}
			}
		}
		/// <summary>
		/// Runs two cleanup passes on hrk through raw SQL and logs each change under GunSonuBakim.
		/// Any exception is logged with the Uygun state and stops the remaining rows, leaving the
		/// row at İşlem Yapılıyor.
		/// </summary>
		private void PostingBakimgYap()
		{
			try
			{
				KontrolEkle(KontrolTipi.GunSonuBakim, "Folio Kontrol Islemleri", resimVer("Info_16x16"));

				var getKontrol = ListeKont.Where(s => s.KontrolTipi == KontrolTipi.GunSonuBakim).FirstOrDefault();
				gridAciklamaGonder(getKontrol, "İşlem Yapılıyor.", UyariTipi.Uygun);
				// Finds folio and date pairs, from the working date on, that have more than one
				// non-deleted islemkaynaktipi 2 movement whose folioid equals kaynakfolioid.
				string sql = $@"select folioid,tarih from 
				(select folioid,tarih, count(*) as sayi from hrk 
 				where folioid = kaynakfolioid and silinmis = false and islemkaynaktipi = 2 and tarih >= '{onbDate.ToString("yyyy-MM-dd")}'
				group by folioid, tarih) as dposting where sayi > 1 ";
				DataSet ds = bag.DataSetAl(sql);
				if (ds.Tables[0].Rows.Count > 0)
				{
					string _islem = "";
					int folioid = 0;
					DateTime tarih = new DateTime();
					int hrkid;
					for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
					{
						if (ds.Tables[0].Rows[i]["folioid"] != DBNull.Value)
							int.TryParse(ds.Tables[0].Rows[i]["folioid"].ToString(), out folioid);
						if (ds.Tables[0].Rows[i]["tarih"] != DBNull.Value)
							DateTime.TryParse(ds.Tables[0].Rows[i]["tarih"].ToString(), out tarih);
						if (folioid == 0)
							continue;

						// Takes the earliest movement by guncellemetarihi and marks only that one
						// deleted, so each run removes one row per pair. Example: three such
						// movements for one folio on one date leave two after a run.
						object idDeger = bag.ObjectScalar($"select id from hrk where folioid  = {folioid} and tarih  = '{tarih.ToString("yyyy-MM-dd")}' and folioid = kaynakfolioid and silinmis = false and islemkaynaktipi = 2 order by guncellemetarihi limit 1");
						if (idDeger != null)
						{
							int.TryParse(idDeger.ToString(), out hrkid);
							if (hrkid == 0)
								continue;
							sql = $@"update hrk set silinmis = true where id = {hrkid}";
							// rt is the affected row count; anything other than 1 is logged as not
							// deleted, still with the Uygun state.
							int rt = bag.Exec(sql);
							_islem = "";
							if (rt == 1)
								_islem = hrkid.ToString() + " Id'li Hrk Ileri Kaydı Silinmise Alındı. Query:" + sql;
							else
								_islem = hrkid.ToString() + " Id'li Hrk Ileri Kaydı Silinmise Alınamadı. Query:" + sql;

							GunlukLogYaz(LogGrup.GunSonuBakim, getLogGrupAdi(LogGrup.GunSonuBakim), UyariTipi.Uygun, _islem);
						}
					}


				}

				// Second pass: non-deleted islemtipi 10 movements with a positive amount and no
				// bilbordid. They must be dated before the working date and on or after the fixed
				// start date, and their source folio's reservation must be neither deleted nor
				// status 9.
				sql = $@" select hrk.id from hrk 
 inner join folio on hrk.kaynakfolioid = folio.id 
 inner join rez on rez.id = folio.rezid 
 where hrk.islemtipi = 10 
 and rez.silinmis = false 
 and rez.status != 9 
 and hrk.silinmis = false 
 and hrk.bilbordid is null 
 and hrk.tarih < '{onbDate.ToString("yyyy-MM-dd")}' 
 and hrk.tutar > 0 
 and hrk.tarih >= '2023-01-01' ";
				ds = bag.DataSetAl(sql);

				if (ds.Tables[0].Rows.Count > 0)
				{
					string _islem = "";
					int geridegilblibilhrkid = 0;


					for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
					{
						if (ds.Tables[0].Rows[i]["id"] != DBNull.Value)
							int.TryParse(ds.Tables[0].Rows[i]["id"].ToString(), out geridegilblibilhrkid);
						if (geridegilblibilhrkid == 0)
							continue;

						sql = $@"update hrk set silinmis = true where id = {geridegilblibilhrkid}";
						int rt = bag.Exec(sql);
						_islem = "";
						if (rt == 1)
							_islem = geridegilblibilhrkid.ToString() + " Id'li Hrk Geri Kaydı Silinmise Alındı. Query:" + sql;
						else
							_islem = geridegilblibilhrkid.ToString() + " Id'li Hrk Geri Kaydı Silinmise Alınamadı. Query:" + sql;

						GunlukLogYaz(LogGrup.GunSonuBakim, getLogGrupAdi(LogGrup.GunSonuBakim), UyariTipi.Uygun, _islem);


					}
				}
				gridAciklamaGonder(getKontrol, "İşlem Tamamlandı.", UyariTipi.Uygun);
			}
			catch (Exception ex)
			{
				GunlukLogYaz(LogGrup.GunSonuBakim, getLogGrupAdi(LogGrup.GunSonuBakim), UyariTipi.Uygun, "CATCH Hata " + ex.ToString());
			}
		}
		/// <summary>
		/// Starts posting cancellation on a background thread.
		/// </summary>
		private void BtnIptal_Click(object sender, EventArgs e)
		{
			ThreadStart ts = new ThreadStart(() => PostingIptal());
			Thread th = new Thread(ts);
			th.IsBackground = true;
			th.Priority = ThreadPriority.Highest;
			th.Start();
		}

		/// <summary>
		/// Shared static connection used for every raw SQL statement in this form, including those
		/// in KDVGuncelle.
		/// </summary>
		public static Velrevex.Data.Context.baglanti bag = Velrevex.Data.Context.baglanti.staticbag;
		/// <summary>
		/// After a confirmation whose default button is No, reverses postings for the same priced
		/// in-house reservations through Hrk.PostingYap with the iptal type. Success needs at least
		/// one reversal and no failures, so with no priced rooms the error message shows. The
		/// disabled buttons are not re-enabled here.
		/// </summary>
		public void PostingIptal()
		{
			string mesaj = onbDate.ToShortDateString() + " Tarihli Oda Posting Kayıtları İptal Edilecektir!\n" +
								 $"Devam Etmek Istiyor musunuz?";
			var messageResult = GenelStaticler.UserMessages.MesajVer(mesaj, RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Information, RenvivelMessageBoxDefaultButton.Button2);
			if (messageResult == DialogResultRenvivel.Yes)
			{
				btnGunKapat.Enabled = false;
				btnBasla.Enabled = false;
				btnPostingIptal.Enabled = false;
				int iptalYapilan = 0;
				int iptalYapilmayan = 0;
				KontrolEkle(KontrolTipi.PostingIptalEdilenOdalar, "Posting İptal Edilen Odalar", resimVer("Info_16x16"));
				KontrolEkle(KontrolTipi.PostingIptalEdilemeyenOdalar, "Posting İptal Edilemeyen Odalar", resimVer("Info_16x16"));
				var getKontrol = ListeKont.Where(s => s.KontrolTipi == KontrolTipi.PostingIptalEdilenOdalar).FirstOrDefault();
				var getKontrol2 = ListeKont.Where(s => s.KontrolTipi == KontrolTipi.PostingIptalEdilemeyenOdalar).FirstOrDefault();
				gridAciklamaGonder(getKontrol, " Posting İptal Edilen Oda Yok.", UyariTipi.Hata);
				gridAciklamaGonder(getKontrol2, " Posting İptal Edilemeyen Oda Yok.", UyariTipi.Uygun);
				getKontrol.ReznoList = new List<int>();
				getKontrol2.ReznoList = new List<int>();
				var val = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.inhouse);
				bool durum = false;
				foreach (SqlRezOrtak rez in val.Where(s => s.PostingFiyat > 0))
				{
					Rez r = Data.ReadWrite<Rez>(rez.RezId, Incler).Data;
					durum = Hrk.PostingYap(r, Interface.PostingTuru.iptal);
					if (durum)
					{
						iptalYapilan++;
						gridAciklamaGonder(getKontrol, iptalYapilan.ToString() + " Adet Odaya Posting İptal Edildi.", UyariTipi.Uygun, "Tıklayınız...");
						getKontrol.ReznoList.Add(r.Id);
						GunlukLogYaz(LogGrup.GunSonuIslemBasla, getLogGrupAdi(LogGrup.GunSonuPostingIptal), UyariTipi.Uygun, r.Id.ToString() + " Id li Rezervasyonun Postingi İptal Edildi.");
					}
					else
					{
						iptalYapilmayan++;
						gridAciklamaGonder(getKontrol2, iptalYapilmayan.ToString() + " Adet Odaya Posting İptal Edilemedi.", UyariTipi.Hata, "Tıklayınız...");
						getKontrol2.ReznoList.Add(r.Id);
						GunlukLogYaz(LogGrup.GunSonuIslemBasla, getLogGrupAdi(LogGrup.GunSonuPostingIptal), UyariTipi.Hata, r.Id.ToString() + " Id li Rezervasyonun Postingi İptal EDİLEMEDİ!");
					}

				}
				if (iptalYapilan > 0 && iptalYapilmayan == 0)
				{
					string mesaj2 = "Posting İptal İşlemi Tamamlandı";
					GunlukLogYaz(LogGrup.GunSonuPostingIptal, getLogGrupAdi(LogGrup.GunSonuPostingIptal), UyariTipi.Uygun, mesaj2);
					GenelStaticler.UserMessages.MesajVer(mesaj2);
				}
				else
				{
					string mesaj2 = "Posting İptal İşlemi Esnasında Hata Oluştu\n" +
										 "Lütfen Kontrol Ediniz";
					GunlukLogYaz(LogGrup.GunSonuPostingIptal, getLogGrupAdi(LogGrup.GunSonuPostingIptal), UyariTipi.Hata, mesaj2);
					GenelStaticler.UserMessages.MesajVer(mesaj2, RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
				}
			}




		}
		#endregion

		#region Inhouse Oda Kirlet
		/// <summary>
		/// Runs only when GunSonuKirliyeAlama is on and a CoutOda cleaning state is defined. It
		/// sets every in-house room from the snapshot to that state and logs each save as a success
		/// or failure.
		/// </summary>
		public void InhouseOdaKirlet()
		{

			if (EnumValues.GetParam<bool>(OnbParamTip.GunSonuKirliyeAlama) == false)
				return;
			var CoutOdaDurum = CoutOdaDurumu(TipOdaTemiz.CoutOda);
			if (CoutOdaDurum == 0)
				return;

			KontrolEkle(KontrolTipi.OdaDurumKontrol, "Oda Durumları Kontrol Ediliyor", resimVer("Info_16x16"), "Yapılıyor...");
			var getKontrol = ListeKont.Where(s => s.KontrolTipi == KontrolTipi.OdaDurumKontrol).FirstOrDefault();
			var val = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.inhouse);
			foreach (var r in val)
			{
				var o = Data.ReadWrite<Oda>(r.OdaId).Data;
				if (o != null)
				{
					o.OdaTemizId = CoutOdaDurum;
					IRenvivelParam _ap = new BasitParams();
					if (o.IKaydetRun(ref _ap))
					{
						string mesaj2 = o.Kodu + " Nolu Oda Kirliye Alındı.";
						GunlukLogYaz(LogGrup.GunuKapatveTarihDegistir, getLogGrupAdi(LogGrup.GunuKapatveTarihDegistir), UyariTipi.Uygun, mesaj2);
					}
					else
					{
						string mesaj2 = o.Kodu + " Nolu Oda Kirliye ALINAMADI!";
						GunlukLogYaz(LogGrup.GunuKapatveTarihDegistir, getLogGrupAdi(LogGrup.GunuKapatveTarihDegistir), UyariTipi.Hata, mesaj2);
					}
				}

			}
			gridAciklamaGonder(getKontrol, "Oda Durumları Kontrol Edildi.", UyariTipi.Uygun);

		}
		#endregion

		#region Inhouse Doluya Alma
		/// <summary>
		/// Runs only when ResPostSonrasiOdaDoldur is non-zero and a DolularaGit cleaning state is
		/// defined. Rooms whose state already equals the parameter value are skipped; the others
		/// are set to the DolularaGit state and saved. Since it runs after InhouseOdaKirlet, it
		/// overrides the dirty state set there.
		/// </summary>
		public void InhouseOdaDoluYap()
		{
			var pdolu = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.ResPostSonrasiOdaDoldur).FirstOrDefault();
			if (pdolu == null)
				return;
			if (Convert.ToInt32(pdolu.Deger) == 0)
				return;
			var CoutOdaDoluDurum = CoutOdaDurumu(TipOdaTemiz.DolularaGit);
			if (CoutOdaDoluDurum == 0)
				return;

			KontrolEkle(KontrolTipi.DoluOdaDurumKontrol, "Dolu Oda Durumları Kontrol Ediliyor", resimVer("Info_16x16"), "Yapılıyor...");
			var getKontrol = ListeKont.Where(s => s.KontrolTipi == KontrolTipi.DoluOdaDurumKontrol).FirstOrDefault();
			var val = SQLRezIslemler.getRezOrtakListFiltre(getSqlRezList, SQLRezIslemler.ListeTipi.inhouse);
			foreach (var r in val)
			{
				var o = Data.ReadWrite<Oda>(r.OdaId).Data;
				if (o != null)
				{
					if (o.OdaTemizId == Convert.ToInt32(pdolu.Deger))
						continue;
					// The state id is looked up again for each room rather than reusing
					// CoutOdaDoluDurum.
					o.OdaTemizId = CoutOdaDurumu(TipOdaTemiz.DolularaGit);
					IRenvivelParam _ap = new BasitParams();
					if (o.IKaydetRun(ref _ap))
					{
						string mesaj2 = o.Kodu + " Nolu Oda Doluya Alındı.";
						GunlukLogYaz(LogGrup.GunuKapatveTarihDegistir, getLogGrupAdi(LogGrup.GunuKapatveTarihDegistir), UyariTipi.Uygun, mesaj2);
					}
					else
					{
						string mesaj2 = o.Kodu + " Nolu Oda Doluya ALINAMADI!";
						GunlukLogYaz(LogGrup.GunuKapatveTarihDegistir, getLogGrupAdi(LogGrup.GunuKapatveTarihDegistir), UyariTipi.Hata, mesaj2);
					}
				}

			}
			gridAciklamaGonder(getKontrol, "Dolu Oda Durumları Kontrol Edildi.", UyariTipi.Uygun);

		}
		#endregion

		#region Otomatik Proforma Mail
		/// <summary>
		/// Runs only with the automatic proforma switch on. The row is marked done once
		/// ProformaGonder returns, and an exception from it is not caught here.
		/// </summary>
		public void OtoProformaGonder()
		{
			if (otoProforma == false)
				return;
			KontrolEkle(KontrolTipi.OtoProformaMail, "Oto Proforma Mail Kontrol Ediliyor", resimVer("Info_16x16"), "Yapılıyor...");
			var getKontrol = ListeKont.Where(s => s.KontrolTipi == KontrolTipi.OtoProformaMail).FirstOrDefault();
			OtoProformaServisi otoProformaServ = new OtoProformaServisi();
			otoProformaServ.ProformaGonder();
			gridAciklamaGonder(getKontrol, "Oto Proforma Mail İşlemi Tamamlandı.", UyariTipi.Uygun);
		}
		#endregion

		#region Otomatik Odeme Hatirlatma Gonder
		/// <summary>
		/// Same pattern for payment-reminder mails.
		/// </summary>
		public void OtoOdemeHatirlatma()
		{
			if (otoOdemeMail == false)
				return;
			KontrolEkle(KontrolTipi.OtoOdemeHatirlatma, "Ödeme Hatırlatma Mail Kontrol Ediliyor", resimVer("Info_16x16"), "Yapılıyor...");
			var getKontrol = ListeKont.Where(s => s.KontrolTipi == KontrolTipi.OtoOdemeHatirlatma).FirstOrDefault();
			OdemeHatirlatmaServisi odemeHatServ = new OdemeHatirlatmaServisi();
			odemeHatServ.OdemeHatirlatma();
			gridAciklamaGonder(getKontrol, "Ödeme Hatırlatma Mail İşlemi Tamamlandı.", UyariTipi.Uygun);

		}
		#endregion

		#region Otomatik UpgradeMailGonder
		/// <summary>
		/// Same pattern for upgrade mails.
		/// </summary>
		public void OtoUpgradeGonder()
		{
			if (otoUpgradeMail == false)
				return;
			KontrolEkle(KontrolTipi.OtoUpgradeMail, "Oto Upgrade Mail Kontrol Ediliyor", resimVer("Info_16x16"), "Yapılıyor...");
			var getKontrol = ListeKont.Where(s => s.KontrolTipi == KontrolTipi.OtoUpgradeMail).FirstOrDefault();
			OtoUpgradeServisi upgradeservs = new OtoUpgradeServisi();
			upgradeservs.UpgradeMailGonder();
			gridAciklamaGonder(getKontrol, "Oto Upgrade Mail İşlemi Tamamlandı.", UyariTipi.Uygun);

		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns the id of the first non-deleted cleaning state of the given type, or 0 after an
		/// error dialog when none is defined; callers treat 0 as a signal to skip their step. The
		/// dialog text names the dirty-room code even for other types.
		/// </summary>
		private int CoutOdaDurumu(TipOdaTemiz tipOdaTemiz)
		{
			var coutDurum = Data.ReadRam<OdaTemiz>(x => x.Silinmis == false && x.Temiz == tipOdaTemiz).FirstOrDefault();
			if (coutDurum == null)
			{
				GenelStaticler.UserMessages.MesajVer("Kirli Oda Kodu Tanımsız. Lütfen Kontrol Ediniz!", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
				return 0;
			}
			return coutDurum.Id;
		}


		#endregion
	}
}
