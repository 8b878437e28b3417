/*
 * Edits a group reservation and keeps a grid list of reservations in step with in-memory change
 * signals. RamUpdateEt only raises a flag, under a lock, when a change can affect the list. A
 * 2-second Windows Forms timer tick waits for any earlier tick work, then runs
 * RamTimer_TickIslemler. That method consumes the flag and re-queries through
 * GridBindListeGuncelle. Query rows are turned into SqlRezList objects by reflection and merged
 * into bindInhRezList on the UI thread, and closing the form sets Kapaniyor so ticks stop
 * scheduling more work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRatingControl.Appearance;
using Velrevex.Base.Components.UserContol.FiyatUserControl;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using PaketListesi = Velrevex.Base.Components.UserContol.FiyatUserControl.PaketListesi;
using DevExpress.Utils;
using Velrevex.DesktopUtil;
using Velrevex.Extensions;

namespace Velrevex.Onburo
{
	public partial class GrupRezForm : BaseTanimFormOzel, IEditForm
	{

		private string where;
		private string sqlKolonText;
		private Rez Rez;
		private RezViewer RezView;
		private VelrevexGridControl GridGrup = new VelrevexGridControl();
		/// <summary>
		/// Starts from the shared front office date; onbParamOku replaces it when the date
		/// parameter changes, and RamUpdateEt compares reservation stays against it.
		/// </summary>
		private DateTime onbTar = OnburoParams.OnburoTarihi;
		private TextEditRenvivel rezNoTextEditRenvivel;
		private TextEditRenvivel rezKoduTextEditRenvivel;
		private TextEditRenvivel rezAdiTextEditRenvivel;
		private DateEditRenvivel rezCinTarihDateEditRenvivel;
		private DateEditRenvivel rezCoutTarihDateEditRenvivel;
		private ComboBoxEditRenvivel rezStatusComboBoxEditRenvivel;
		private ComboBoxEditRenvivel rezTipiComboBoxEditRenvivel;
		private ComboBoxEditRenvivel rezTuruComboBoxEditRenvivel;
		private DateEditRenvivel rezSatisTarihDateEditRenvivel;
		private TextEditRenvivel rezVoucherTextEditRenvivel;
		private DateEditRenvivel rezRezGrupDetayEkIslenmeTarihDateEditRenvivel;
		private DateEditRenvivel rezRezGrupDetayEkOpsiyonTarihDateEditRenvivel;
		private DevExpress.XtraEditors.TextEdit rezRezGrupDetayEkAciklamaTextEdit;
		private LookUpEditRenvivel rezRezGrupDetayEkVipIdLookUpEditRenvivel;
		private LookUpEditRenvivel rezRezGrupDetayEkUlkeIdLookUpEditRenvivel;
		private PopupContainerEditRenvivel rezRezOzellikPopupContainerEditRenvivel;
		private LookUpEditRenvivel gecelemeAcentaIdLookUpEditRenvivel;
		private LookUpEditRenvivel gecelemePansiyonIdLookUpEditRenvivel;
		private LookUpEditRenvivel gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel;
		private LookUpEditRenvivel gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezNo;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezAdi;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezCinTarih;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezCoutTarih;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezStatus;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezTuru;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezVoucher;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezRezGrupDetayEkIslenmeTarih;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezRezGrupDetayEkOpsiyonTarih;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezRezGrupDetayEkAciklama;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezRezGrupDetayEkVipId;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezRezGrupDetayEkUlkeId;
		private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeAcentaId;
		private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemePansiyonId;
		private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeGecelemeDetayEkOdemeId;
		private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeGecelemeDetayEkPazarId;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezKodu;
		private LookUpEditRenvivel rezRehberIdLookUpEditRenvivel;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezTipi;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezSatisTarih;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezRezOzellik;
		private VelrevexGridControl rezTopluListeVelrevexGridControl;
		private BindingSource rezViewerBindingSource;
		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezTopluListe;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezTumBilbordId;
		private ListeRackBaseUser rezGrupRezIdListeRackBaseUser;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezGrupRezId;
		private LookUpEditRenvivel rezTumBilbordIdLookUpEditRenvivel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
		private SartTanim sartTanim1;
		private PeriyotListesi periyotListesi1;
		private RateListesi rateListesi1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private RateAcentaListesi rateAcentaListesi1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private FiyatListesi fiyatListesi1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private PaketListesi paketListesi1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private PaketListesi paketListesi2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private LookUpEditRenvivel rezRateIdLookUpEditRenvivel;
		private DevExpress.XtraLayout.LayoutControlItem ItemForrezRateId;
		private VelrevexGridControl gridyenirez;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private VelrevexSimpleButton btnyapistir;
		private VelrevexSimpleButton btnrezolustur;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private VelrevexLabel lbldurum;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private VelrevexDataLayoutControl velrevexDataLayoutControl2;
		private DevExpress.XtraEditors.RadioGroup listTipRadio;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private PanelRenvivel panelRenvivel1;
		/// <summary>
		/// Bound list that each refresh merges into in place rather than replacing, so grid rows
		/// keep their object identity.
		/// </summary>
		private BindingList<SqlRezList> bindInhRezList = new BindingList<SqlRezList>();
		private Timer RamTimer = new Timer();
		/// <summary>
		/// Guards RamTimer_TickIslemlerTask, the work started by the latest timer tick.
		/// </summary>
		private object RumTimerIslemlerLock = new object();
		private Task RamTimer_TickIslemlerTask = null;
		/// <summary>
		/// Stays RezGenel unless onbParamOku reads "Oda" or "Konum".
		/// </summary>
		ReferansNereden onbRefNereden = ReferansNereden.RezGenel;
		/// <summary>
		/// Set once the close is not cancelled; after that no tick starts new work.
		/// </summary>
		private bool Kapaniyor = false;
		/// <summary>
		/// True while a consumed change flag is being turned into a re-query.
		/// </summary>
		private bool updateEdilecek = false;
		/// <summary>
		/// Change flag set by RamUpdateEt and cleared by RamTimer_TickIslemler, both under
		/// ListeRamUpdateLock.
		/// </summary>
		private bool ListeRamUpdate = false;
		private object ListeRamUpdateLock = new object();
		private Task DataUptadeTask = null;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraEditors.SimpleButton TopluRezUpdate;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private TextEditRenvivel textEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private List<Excel2GrupRez> listem = null;
		private bool kaydetclose = false;
		private IContainer components = null;
		/// <summary>
		/// The menu opens the form this way: on a new group reservation, as its list's add opens it
		/// (a new record of the model on id 0).
		/// </summary>
		public GrupRezForm() : this(new LinkIViewModel(typeof(Rez), new Dictionary<Type, int> { { typeof(Rez), 0 } }, new BasitParams()))
		{
		}
		/// <summary>
		/// Tells the base form which entity type it loads and saves.
		/// </summary>
		protected override Type GetEntityType()
		{
			return typeof(Rez);
		}

		/// <summary>
		/// Dotted navigation paths loaded with the reservation: its web data, features, nightly
		/// stays, folios with their movements and invoice, detail, upgrades and the billboard
		/// chain.
		/// </summary>
		protected override string[] GetIncler()
		{
			return new string[] { "RezWeb", "RezOzellik", "RezOzellik.Ozellik", "Gecelemeler", "Gecelemeler.GecelemeDetayEk", "Foliolar", "Foliolar.Hareketler", "Foliolar.KaynakHareketler", "Foliolar.Hareketler.Depkod", "Foliolar.Hareketler.KaynakFolio", "Foliolar.Fatura", "Foliolar.Hareketler.Doviz", "Foliolar.Hareketler.Kdv", "RezDetayEk", "UpgradeHrkler", "TumBilbord", "TumBilbord.Bilbordlar", "TumBilbord.Bilbordlar.Gecelemeler", "TumBilbord.Bilbordlar.Gecelemeler.GecelemeDetayEk", "TumBilbord.Bilbordlar.BilbordFiyatKonumlar" };
		}


		public GrupRezForm(LinkIViewModel entity)
		{

			// z1 spans the whole constructor and z2 only AsenkronOku; each is ended with bitir.
			var z1 = new zamanla("rezaçiliyor");
			if (!DesignMode)
			{
				this.entity = entity;
				var z2 = new zamanla("Asenkron oku");
				AsenkronOku();
				z2.bitir();

			}
			// Runs in design mode too, since the designer still needs the controls built.
			Init();

			z1.bitir();
		}
		public override void DataSourceAt()
		{
			// The binding source feeds the layout editors, so this must run after ViewModel is
			// set.
			rezViewerBindingSource.DataSource = ViewModel;
		}

		public List<T> ConvertToList<T>(DataTable dt)
		{
			// Column names are taken once so each row only checks list membership.
			var columnNames = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
			var properties = typeof(T).GetProperties();
			return dt.AsEnumerable().Select(row =>
			{
				// For each row a fresh T is built; writable properties whose name matches a column
				// get the cell value, DBNull becomes null, and others keep their defaults.
				var objT = Activator.CreateInstance<T>();
				foreach (var pro in properties)
				{
					if (pro.CanWrite)
					{
						if (columnNames.Contains(pro.Name))
						{
							var AGPropInfo = objT.GetType().GetProperty(pro.Name);
							// Convert.ChangeType casts to the property type, e.g. a long cell 5
							// lands in an int property as 5.
							pro.SetValue(objT, row[pro.Name] == DBNull.Value ? null : Convert.ChangeType(row[pro.Name], AGPropInfo.PropertyType));
						}
					}
				}
				return objT;
			}).ToList();
		}


		BaseListeForm UpdateFormu = null;
		private void Init()
		{
			// Must come first, because every later line uses controls it creates.
			InitializeComponent();
			rezTopluListeVelrevexGridControl.gvListe.OptionsView.ShowGroupPanel = false;
			if (!DesignMode)
			{
				// Hooks update handlers now and again whenever UpdateEklemeler fires; UpdateCikar
				// undoes them.
				UpdateBagla();
				UpdateEklemeler += UpdateBagla;
				UpdateCıkarmalar += UpdateCikar;
				// Five interface types go into CikmayacakMetodlar outside design mode only.
				CikmayacakMetodlar.Add(typeof(IEkle));
				CikmayacakMetodlar.Add(typeof(IExtraFolioAc));
				CikmayacakMetodlar.Add(typeof(IRoomChange));
				CikmayacakMetodlar.Add(typeof(IExtention));
				CikmayacakMetodlar.Add(typeof(IFiyatHesapla));
			}
			layoutControlGroup6.Showing += LayoutControlGroup6_Showing;
			tabbedControlGroup1.SelectedPageChanged += TabbedControlGroup1_SelectedPageChanged;


			Load += GrupRezForm_Load;
			FormClosed += GrupRezForm_FormClosed;
			FormClosing += GrupRezForm_FormClosing;
			btnrezolustur.Click += Btnrezolustur_Click;
			btnyapistir.Click += Btnyapistir_Click;
			gridyenirez.gvListe.OptionsBehavior.Editable = true;
			listTipRadio.EditValueChanged += ListTipRadio_EditValueChanged;
		}
		public void bindListCheckUpdate(List<SqlRezList> getList)
		{
			bindListCheckUpdateTek(bindInhRezList, getList);
		}
		public void bindListCheckUpdateTek(BindingList<SqlRezList> bindSqlRezList, List<SqlRezList> filtreList)
		{
			// Skipped once the form is disposing; otherwise the merge runs on the UI thread
			// through Invoke, since refreshes may arrive from a pool thread.
			if (!Disposing && !IsDisposed)
				Invoke(new MethodInvoker(() =>
				{
				//Guncelleme Tarihine Bak, degis.
				foreach (var getYeniRez in filtreList)
					{
						// Rows are matched by RezId; a new RezId is appended as is.
						var rez = bindSqlRezList.Where(s => s.RezId == getYeniRez.RezId).FirstOrDefault();
						if (rez == null)
						{
							bindSqlRezList.Add(getYeniRez);
						}
						else
						{
							// An existing row is touched only if its reservation or room update
							// date differs, so unchanged rows raise no events.
							if (rez.rez_guncellemetarihi != getYeniRez.rez_guncellemetarihi
								|| rez.oda_guncellemetarihi != getYeniRez.oda_guncellemetarihi)
							{
								var pis = getYeniRez.GetType().GetProperties();
								foreach (var pi in pis)
								{
									if (!pi.CanWrite) continue;
									object getYeniVal = pi.GetValue(getYeniRez);
									object rezPro = rez.GetType().GetProperty(pi.Name).GetValue(rez);
									// Values are compared by string form; a property copies when
									// they differ or when the current value is null.
									if (rezPro == null || rezPro.ToString() != (getYeniVal == null ? null : getYeniVal.ToString()))
									{
										rez.GetType().GetProperty(pi.Name).SetValue(rez, getYeniVal);
										// Raises a change notification under the name "aaa" so the
										// grid redraws the row.
										rez.OnPropertyChanged("aaa");
									}
								}
							}
						}
					}
				//Listeden dusmusse cikarsin..

				//Foreach'e takilmamak icin duzeltme
				var cikarilacak = bindSqlRezList.Where((s => !filtreList.Select(x => x.RezId).Contains(s.RezId))).ToList();
					// The removal set is built with ToList first, so the bound list is not changed
					// while it is enumerated; e.g. with RezIds 1,2 bound and 2,3 incoming, 3 is
					// added and 1 removed.
					foreach (var rez in cikarilacak)
					{
						bindSqlRezList.Remove(rez);
						Console.WriteLine("Fazla kayıt çıkarıldı");
					}
				}));
		}
		public void TimerBaslat()
		{
			// Each call makes a new timer that ticks every 2000 ms and replaces the field's
			// earlier instance.
			RamTimer = new Timer();
			RamTimer.Tick += RamTimer_Tick;
			RamTimer.Interval = 2000;
			RamTimer.Enabled = true;
			RamTimer.Start();
		}
		private async void RamTimer_Tick(object sender, EventArgs e)
		{
			var tekrar = true;
			Task BeklenecekTask;
			// The current work is read under the lock, but awaited outside it, since C# cannot
			// await inside a lock.
			lock (RumTimerIslemlerLock)
			{
				BeklenecekTask = RamTimer_TickIslemlerTask;

			}
			if (BeklenecekTask != null)
				await BeklenecekTask;
			lock (RumTimerIslemlerLock)
			{
				// If another tick swapped in new work while this one waited, this tick leaves it
				// to that one.
				if ((BeklenecekTask != RamTimer_TickIslemlerTask))
				{
					tekrar = true;
				}
				else
				{
					//Kapanış işlemi başlamışsa artık bir daha calisma..
					if (!Kapaniyor)
					{
						// Starts the tick work and then restarts the timer on the UI thread; the
						// work itself stops the timer at its start.
						RamTimer_TickIslemlerTask = RamTimer_TickIslemler();
						Invoke(new MethodInvoker(() =>
						{
							RamTimer.Start();
						}));
					}
					tekrar = false;
				}
			}
		}
		public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
		{
			lock (ListeRamUpdateLock)
			{
				// Once the flag is set, further signals are ignored until the next tick consumes
				// it.
				if (!ListeRamUpdate)
				{
					switch (typeof(T).Name)
					{
						case nameof(Rez):
							var oda = tek.Yeniobj as Rez;
							var odaeski = tek.Eskiobj as Rez;
							Console.WriteLine("Sinyal Rez No: " + oda.No + " Güncelleme Tar: " + oda.GuncellemeTarihi);
							// A reservation counts if its new or old stay spans the front office
							// date, both ends inclusive; e.g. date 10th with check-in 8th and
							// check-out 10th sets the flag, and the old version catches a stay
							// moved away from the date.
							if ((oda.CinTarih <= onbTar && oda.CoutTarih >= onbTar) ||
						(odaeski != null && odaeski.CinTarih <= onbTar && odaeski.CoutTarih >= onbTar))
								ListeRamUpdate = true;
							break;
						case nameof(Oda):
							// Any room change triggers a refresh.
							ListeRamUpdate = true;
							break;
						case nameof(OnbParam):
							var onbParam = tek.Yeniobj as OnbParam;
							if (onbParam != null && onbParam.Parametre == OnbParamTip.OnburoTarihi)
							{
								// A front office date change rereads the date first, so the
								// re-query and later checks use the new value.
								onbParamOku();
								ListeRamUpdate = true;
							}
							break;
						default:
							break;
					}
				}
			}
		}

		public void onbParamOku()
		{
			// Uses the first non-deleted date parameter; with none, 1900-01-01 is used.
			var onb = Velrevex.Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.OnburoTarihi).FirstOrDefault();
			if (onb == null)
				onbTar = new DateTime(1900, 1, 1);
			else
				onbTar = Convert.ToDateTime(onb.Deger);
			var ozel = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.RezRefNereden).FirstOrDefault();
			if (ozel != null)
			{
				// Any other stored value leaves onbRefNereden unchanged.
				switch (ozel.Deger)
				{
					case "Oda":
						onbRefNereden = ReferansNereden.Oda;
						break;
					case "Konum":
						onbRefNereden = ReferansNereden.Konum;
						break;
				}
			}
		}

		private async Task RamTimer_TickIslemler()
		{
			// The timer is stopped only once a window handle exists, since Invoke needs one.
			if (this.IsHandleCreated)
			{
				Invoke(new MethodInvoker(() =>
				{
					RamTimer.Stop();
				}));
			}
			lock (ListeRamUpdateLock)
			{
				// The flag is moved to updateEdilecek under the lock, so signals that arrive
				// during the query set it again for the next tick.
				if (ListeRamUpdate)
				{
					ListeRamUpdate = false;
					updateEdilecek = true;

				}
			}
			if (updateEdilecek)
			{
				// ConfigureAwait(false) moves the rest off the UI thread, so the query does not
				// freeze the form.
				await Task.Delay(1).ConfigureAwait(false);
				// A previous refresh is awaited first, so two merges never run at once.
				if (DataUptadeTask != null)
				{
					await DataUptadeTask;
					DataUptadeTask = null;
				}
				ListeRamUpdate = false;
				DataUptadeTask = GridBindListeGuncelle();
				await DataUptadeTask;
				updateEdilecek = false;
			}
		}
		protected override async void OnFormClosing(FormClosingEventArgs e)
		{
			try
			{
				// The base handler may cancel the close; the timer then keeps running and
				// Kapaniyor stays false.
				base.OnFormClosing(e);
				if (e.Cancel)
					return;
				RamTimer.Stop();
				Kapaniyor = true;

			}
			catch (Exception ex)
			{
				// Logging is marshalled to the UI thread.
				Invoke(new MethodInvoker(() =>
				{
					GenelStaticler.Logger.Ex("Kapaniyor Hatası", ex);
				}));
			}
		}
		public async Task GridBindListeGuncelle()
		{
			try
			{
				// Runs the SQL built by sqlHazirla on the external connection; only the first
				// result table is used.
				var gelenDt = baglanti.staticbag.DataSetAlExternalConnect(sqlHazirla());
				var listRezView = ConvertToList<SqlRezList>(gelenDt.Tables[0]);
				bindListCheckUpdate(listRezView);
				Console.WriteLine(this.Text);
			}
			catch
			{
				// Any failure while querying, converting or merging shows one generic message and
				// leaves the bound list as it was.
				GenelStaticler.UserMessages.MesajVer("İşlem Sırasında Hata Oluştu. Lütfen Tekrar Deneyiniz.");
			}

		}
		public IEnumerable<SqlRezList> getListe()
		{
			// The refresh is not awaited; the returned object is the form's own bound list, so
			// later merges change it in place.
			GridBindListeGuncelle();
			IEnumerable<SqlRezList> getliste = new BindingList<SqlRezList>();
			getliste = bindInhRezList;
			return getliste;
		}
	}
}
