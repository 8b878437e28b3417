/*
 * Edits a single invoice (Fatura) and its rows through controls bound to faturaBindingSource. The
 * invoice date is compared with the e-invoice switch date to decide between paper and electronic.
 * For electronic invoices, EfaturaEarsivCheck asks the accounting service whether the tax or ID
 * number belongs to an e-invoice or e-archive user, and SeriNoAl then picks a matching series and
 * number. Any row property change recomputes that row, and SagEkranBas redraws the totals.
 * OnKaydet validates address and tax data, adjusts entity states, checks the series and saves. It
 * then prints a paper invoice and/or sends the invoice through Entegrasyon/FaturaGonder.
 * FrmFatura_Load must run after a constructor has set baseentity and Nereden.
 */
using Velrevex.Base.Components;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Velrevex.Base.Components.UserContol;
using DevExpress.XtraEditors;
using System.Collections;
using System.Threading.Tasks;
using Velrevex.Muhasebe;
using Velrevex.Data.Context;
using static Velrevex.Interface.Data;

namespace Velrevex.Onburo {
    using Data = Velrevex.Interface.Data;
	public partial class FrmFatura : BaseTanimFormOzel, IRenvivelParam, IEditForm {

		/// <summary>
		/// Set by the constructor that built the form. Foturacidan makes Load call Yukleme with the
		/// stored link and makes a successful save close the form.
		/// </summary>
		public enum CallingFrom {
			Foturacidan=1,
			Menuden=2,
			Belirsiz=0
		}

		/// <summary>
		/// Recomputed by SagEkranBas from non-deleted rows. Each total is set to 0 before summing,
		/// so the later .Value reads do not meet null.
		/// </summary>
		public double? NetToplam;
		public double? KvTutar;
		public double? MatrahToplam;
		public double? KdvToplam;
		public double? TevkifatToplam;
		public double? GenelToplam;

		bool _Elektronik = false;
		/// <summary>
		/// Enables the number box only for electronic invoices. The paper branch runs only once
		/// AfterLoad is true. During construction a false value falls to the else branch, which
		/// hides the paper-type and copy items.
		/// </summary>
		public bool Elektronik { 
			get { return _Elektronik; }
			set { 
				_Elektronik = value;
				NoTextEditRenvivel.Enabled = _Elektronik;
				if (!_Elektronik && AfterLoad) {
					// Paper invoices take their number from the first active paper-sourced series,
					// computed for the invoice date.
					SeriNoAl(EnumFaturaOnburoTipi.FaturaToplu, EnumFaturaSeriKaynak.Tanimlardan, true, false);
					layoutcontrolkagit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					layoutcontrolkopya.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					layoutcontrolkopya.Enabled = false;
					comboform.SelectedIndex = 0;
					// Matches comboform_SelectedIndexChanged: continuous form (index 0) always
					// means 3 copies with the copy spinner disabled.
					textEditkopya.EditValue = 3;
					layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				} else {
					layoutcontrolkagit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					layoutcontrolkopya.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
			}
		}
		/// <summary>
		/// Set true in Yukleme and again at the end of Load. Before that, the Elektronik setter
		/// never fetches a paper series.
		/// </summary>
		public bool AfterLoad = false;
		public List<Ozellik> ozellik = new List<Ozellik>();
		/// <summary>
		/// These three come from parameters and per-user permissions in FrmFatura_Load.
		/// BaglantiVarsayilanId is used only if it matches an Id in ozellik.
		/// </summary>
		public bool BaglantiCoklu = false;
		public bool BaglantiDegistirebilir = false;
		public int? BaglantiVarsayilanId = 0;

		/// <summary>
		/// Invoices dated on or after this value are electronic. The comparison is repeated in
		/// Yukleme, the menu constructor, date validation and SonFaturaSeriKontroller.
		/// </summary>
		DateTime EfaturaGecisTarihi = EnumValues.GetParam<DateTime>(OnbParamTip.OnburoEFaturaGecisTarihi);

		/// <summary>
		/// Series code chosen for e-archive when SeriNoAl is called with varsayilan true.
		/// </summary>
		string VarsayilanEarsivSerisi = EnumValues.GetParam<string>(OnbParamTip.VarsayilanEarsivSerisi);

		/// <summary>
		/// When non-empty, a printed paper invoice is also sent on through KayitSonuFaturaIslemleri
		/// after saving.
		/// </summary>
		string XbisIp = EnumValues.GetParam<string>(OnbParamTip.OnburoXbisIp);
		public CallingFrom Nereden = CallingFrom.Belirsiz;
		/// <summary>
		/// Result of the latest EfaturaEarsivCheck. It is reset to belirsiz on every call and stays
		/// there for paper invoices or an empty tax number.
		/// </summary>
		public FaturaETipi EarsivEfatura = FaturaETipi.belirsiz;
		public OnburoFaturalastirmaTip OnburoFaturasiNasilOlsun = OnburoFaturalastirmaTip.KagidaBas;
		/// <summary>
		/// Copied from the address popup. When true, a successful save marks every email record of
		/// the customer as deleted.
		/// </summary>
		public bool mailkaydetFatura = false;

		/// <summary>
		/// Set only after a successful save of a form opened from a LinkFatura, just before the
		/// form closes.
		/// </summary>
		public bool FormKaydedildimi = false;
		SplashScreenManager bekle = new SplashScreenManager(Form.ActiveForm, typeof(BekleForm), true, true);
		public FrmFatura() {
			InitializeComponent();
			SetCikmayacakMetodlar();

		}
		/// <summary>
		/// Every constructor calls this right after InitializeComponent, adding three invoice
		/// interface types to the base form's CikmayacakMetodlar list.
		/// </summary>
		public void SetCikmayacakMetodlar() {
			CikmayacakMetodlar.Add(typeof(IFaturaKullanimAc));
			CikmayacakMetodlar.Add(typeof(IFaturaIptal));
			CikmayacakMetodlar.Add(typeof(IFaturaGoruntule));
		}
		/// <summary>
		/// Cell editing stays off while the new-item row sits at the bottom. ValidateRow accepts
		/// every row, and InitNewRow numbers the added row.
		/// </summary>
		private void SetGridEvents() {

			FatSiraGrid.gvListe.ValidateRow += GvListe_ValidateRow;
			FatSiraGrid.gvListe.InvalidRowException += GvListe_InvalidRowException;
			FatSiraGrid.gvListe.InitNewRow += GvListe_InitNewRow;
			FatSiraGrid.gvListe.OptionsBehavior.Editable = false;
			FatSiraGrid.gvListe.OptionsView.ShowFooter = true;
			FatSiraGrid.gvListe.OptionsNavigation.EnterMoveNextColumn = true;
			FatSiraGrid.gvListe.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
			FatSiraGrid.gvListe.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;


		}
		/// <summary>
		/// Requires at least one invoice in GelenFaturalar, since the first one becomes baseentity.
		/// The link is kept so Load can pass it to Yukleme.
		/// </summary>
		public FrmFatura(Velrevex.Data.Model.Ortak.LinkFatura _gelen) {
			Nereden = CallingFrom.Foturacidan;
			InitializeComponent();
			SetCikmayacakMetodlar();
			if (!this.DesignMode)
				baseentity = _gelen.GelenFaturalar[0];
			SetGridEvents();
			linktengelen = _gelen;


		}


		LinkFatura linktengelen;

		/// <summary>
		/// AfterLoad is set first, so a paper date makes the Elektronik setter fetch a series and
		/// show the paper options. The copy count of 1 set next overwrites the 3 the setter just
		/// wrote.
		/// </summary>
		public void Yukleme(LinkFatura _gelen) {
			AfterLoad = true;

			Elektronik = ((Fatura)(object)baseentity).Tarih >= EfaturaGecisTarihi ? true : false;

			textEditkopya.EditValue = 1;
			if (Elektronik == false) {
				SeriNoAl(EnumFaturaOnburoTipi.FaturaToplu, EnumFaturaSeriKaynak.Tanimlardan, true, false);
			}
			AlternatifAdreslerPopUpContainerFaturaMusteri.Properties.GetSeciliAdres += Properties_GetSeciliAdres;
			AlternatifAdreslerPopUpContainerFaturaMusteri.Properties.CustomDisplayText += Properties_CustomDisplayText;
			// MusteriId.Value throws if the first invoice has no customer id. The popup starts
			// with that customer selected from the alternate address list.
			FaturaMusteriLink adresParam = new FaturaMusteriLink() {
				MusteriListesi = (List<Musteri>)_gelen.GelenFaturalar.FirstOrDefault().AlternatifAdresler,
				SeciliMusteri = _gelen.GelenFaturalar.FirstOrDefault().MusteriId.Value
			};
			AlternatifAdreslerPopUpContainerFaturaMusteri.Properties.EditValue = adresParam;

			// With no address id and alternate addresses present, the first non-deleted corporate
			// record of the first alternate customer is tried. If it has an AdresId, that id is
			// used; otherwise a Kurumsal is built from the guest's accommodation record.
			if (_gelen.GelenFaturalar.FirstOrDefault().AdresId == 0) {
				if (_gelen.GelenFaturalar.FirstOrDefault().AlternatifAdresler != null) {

					var kurumlar = _gelen.GelenFaturalar.FirstOrDefault().AlternatifAdresler.FirstOrDefault()
									.MusteriKurumsallar.Where(x => x.Silinmis == false);

					if (kurumlar.Count() > 0 && kurumlar.FirstOrDefault().Kurumsal != null && kurumlar.FirstOrDefault().Kurumsal.AdresId != null) {
						_gelen.GelenFaturalar.FirstOrDefault().AdresId = Convert.ToInt32(kurumlar.FirstOrDefault().Kurumsal.AdresId);
					}
					else {
						var misafirtipimi = new MusteriKonaklamaEk();
						var muskur = new MusteriKurumsal();
						var kurumsal = new Kurumsal();

						kurumsal.Adres = new Adres();

						misafirtipimi = Data.ReadSrv<MusteriKonaklamaEk>(Convert.ToInt32
														(_gelen.GelenFaturalar.FirstOrDefault().MusteriId));

						// Each missing item adds false: no record, no nationality, undetermined
						// document type, TC identity without KimlikSeriNo, or passport without
						// Tcno. Any false shows one message and leaves kurumsal with an empty
						// Adres.
						List<bool> hatalimi = new List<bool>();
						if (misafirtipimi != null) {

							if (misafirtipimi.UyrukId == null) {
								hatalimi.Add(false);
							}

							if (misafirtipimi.KimlikBelgeTuru == KimlikBelgeTuru.Belirsiz) {
								hatalimi.Add(false);
							}
							if (misafirtipimi.KimlikBelgeTuru == KimlikBelgeTuru.TCKimlik &&
									string.IsNullOrEmpty(misafirtipimi.KimlikSeriNo)) {
								hatalimi.Add(false);
							}

							if (misafirtipimi.KimlikBelgeTuru == KimlikBelgeTuru.Pasaport &&
									string.IsNullOrEmpty(misafirtipimi.Tcno)) {
								hatalimi.Add(false);
							}
						}
						else {
							hatalimi.Add(false);
						}

						if (hatalimi.Contains(false)) {
							GenelStaticler.UserMessages.MesajVer("Misafir Bilgilerini Kontrol Ediniz. Uyruk, Belge Türü ve Belge Numaralarını Kontrol Ediniz");
						}
						else {
							// The nationality name becomes both address text and tax office. The
							// TCKimlik and MavimarmaraCard cases then replace the tax office with
							// ".". Example: a passport holder gets TcknVkn = Tcno, VergiNoTipi
							// TCKimlikNo and the country name as VergiDaire.
							var ulkeAdi = Data.ReadRam<Uyruk>(misafirtipimi.UyrukId)?.Adi;
							Adres adr = new Adres();

							adr.AdresText = ulkeAdi;
							kurumsal.VergiDaire = ulkeAdi;

							switch (misafirtipimi.KimlikBelgeTuru) {
								case KimlikBelgeTuru.TCKimlik:
									kurumsal.TcknVkn = misafirtipimi.KimlikSeriNo;
									kurumsal.VergiNoTipi = VergiNoTipi.Sahis;
									kurumsal.VergiDaire = ".";
									break;
								case KimlikBelgeTuru.MavimarmaraCard:
									kurumsal.TcknVkn = "-";
									kurumsal.VergiNoTipi = VergiNoTipi.Avukatlik;
									kurumsal.VergiDaire = ".";
									break;
								case KimlikBelgeTuru.Pasaport:
									kurumsal.TcknVkn = misafirtipimi.Tcno;
									kurumsal.VergiNoTipi = VergiNoTipi.TCKimlikNo;
									break;
								case KimlikBelgeTuru.NVikimlik:
									kurumsal.TcknVkn = "-";
									kurumsal.VergiNoTipi = VergiNoTipi.TCKimlikNo;
									break;
								case KimlikBelgeTuru.YabanciGecicikimlik:
									kurumsal.TcknVkn = "-";
									kurumsal.VergiNoTipi = VergiNoTipi.Yabanci;

									break;
							}

							kurumsal.Adres = adr;
						}
						// This runs whether or not the checks passed. On failure, the attached
						// Kurumsal carries only Unvan and an empty Adres, and OnKaydet later
						// rejects it.
						kurumsal.Unvan = _gelen.GelenFaturalar.FirstOrDefault().Musteri.Adsoyad;

						muskur.Kurumsal = kurumsal;
						_gelen.GelenFaturalar.FirstOrDefault().Kurumsal = kurumsal;
						_gelen.GelenFaturalar.FirstOrDefault().Musteri.MusteriKurumsallar.Add(muskur);
						// Refreshes the popup so it lists the corporate record just added to the
						// customer.
						AlternatifAdreslerPopUpContainerFaturaMusteri.Properties._FaturaMusterilerUC.UpdateUserControl();
					}

				}
				else { }
			}
			((Fatura)(object)baseentity).TcknVkn = ((Fatura)(object)baseentity).Kurumsal?.TcknVkn;
			// The invoice's TcknVkn is refreshed from the corporate record before the type query,
			// then the type caption is redrawn.
			EfaturaEarsivCheck(((Fatura)(object)baseentity).TcknVkn);
			KagitEfaturaEarşivGoster();

		}
		/// <summary>
		/// Returns one letter that Cbearsiv_Click, OnKaydet and SonFaturaSeriKontroller test: "A"
		/// e-archive, "F" e-invoice, "B" electronic but undetermined, "K" paper. It also writes the
		/// matching caption into the ke item.
		/// </summary>
		string KagitEfaturaEarşivGoster() {
			if (Elektronik) {
				if (EarsivEfatura == Velrevex.Interface.FaturaETipi.earsiv) {
					ke.Text = "E-ARŞİV";
					return "A";
				}
				else if (EarsivEfatura == FaturaETipi.efatura) {
					ke.Text = "E-FATURA";
					return "F";
				}
				else {
					ke.Text = "BELİRSİZ";
					return "B";
				}
			}
			else {
				ke.Text = "KAĞIT";
				return "K";
			}
		}
		/// <summary>
		/// Shows "Unvan - AdresText". Missing parts become empty, so no selection shows " - ".
		/// </summary>
		private void Properties_CustomDisplayText(object sender, CustomDisplayTextEventArgs e) {
			e.DisplayText = ((Fatura)(object)baseentity)?.Kurumsal?.Unvan + " - " + ((Fatura)(object)baseentity)?.Kurumsal?.Adres?.AdresText;
		}
		/// <summary>
		/// A null selection clears Adres and Kurumsal, sets both ids to 0 and TcknVkn to "". The
		/// e-invoice check then returns early on the empty number.
		/// </summary>
		void Properties_GetSeciliAdres(SecilenAdresDonus _SecilenAdresDonus) {
			((Fatura)(object)baseentity).Adres = _SecilenAdresDonus?._Adres ?? null;
			((Fatura)(object)baseentity).AdresId = _SecilenAdresDonus?._Adres?.Id ?? 0;
			((Fatura)(object)baseentity).KurumsalId = _SecilenAdresDonus?._Kurumsal?.Id ?? 0;
			((Fatura)(object)baseentity).Kurumsal = _SecilenAdresDonus?._Kurumsal ?? null;
			((Fatura)(object)baseentity).TcknVkn = _SecilenAdresDonus?._Kurumsal?.TcknVkn ?? "";

			mailkaydetFatura = _SecilenAdresDonus.mailkaydetsinmi;

			EfaturaEarsivCheck(((Fatura)(object)baseentity).TcknVkn);
			KagitEfaturaEarşivGoster();

		}

		/// <summary>
		/// Paper invoices and empty numbers return early with belirsiz. Otherwise the service
		/// result decides the outcome. For efatura, the printout checkbox is hidden and unchecked.
		/// For earsiv, the checkbox is shown. For hata, a message is shown. Any other result leaves
		/// belirsiz and the controls unchanged. varsayilan is passed through to SeriNoAl.
		/// </summary>
		public void EfaturaEarsivCheck(string TcknVkn, bool varsayilan = true) {

			((Fatura)(object)baseentity).aktifrep._dbContext.Set<Fatura>()
				.Include("Kurumsal.KurumsalHesaplar")
				.Where(s => s.KurumsalId == ((Fatura)baseentity).KurumsalId)
				.ToList();

			EarsivEfatura = Velrevex.Interface.FaturaETipi.belirsiz;
			if (!Elektronik) return;
			if (string.IsNullOrEmpty(TcknVkn))
				return;
			FaturaETipi nekullanicisi = EfaturaKullanicisimi(TcknVkn);
			switch (nekullanicisi) {
				case Velrevex.Interface.FaturaETipi.efatura:
					cbearsiv.Checked = false;
					layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					EarsivEfatura = Velrevex.Interface.FaturaETipi.efatura;
					SeriNoAl(EnumFaturaOnburoTipi.FaturaToplu, EnumFaturaSeriKaynak.Efatura, varsayilan, false);
					break;
				case Velrevex.Interface.FaturaETipi.earsiv:
					layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					EarsivEfatura = Velrevex.Interface.FaturaETipi.earsiv;
					SeriNoAl(EnumFaturaOnburoTipi.FaturaToplu, EnumFaturaSeriKaynak.Earsiv, varsayilan, false);
					// Reads the series SeriNoAl just stored in FaturaSeriId. The checkbox starts
					// from that series' CiktiAl, or unchecked if none is found.
					cbearsiv.Checked = Data.ReadRam<FaturaSeri>(x => x.Id == ((Fatura)baseentity).FaturaSeriId).FirstOrDefault()?.CiktiAl ?? false;
					break;
				case FaturaETipi.hata:
					layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					cbearsiv.Checked = false;
					EarsivEfatura = FaturaETipi.belirsiz;
					MessageBox.Show("Sorgulama Hatası...");
					break;
			}
		}

		/// <summary>
		/// Opened from the menu. If CreateModel throws, the message is shown and baseentity keeps
		/// its earlier value.
		/// </summary>
		public FrmFatura(LinkIViewModel entity) {
			Nereden = CallingFrom.Menuden;
			InitializeComponent();
			SetCikmayacakMetodlar();
			if (!this.DesignMode)
				this.entity = entity;
			Elektronik = ((Fatura)(object)baseentity).Tarih >= EfaturaGecisTarihi ? true : false;

			SetGridEvents();
			try {
				baseentity = (Fatura)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
			}
			catch (Exception ex) {

				System.Windows.Forms.MessageBox.Show("Hata oluştu(2) -> " + ex.Message);
			}

			// Runs only when the invoice has a HesapId.
			if (((Fatura)(object)baseentity).HesapId is int musId) {

				Musterilerioku(musId);
			}


		}


		private void Musterilerioku(int a) {
			var hes = Data.ReadSrv<Hesap>(a, new string[] { "Kurumsal", "Kurumsal.MusteriKurumsallar", "Kurumsal.MusteriKurumsallar.Musteri" });
		}

		/// <summary>
		/// Hooked once from AnaModelDoldur.
		/// </summary>
		private void SetLookUpEditSeri() {
			LookUpEditSeri.EditValueChanged += LookUpEditSeri_EditValueChanged;
		}

		/// <summary>
		/// A manual number is allowed only for a non-automatic series. With no series, the box
		/// keeps its current enabled state.
		/// </summary>
		private void LookUpEditSeri_EditValueChanged(object sender, EventArgs e) {
			if (((Fatura)(object)baseentity).FaturaSeri != null)
				NoTextEditRenvivel.Enabled = !((Fatura)(object)baseentity).FaturaSeri.Otomatik;
		}

		/// <summary>
		/// Any exception while reading the connection settings turns multi-connection off. Yukleme
		/// runs only on the LinkFatura path, before binding. The validating and click handlers are
		/// attached last, so they do not fire during setup.
		/// </summary>
		private void FrmFatura_Load(object sender, EventArgs e) {
			try {
				BaglantiCoklu = EnumValues.GetParam<bool>(OnbParamTip.OnBuroCokluMuhasebeKurumuBaglantisiVarmi);
				if (BaglantiCoklu) {
					// Per-user default connection id. A non-numeric value falls back to 0, which
					// means no default.
					var bagVars = Data.ReadSrv<KullaniciOzelYetki>(s => s.Silinmis == false && s.KullaniciId == OnburoParams.KullaniciId && s.OzelYetkiTipi == OzelYetkiTipi.KullaniciBagli_MuhasebePostaBilgisi).FirstOrDefault();
					try {
						if (bagVars != null) BaglantiVarsayilanId = Convert.ToInt32(bagVars.Deger);
					}
					catch (Exception) {

						BaglantiVarsayilanId = 0;
					}


					// Per-user right to change the connection. A value that does not convert
					// leaves it false, and the lookup becomes read-only.
					var bagDeg = Data.ReadSrv<KullaniciOzelYetki>(s => s.Silinmis == false && s.KullaniciId == OnburoParams.KullaniciId && s.OzelYetkiTipi == OzelYetkiTipi.KullaniciBagli_MuhasebePostaBilgisiDegistirebilir).FirstOrDefault();
					try {
						if (bagDeg != null) BaglantiDegistirebilir = Convert.ToBoolean(bagDeg.Deger);
					}
					catch (Exception) {

						BaglantiDegistirebilir = false;
					}
					BaglantiDoldur();
				}



			}
			catch (Exception) {
				BaglantiCoklu = false;
			}
			AlternatifAdreslerPopUpContainerFaturaMusteri.Click += AlternatifAdreslerPopUpContainerFaturaMusteri_Click;

			if (Nereden == CallingFrom.Foturacidan) {

				Yukleme(linktengelen);
			}
			AnaModelDoldur();
			SagEkranBas();
			AfterLoad = true;
			TarihDateEditRenvivel.Validating += TarihDateEditRenvivel_Validating;
			lookupbaglanti.Validating += Lookupbaglanti_Validating;
			cbearsiv.Click += Cbearsiv_Click;

		}

		/// <summary>
		/// The type query goes through the selected connection, so changing it repeats the check.
		/// </summary>
		private void Lookupbaglanti_Validating(object sender, CancelEventArgs e) {
			if (!string.IsNullOrEmpty(((Fatura)(object)baseentity).TcknVkn)) {
				EfaturaEarsivCheck(((Fatura)(object)baseentity).TcknVkn);
				KagitEfaturaEarşivGoster();
			}
		}

		/// <summary>
		/// Loads the Ozellik rows of group MUHASEBEIP, whose Adi holds "host:port" as BaglantiStr
		/// expects. Only the Kodu and Adi columns are shown. The default is the user's connection
		/// if present in the list. Otherwise it is the lowest Id, or 0 for an empty list.
		/// </summary>
		private void BaglantiDoldur() {
			lookupbaglanti.Enabled = BaglantiCoklu;
			if (BaglantiCoklu) {
				var oz_grup = Data.ReadSrv<OzellikGrup>(s => s.Silinmis == false && s.Kodu == "MUHASEBEIP").FirstOrDefault();
				ozellik = Data.ReadSrv<Ozellik>(s => s.Silinmis == false && s.OzellikGrupId == oz_grup.Id).ToList();

				lookupbaglanti.Properties.DataSource = ozellik;
				lookupbaglanti.Properties.ValueMember = nameof(Ozellik.Id);
				lookupbaglanti.Properties.DisplayMember = nameof(Ozellik.Kodu);
				lookupbaglanti.Properties.ForceInitialize();
				lookupbaglanti.Properties.PopulateColumns();
				foreach (LookUpColumnInfo item in lookupbaglanti.Properties.Columns)
					if (item.Caption != nameof(Ozellik.Kodu) && item.Caption != nameof(Ozellik.Adi)) item.Visible = false;
				if (BaglantiVarsayilanId.HasValue && BaglantiVarsayilanId > 0 && ozellik.Any(s => s.Id == BaglantiVarsayilanId)) lookupbaglanti.EditValue = BaglantiVarsayilanId;
				else
					lookupbaglanti.EditValue = ozellik?.OrderBy(s => s.Id).Select(s => s.Id).FirstOrDefault();
				if (BaglantiDegistirebilir == false) {
					lookupbaglanti.ReadOnly = true;
				}
			}


		}

		/// <summary>
		/// Gives the corporate-customer control the invoice's own DbContext each time the popup is
		/// clicked.
		/// </summary>
		private void AlternatifAdreslerPopUpContainerFaturaMusteri_Click(object sender, EventArgs e) {
			AlternatifAdreslerPopUpContainerFaturaMusteri.Properties._FaturaMusterilerUC.musteriKurumsalUC1.Context = (((EnBaseModel)baseentity).aktifrep._dbContext as IRenvivelDBContext);
		}

		/// <summary>
		/// Only for e-archive: picks a series whose CiktiAl matches the new checkbox state instead
		/// of the default series.
		/// </summary>
		private void Cbearsiv_Click(object sender, EventArgs e) {

			if (KagitEfaturaEarşivGoster() == "A") {
				SeriNoAl(EnumFaturaOnburoTipi.FaturaToplu, EnumFaturaSeriKaynak.Earsiv, false, cbearsiv.Checked);

			}
		}

		/// <summary>
		/// A date change can move the invoice across the switch date, so the paper/electronic
		/// status and the type check are redone.
		/// </summary>
		private void TarihDateEditRenvivel_Validating(object sender, CancelEventArgs e) {
			Elektronik = ((Fatura)(object)baseentity).Tarih >= EfaturaGecisTarihi ? true : false;

			if (!string.IsNullOrEmpty(((Fatura)(object)baseentity).TcknVkn)) {
				EfaturaEarsivCheck(((Fatura)(object)baseentity).TcknVkn);
				KagitEfaturaEarşivGoster();
			}

		}

		public override void DataSourceAt() {
			faturaBindingSource.DataSource = ViewModel;

		}


		/// <summary>
		/// Rows are computed once before the grid loads, so they appear with totals. Each row
		/// reports errors to the invoice and each discount to its row. Each row's PropertyChanged
		/// is hooked so edits refresh the totals.
		/// </summary>
		private void AnaModelDoldur() {
			AnaModel = baseentity;
			BasedenView();
			faturaBindingSource.DataSource = ViewModel;
			Calc1Time(((Fatura)(object)AnaModel).FaturaSiralar);
			FatSiraGrid.SiraGridYukle(((Fatura)(object)AnaModel).FaturaSiralar);

			SetLookUpEditSeri();
			Init_grid();
			foreach (var item in ((Fatura)(object)AnaModel).FaturaSiralar) {
				((EnBaseModel)item).SetHataAlici(((IHataAlici)AnaModel), null);
				foreach (var item2 in item.Iskontolar) {
					((EnBaseModel)item2).SetHataAlici(item, null);
				}
				((EnBaseModel)item).PropertyChanged += İtem_PropertyChanged;
			}
		}

		private void GvListe_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e) {
			FaturaSira data = (FatSiraGrid.gvListe.GetRow(e.RowHandle) as FaturaSira);

			FaturaYeniSiraEkle(data);

		}

		/// <summary>
		/// The new row gets the highest non-deleted Sira plus 1. Example: live rows 1 and 2 with a
		/// deleted row 5 give 3; an empty list gives 1.
		/// </summary>
		private void FaturaYeniSiraEkle(FaturaSira _faturasira) {
			int siraindexi = ((Fatura)(object)baseentity).FaturaSiralar.Where(s => s.Silinmis == false)
							.OrderByDescending(a => a.Sira).Select(b => b.Sira).FirstOrDefault() + 1;

			_faturasira.Sira = siraindexi;
			_faturasira.SirketId = OnburoParams.Sid;

			((EnBaseModel)_faturasira).PropertyChanged += İtem_PropertyChanged;

		}

		/// <summary>
		/// Shows the error on the row and closes the active editor.
		/// </summary>
		private void GvListe_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e) {

			MessageBox.Show("Invalid Row Exception");
			e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
			e.ErrorText = "şfaf";
			FatSiraGrid.gvListe.HideEditor();
		}

		/// <summary>
		/// Every row is accepted here; checks happen in OnKaydet.
		/// </summary>
		private void GvListe_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
			e.Valid = true;
		}

		public override void baseentityoku(LinkIViewModel entity) {
			baseentityoku2<Fatura>(entity);
		}
		public override void BasedenView() {
			ViewModel = (IViewModel)(Fatura)AnaModel;
		}



		/// <summary>
		/// All validation errors are collected and shown together, and nothing is saved while any
		/// exist. The local EfaturaGecisTarihi holds the working-date parameter and hides the field
		/// of the same name in this method.
		/// </summary>
		public override void OnKaydet(object sender, EventArgs e) {

			List<string> hatalar = new List<string>();
			Velrevex.Data.Model.Ortak.Fatura fatura = baseentity as Velrevex.Data.Model.Ortak.Fatura;
			DateTime EfaturaGecisTarihi = EnumValues.GetParam<DateTime>(OnbParamTip.OnburoCalismaTarihi);

			if (fatura.Adres == null) hatalar.Add("fatura adres bilgilerini kontrol ediniz. [Adres modeli null olamaz]");
			else {
				if (fatura.Adres.AdresIl == null && fatura.Adres.AdresIlId.HasValue == false) hatalar.Add("fatura ili boş geçilemez ");
				if (fatura.Adres.AdresIlce == null && fatura.Adres.AdresIlceId.HasValue == false) hatalar.Add("fatura ilçesi boş geçilemez ");
				if (fatura.Adres.AdresUlke == null && fatura.Adres.AdresUlkeId.HasValue == false) hatalar.Add("fatura ülkesi boş geçilemez ");
			}

			// Only the date parts are compared, so an invoice dated on the working date itself
			// passes.
			if (fatura.Tarih.Date > EfaturaGecisTarihi.Date)
				hatalar.Add("Önburo çalışma tarihinden (" + EfaturaGecisTarihi.ToString("dd/MM/yyyy") + ") ileri fatura kesilemez.");

			if (fatura.Adres != null && string.IsNullOrEmpty(fatura.Adres.AdresText))
				hatalar.Add("fatura adres bilgisini boş geçilemez. [Adress Property null olamaz]");

			if (fatura.Kurumsal == null) hatalar.Add("fatura kurumsal bilgini kontrol ediniz. [Kurumsal modeli null olamaz]");
			else {
				if (string.IsNullOrEmpty(fatura.Kurumsal.TcknVkn) ||
					string.IsNullOrEmpty(fatura.Kurumsal.Unvan) ||
					string.IsNullOrEmpty(fatura.Kurumsal.VergiDaire))
					hatalar.Add("fatura vergi no,vergi dairesi ve unvan boş geçilemez [Kurumsal Property null olamaz]");

				if (fatura.Kurumsal.VergiNoTipi == null) {
					hatalar.Add("Vergi Numarası Türü Seçiniz...");
				}
				else {
					// Catches numeric values that fit the enum type but match no named member.
					if (!Enum.IsDefined(typeof(VergiNoTipi), fatura.Kurumsal.VergiNoTipi))
						hatalar.Add("Vergi,Pasaport veya TckNo Tipi Seçilmemis !!!");
					else {
						// Length rules: TCKimlikNo needs exactly 11 characters and TicariUnvan
						// exactly 10. Other types have no length rule.
						switch (fatura.Kurumsal.VergiNoTipi) {
							case VergiNoTipi.TCKimlikNo:
								if (fatura.Kurumsal.TcknVkn?.Length != 11)
									hatalar.Add("Tckn Numarası 11 hane olmak zorunda");
								break;
							case VergiNoTipi.TicariUnvan:
								if (fatura.Kurumsal.TcknVkn?.Length != 10) hatalar.Add("Vergi Numarası 10 hane olmak zorunda");
								break;

						}
					}

				}
			}


			// Copied before the early return, so the invoice number field is refreshed even when
			// validation fails.
			fatura.TcknVkn = fatura.Kurumsal?.TcknVkn;


			if (hatalar.Count > 0) {
				string hatx = string.Join(Environment.NewLine, hatalar);
				GenelStaticler.UserMessages.MesajVer("Fatura Kaydedilemedi. Validasyon Hataları Oluştu" + Environment.NewLine + hatx);

				return;
			}

			// Other corporate records of the customer that already have an id but are tracked as
			// Added are set to Unchanged with their address. Saving then does not insert them
			// again.
			var digerKurumsallar = fatura.Musteri.MusteriKurumsallar
					.Where(x => x.KurumsalId != fatura.KurumsalId && x.Silinmis == false).ToList();

			foreach (var item in digerKurumsallar) {

				var tdayim = ((EnBaseModel)fatura).aktifrep._dbContext.Entry(item.Kurumsal).State;

				if (item.KurumsalId != 0) {
					if (tdayim == System.Data.Entity.EntityState.Added) {
						((EnBaseModel)fatura).aktifrep._dbContext.Entry(item.Kurumsal).State = System.Data.Entity.EntityState.Unchanged;
						((EnBaseModel)fatura).aktifrep._dbContext.Entry(item.Kurumsal.Adres).State = System.Data.Entity.EntityState.Unchanged;
					}
				}

			}

			// The invoice's own saved Kurumsal, if tracked as Added, is detached with its address
			// so it is not inserted. KurumsalId still links it.
			if (fatura.KurumsalId != 0) {
				var du_yayim = ((EnBaseModel)fatura).aktifrep._dbContext.Entry(fatura.Kurumsal).State;

				if (du_yayim == System.Data.Entity.EntityState.Added) {
					((EnBaseModel)fatura).aktifrep._dbContext.Entry(fatura.Kurumsal).State = System.Data.Entity.EntityState.Detached;
					((EnBaseModel)fatura).aktifrep._dbContext.Entry(fatura.Kurumsal.Adres).State = System.Data.Entity.EntityState.Detached;
				}
			}
			// Saving needs the series checks and, in multi-connection mode, a valid connection. A
			// failed save rolls back the tracked changes.
			if (SonFaturaSeriKontroller()) {
				if (BaglantiCoklu && string.IsNullOrEmpty(BaglantiStr()))
					GenelStaticler.UserMessages.MesajVer("Bağlantı Seçiniz yada Bağlantı Tanımlamalarını Yapınız ...");
				else {
					IRenvivelParam param = new BasitParams();

					if (((EnBaseModel)baseentity).IKaydetRun(ref param)) {
						if (KagitEfaturaEarşivGoster() == "K") {
							GenelStaticler.UserMessages.MesajVer("Fatura Yazdırma İşlem Ekranı Açılacaktır.");
							IRenvivelParam param2Dok = new BasitParams();
							// A copy count is passed only for A4 (index 1); continuous form sends
							// none.
							if (comboform.SelectedIndex == 1)
								param2Dok.PutParam("kopya", textEditkopya.EditValue);

							((Fatura)(object)baseentity).IDokumanYazdirRun(ref param2Dok);
							if (!string.IsNullOrEmpty(XbisIp)) KayitSonuFaturaIslemleri();
						}
						else KayitSonuFaturaIslemleri();

						if (mailkaydetFatura) {
							int musId = ((Fatura)(object)baseentity).Musteri.Id;
							var musemail = Data.ReadWrite<MusteriEmail>(s => s.MusteriId == musId && s.Silinmis == false).DataList.ToList();
							foreach (var item in musemail) {
								IRenvivelParam dr = new BasitParams();
								item.Silinmis = true;
								item.IKaydetRun(ref dr);
							}
						}
						GenelStaticler.UserMessages.MesajVer("Fatura Başarıyla Kaydedildi.");

						if (Nereden == CallingFrom.Foturacidan) {
							FormKaydedildimi = true;
							this.Close();
						}

					}
					else {
						VelrevexDbManager.Instance.UndoChanges(baseentity);
						GenelStaticler.UserMessages.MesajVer("Fatura Kaydedilemedi.");
					}

				}
			}
		}


		/// <summary>
		/// Single-connection mode returns "", and FaturaGonder then reads the parameters instead.
		/// Otherwise it returns the selected entry's Adi. A missing Adi shows a message, and a
		/// value with no ':' shows a message and returns "".
		/// </summary>
		private string BaglantiStr() {
			var donus = string.Empty;
			if (!BaglantiCoklu) return donus;
			else {
				if (lookupbaglanti.EditValue == null) return "";
				donus = ozellik.Where(s => s.Id == (int)lookupbaglanti.EditValue).Select(x => x.Adi).FirstOrDefault();
				if (string.IsNullOrEmpty(donus)) {
					GenelStaticler.UserMessages.MesajVer("Lütfen Bağlantı Tanımlamlarını Yapınız...");
					return donus;
				}
				string[] strd = donus.Split(':');
				if (strd.Length < 2) {
					GenelStaticler.UserMessages.MesajVer("Bağlantı Tanımlama formatı yanlış. IP:PORT olmalı (adı alanı) -> Girilen bilgi : " + donus);
					return "";
				}

				return donus;
			}
		}

		/// <summary>
		/// Shows the wait splash around the synchronous service query of the tax or ID number.
		/// </summary>
		private FaturaETipi EfaturaKullanicisimi(string TcknVkn) {
			waitGoster(true);
			var client = MuhasebeStatik.EfaturaEarsivKullanicisimi(TcknVkn, true, BaglantiStr());
			waitGoster(false);
			return client.EfaturaEarsivTip;
		}

		/// <summary>
		/// The invoice is sent for both e-archive and e-invoice users. A query error shows a
		/// message, and any other result returns false.
		/// </summary>
		private async Task<bool> Entegrasyon(string TcknVkn, string islemtipi) {
			FaturaETipi nekullanicisi = EfaturaKullanicisimi(((Fatura)baseentity).TcknVkn);
			switch (nekullanicisi) {
				case FaturaETipi.earsiv:
					return await FaturaGonder(islemtipi);
				case FaturaETipi.efatura:
					return await FaturaGonder(islemtipi);
				case FaturaETipi.hata:
					MessageBox.Show("Sorgulama Hatası...");
					return false;
			}
			return false;
		}


		/// <summary>
		/// The accounting company comes from the yearly parameter, or else from the SQL data source
		/// parameter. Host and port come from the selected connection or from the two parameters.
		/// Example: invoice id 42 with type FTR requests
		/// "api/Fatura?id=42&amp;Tipi=FTR&amp;MuhasebeSirketi=" plus that company on the built base
		/// address.
		/// </summary>
		private async Task<bool> FaturaGonder(string tipi) {
			string MuhasebeServerIp = "", MuhasebeWSPort = "";

			string MuhasebeSirketKlasor = YillikParam.MuhasebeSirketiRamDen(((Fatura)baseentity).Tarih.Year)
							?? Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoSqlDataSource).FirstOrDefault()?.Deger;
			if (BaglantiCoklu) {
				var donus_str = BaglantiStr();
				if (string.IsNullOrEmpty(donus_str)) return false;
				var strdata = donus_str.Split(':');
				MuhasebeServerIp = strdata[0];
				MuhasebeWSPort = strdata[1];
			}
			else {

				MuhasebeServerIp = Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoXbisMuhasebeServerIp).FirstOrDefault()?.Deger;
				MuhasebeWSPort = Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoXbisMuhasebeWsPort).FirstOrDefault()?.Deger;
			}

			var WS_Adres = "http://" + MuhasebeServerIp + ":" + MuhasebeWSPort + "/";
			MuhaWSClient _mhsclient = new MuhaWSClient(WS_Adres, new List<string> { "application/json" });
			waitGoster(true);
			try {
				var asenk = _mhsclient.Get<Fatura>("api/Fatura?id=" + ((Fatura)baseentity).Id.ToString() + "&Tipi=" + tipi + "&MuhasebeSirketi=" + MuhasebeSirketKlasor);
				// Blocks the UI thread on the request. A failure surfaces here and is caught
				// below.
				ServisDonus donus = asenk.Result;
				FaturaGonderebildimi(donus, tipi);
				return true;
			}
			catch (Exception e) {
				waitGoster(false);
				MessageBox.Show("Bağlantı hatası oluştu :" + e.Message);
				return false;
			}


		}

		/// <summary>
		/// The outer Hata marks a failed call. Otherwise Response is itself a ServisDonus with its
		/// own Hata for a failed invoice operation.
		/// </summary>
		private bool FaturaGonderebildimi(ServisDonus donus, string tipi) {
			waitGoster(false);
			if (donus.Hata) {
				MessageBox.Show(new Form() { TopMost = true }, "Fatura kaydı gönderilemedi ....\n Açıklama :" + donus.Aciklama + "\nResponse : " + donus.Response?.ToString(), "Hata");
				return false;
			}
			else {
				var obj = (ServisDonus)donus.Response;
				if (obj.Hata) {
					MessageBox.Show(new Form() { TopMost = true }, "Fatura alinirken Hata Oluştu .... Hata Kodu :" + obj.Aciklama + "\nResponse : " + donus.Response?.ToString());
					return true;
				}
				else {
					if (tipi == "PDF") {
						using (FrmWebBrowser eArchiveFrm = new FrmWebBrowser()) {
							// For PDF, DonusAlan1 and DonusAlan2 are base64 UTF-8 texts passed as
							// XML and XSLT to the browser form, which is shown modally.
							eArchiveFrm.ShowHtmlFromXmlXslt((System.Text.Encoding.UTF8.GetString(Convert.FromBase64String((string)obj.DonusAlan1))), (System.Text.Encoding.UTF8.GetString(Convert.FromBase64String((string)obj.DonusAlan2))));
							eArchiveFrm.ShowDialog();
						}

					}
					return true;
				}
			}
		}

		/// <summary>
		/// Opens the splash with the form locked, or closes it.
		/// </summary>
		private void waitGoster(bool goster) {

			if (!goster)
				SplashScreenManager.CloseForm(false);
			else
				SplashScreenManager.ShowForm(this, typeof(BekleForm), true, true, SplashFormStartPosition.Default, new Point(0, 0), DevExpress.XtraSplashScreen.ParentFormState.Locked);

		}


		/// <summary>
		/// Computed columns are disabled. Columns are ordered by the sirala map, lookups are
		/// attached for BirimId and KdvId, and five money columns get footer sums formatted with
		/// two decimals.
		/// </summary>
		private void Init_grid() {

			FatSiraGrid.gvListe.OptionsBehavior.AutoPopulateColumns = true;
			FatSiraGrid.DisabledColumns = new string[] { "Sira", "Hesap", "IskontoToplam", "NetToplam", "GenelToplam", "Matrah" };
			FatSiraGrid.SortGridByFieldName("Sira", DevExpress.Data.ColumnSortOrder.Ascending);

			Dictionary<string, int> sirala = new Dictionary<string, int>();
			sirala.Add("Sira", 1);
			sirala.Add("Hesap", 2);
			sirala.Add("Aciklama", 3);
			sirala.Add("Miktar", 4);
			sirala.Add("BirimId", 5);
			sirala.Add("BirimFiyat", 6);
			sirala.Add("Matrah", 7);
			sirala.Add("NetToplam", 10);
			sirala.Add("KdvId", 11);
			sirala.Add("KdvTutarDüzeltme", 12);
			sirala.Add("KdvTutar", 13);
			sirala.Add("KVTutar", 14);
			sirala.Add("GenelToplam", 15);

			FatSiraGrid.SetColumnsVisibility(sirala);
			InplaceEditorSet();
			FatSiraGrid.gvListe.BestFitColumns();

			FatSiraGrid.gvListe.NewItemRowText = "İfafarenk";
			SummaryEkle(new string[] { "Matrah", "IskontoToplam", "NetToplam", "KdvTutar", "GenelToplam" });
			FatSiraGrid.gvListe.Columns["Aciklama"].Width = 270;


		}
		private void SummaryEkle(string[] gelen) {
			foreach (var item in gelen) {
				FatSiraGrid.gvListe.Columns[item].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				FatSiraGrid.gvListe.Columns[item].SummaryItem.DisplayFormat = "{0:n2}";
			}
		}

		private void InplaceEditorSet() {
			InplaceEditorSet<Birim>();
			InplaceEditorSet<Kdv>();
		}

		/// <summary>
		/// Builds a lookup over non-deleted T rows showing only Kodu and Adi. It attaches to the
		/// column named after the type plus "Id", e.g. Kdv gives "KdvId".
		/// </summary>
		private void InplaceEditorSet<T>() where T : BaseModel {
			var repKar = new RepositoryItemLookUpEditRenvivel() {
				DataSource = Data.ReadWrite<T>((c) => ((EnBaseModel)c).Silinmis == false).DataList,
				DisplayMember = "Kodu",
				ValueMember = "Id"
			};

			repKar.PopulateColumns();
			repKar.ForceInitialize();
			foreach (LookUpColumnInfo item in repKar.Columns) {
				item.Visible = false;
				if (item.FieldName == "Adi" || item.FieldName == "Kodu")
					item.Visible = true;
			}
			FatSiraGrid.gvListe.Columns[typeof(T).Name + "Id"].ColumnEdit = repKar;
		}

		/// <summary>
		/// Runs the four calculations in this fixed order for each row, without raising the change
		/// handling used for edits.
		/// </summary>
		private void Calc1Time(ICollection<FaturaSira> gelen) {
			foreach (var item in gelen) {

				item.MatrahHesapla();
				item.IskontoHesapla();
				item.KdvHesapla();
				item.GenelToplamHesapla();
			}
		}

		/// <summary>
		/// Only these properties trigger a recalculation: the row recomputes itself given the
		/// changed name, then the totals redraw. Other property changes are ignored.
		/// </summary>
		private void İtem_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch (e.PropertyName) {
				case nameof(FaturaSira.BirimFiyat):
				case nameof(FaturaSira.KdvTutar):
				case nameof(FaturaSira.KdvTutarDüzeltme):
				case nameof(FaturaSira.KdvId):
				case nameof(FaturaSira.Miktar):
				case nameof(FaturaSira.Iskontolar):

					((FaturaSira)sender).SatirHesapla(e.PropertyName);
					SagEkranBas();
					break;
				default:
					break;
			}

		}

		/// <summary>
		/// The IRenvivelParam members store nothing: GetParam echoes the key back and the put
		/// methods just report success.
		/// </summary>
		public object GetParam(string s) {

			return s;
		}

		public bool PutParam(string s, object param) {
			return true;
		}
		/// <summary>
		/// Totals are rebuilt from zero over all non-deleted rows each time.
		/// TevkifatToplam is reset but not summed or shown.
		/// </summary>
		private void SagEkranBas() {
			NetToplam = 0;
			KvTutar = 0;
			MatrahToplam = 0;
			KdvToplam = 0;
			TevkifatToplam = 0;
			GenelToplam = 0;
			foreach (FaturaSira item in ((Fatura)(object)baseentity).FaturaSiralar.Where(s => s.Silinmis == false)) {
				NetToplam += item.NetToplam;
				KvTutar += Convert.ToDouble(item.KVTutar);
				MatrahToplam += item.Matrah;
				KdvToplam += item.KdvTutar;
				GenelToplam += item.GenelToplam;
			}
			// "N" formats with group separators and the current culture's decimal digits.
			textEditNetToplam.Text = NetToplam.Value.ToString("N");
			textEditKv.Text = Convert.ToDouble(KvTutar).ToString("N");
			textEditMatrahToplam.Text = MatrahToplam.Value.ToString("N");
			textEditKdvToplam.Text = KdvToplam.Value.ToString("N");
			textEditGenelToplam.Text = GenelToplam.Value.ToString("N");
		}

		#region FormFuncs-SeriNo
		/// <summary>
		/// Takes the first active series matching invoice type and source. For e-archive it uses
		/// VarsayilanEarsivSerisi when varsayilan is set, otherwise the CiktiAl flag. With no
		/// series, it shows a message and returns false without touching the invoice.
		/// </summary>
		private bool SeriNoAl(EnumFaturaOnburoTipi _faturatipi, EnumFaturaSeriKaynak _kaynak, bool varsayilan, bool ciktial) {
			SeriNoAl seriparam = new SeriNoAl();
			if (_kaynak == EnumFaturaSeriKaynak.Earsiv) {
				if (varsayilan)
					seriparam.HangiSeri = Data.ReadRam<FaturaSeri>(x => x.OnburoFaturatipi == _faturatipi && x.Kaynak == _kaynak && VarsayilanEarsivSerisi == x.Seri && !x.Pasif).FirstOrDefault()?.Seri;
				else
					seriparam.HangiSeri = Data.ReadRam<FaturaSeri>(x => x.OnburoFaturatipi == _faturatipi && x.Kaynak == _kaynak && x.CiktiAl == ciktial && !x.Pasif).FirstOrDefault()?.Seri;
			}
			else {
				seriparam.HangiSeri = Data.ReadRam<FaturaSeri>(x => x.OnburoFaturatipi == _faturatipi && x.Kaynak == _kaynak && !x.Pasif).FirstOrDefault()?.Seri;
			}

			if (string.IsNullOrEmpty(seriparam.HangiSeri)) {
				MessageBox.Show("Fatura Serisi alınamadı ");
				return false;
			}

			seriparam.Tarih = ((Fatura)(object)baseentity).Tarih.Date;
			seriparam.SeriKaynak = _kaynak;
			// The number is computed for the invoice date and source. On failure the number is
			// cleared, but the returned series id is still stored.
			MuhasebeStatik.FaturaSeriAl(seriparam);
			if (seriparam.Hata == false) {
				((Fatura)(object)baseentity).FaturaNo = seriparam.FaturaNoSadeceNumara;
				((Fatura)(object)baseentity).FaturaSeriId = seriparam.FaturaSeriId;
				return true;
			}
			else {
				((Fatura)(object)baseentity).FaturaNo = null;
				((Fatura)(object)baseentity).FaturaSeriId = seriparam.FaturaSeriId;
				MessageBox.Show("Hata oluştu(1) :" + seriparam.HataMesaj);
				return false;
			}
		}

		/// <summary>
		/// Re-derives paper/electronic from the date, running the setter only on a real change.
		/// Paper invoices and e-archive with printout need a series that is usable and unused. An
		/// undetermined electronic type ("B") blocks saving.
		/// </summary>
		public bool SonFaturaSeriKontroller() {
			bool yeniElektronik = ((Fatura)(object)baseentity).Tarih >= EfaturaGecisTarihi ? true : false;
			if (Elektronik != yeniElektronik)
				Elektronik = yeniElektronik;

			if ((!Elektronik) || (Elektronik && cbearsiv.Checked)) {
				if (((Fatura)(object)baseentity).FaturaSeriId == null) {
					GenelStaticler.UserMessages.MesajVer("Fatura Serisi Belirsiz ....)");
					return false;
				}
				var serikontrolu = MuhasebeStatik.FaturaSeriUygunmu((Fatura)(object)baseentity);
				if (serikontrolu != MuhasebeStatik.FaturaNoCheck.Uygun) {
					MessageBox.Show("Seri Tanimsiz yada daha önce kullanılmış (" + serikontrolu.ToString() + ")");
					return false;
				}
			}
			if (KagitEfaturaEarşivGoster() == "B") {
				GenelStaticler.UserMessages.MesajVer("Fatura Tipi Belirsiz .... (E-ARŞİV,E-FATURA,KAĞIT)");
				return false;
			}

			return true;
		}

		/// <summary>
		/// Sends FTR, or PDF for e-archive with printout checked. E-invoice and e-archive are sent
		/// only when FaturaNo is positive, while paper is always sent. An electronic invoice of
		/// undetermined type sends nothing and returns false.
		/// </summary>
		public bool KayitSonuFaturaIslemleri() {

			string islemTipi = "FTR";
			bool sonuc = false;

			if (EarsivEfatura == Velrevex.Interface.FaturaETipi.efatura && ((Fatura)baseentity).FaturaNo > 0) {
				var ete = Entegrasyon(((Fatura)(object)baseentity).TcknVkn, islemTipi);
				sonuc = ete.Result;
				waitGoster(false);
			}
			else if (EarsivEfatura == Velrevex.Interface.FaturaETipi.earsiv && ((Fatura)baseentity).FaturaNo > 0) {
				if (cbearsiv.Checked)
					islemTipi = "PDF";

				var ert = Entegrasyon(((Fatura)(object)baseentity).TcknVkn, islemTipi);
				sonuc = ert.Result;
				waitGoster(false);
			}
			else if (Elektronik == false) {

				var ete = Entegrasyon(((Fatura)(object)baseentity).TcknVkn, islemTipi);
				sonuc = ete.Result;
				waitGoster(false);
			}
			return sonuc;
		}
		/// <summary>
		/// Continuous form forces 3 copies and locks the spinner; A4 unlocks it and keeps the
		/// current count.
		/// </summary>
		private void comboform_SelectedIndexChanged(object sender, EventArgs e) {
			if (comboform.SelectedIndex == 0) {
				textEditkopya.EditValue = 3;
				layoutcontrolkopya.Enabled = false;
			}
			else {
				layoutcontrolkopya.Enabled = true;
			}
		}

		#endregion FormFuncs-SeriNo

		public bool PutParamOverWrite(string s, object param) { return true; }

		public object GetParam() { return null; }
	}
}
