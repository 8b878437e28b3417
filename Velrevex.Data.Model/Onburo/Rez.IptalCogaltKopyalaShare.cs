using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif
using System.Data.Entity;
using System.Dynamic;
using System.Data.Common;

namespace Velrevex.Data.Model.Onburo
{
    public partial class Rez : BaseModelData, ITumBilbordlu, ICachelenecek<Rez>
	{
		/// <summary>
		/// Saves the current reservation's defaults as the template for its agency (Yes) or the
		/// general one (No). Any earlier template with the same agency key is soft-deleted first,
		/// then a new template reservation is built and saved. Always returns true, whatever the
		/// outcome.
		/// </summary>
#if NETFRAMEWORK
		public bool IVarsayilanAcRun(ref IRenvivelParam parametreler)
		{
			// The button captions can only be changed while the manager is unregistered, so it is
			// unregistered first and registered again after the captions are set.
			System.Windows.Forms.MessageBoxManager.Unregister();
			System.Windows.Forms.MessageBoxManager.Yes = "Acenta";
			System.Windows.Forms.MessageBoxManager.No = "Genel";
			System.Windows.Forms.MessageBoxManager.Cancel = "İptal";
			System.Windows.Forms.MessageBoxManager.Register();
			// The default button is Cancel, so pressing Enter makes no change.
			DialogResult dr = MessageBox.Show("Varsayılan değer olarak ayarlanacaktır...Emin misiniz?", "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
			System.Windows.Forms.MessageBoxManager.Unregister();

			if (dr == DialogResult.Yes || dr == DialogResult.No)
			{
				if (IVarsayilanAcRunable(ref parametreler))
				{
					parametreler.PutParam("Liste", true);

					int? seciliacenta = null;

					// For the general template the agency stays null, and the lookup below then
					// matches only rows whose AcentaId is null.
					if (dr == DialogResult.Yes)
						seciliacenta = this.DefGeceleme2().AcentaId;

					// Templates are identified by a night row dated
					// GenelStaticler.sonsuzgiristarihi, not by their Voucher text.
					var gecelemem = Velrevex.Interface.Data.ReadWrite<Geceleme>(c => c.Silinmis == false && c.AcentaId == seciliacenta && c.Gun == GenelStaticler.sonsuzgiristarihi).DataList.FirstOrDefault(); ;

					if (gecelemem != null)
					{
						var rezervasyonlar = Velrevex.Interface.Data.ReadWrite<Rez>(r => r.Silinmis == false && r.Id == gecelemem.RezId, "Gecelemeler", "Gecelemeler.GecelemeDetayEk", "RezDetayEk").DataList;

						foreach (var rezervasyon in rezervasyonlar)
						{
							if (rezervasyon != null)
							{
								// The old template is soft-deleted only if it passes its own save
								// check. If the check fails, the old template stays in place next
								// to the new one.
								if ((rezervasyon as IKaydet).IKaydetRunable(ref parametreler))
								{
									foreach (var geceleme in rezervasyon.Gecelemeler)
									{
										geceleme.Silinmis = true;
										if (geceleme.GecelemeDetayEk != null)
											geceleme.GecelemeDetayEk.Silinmis = true;
									}
									rezervasyon.Silinmis = true;
									rezervasyon.RezDetayEk.Silinmis = true;

									// SadeceKaydet is set on the shared parametreler, so every
									// save that follows in this method also gets it.
									parametreler.PutParam("SadeceKaydet", true);

									rezervasyon.IKaydetRun(ref parametreler);
								}
							}
						}
					}

					var e = new Rez();
					e.CinTarih = GenelStaticler.sonsuzgiristarihi;
					// A one-night stay, so the template has exactly one night row.
					e.CoutTarih = GenelStaticler.sonsuzgiristarihi.AddDays(1);
					e.No = rezfisnoal();
					e.Tipi = TipRezTipi.Sozlesmeli;
					e.Turu = RezTuru.Normal;
					e.Status = TipRezStatus.Beklemede;
					if (dr == DialogResult.Yes)
						e.Voucher = "ACENTADEFAULTDEGERLER";
					else if (dr == DialogResult.No)
						e.Voucher = "GENELDEFAULTDEGERLER";
					e.RezOzellik = new List<RezOzellik>();

					if (e.RezDetayEk == null)
					{
						RezDetayEk rzd = new RezDetayEk
						{
							UlkeId = this.RezDetayEk.UlkeId,
							VipId = this.RezDetayEk.VipId
						};

						e.RezDetayEk = rzd;
					}

					e.SirketId = OnburoParams.Sid;

					if (this.RezOzellik != null)
					{
						foreach (var item in this.RezOzellik.Where(c => !c.Silinmis))
						{
							// RezId is copied from the source row as it stands. It is not set to
							// the new reservation's id.
							var temp = new RezOzellik
							{
								ColumnOrder = item.ColumnOrder,
								RezId = item.RezId,
								OzellikId = item.OzellikId,
								SirketId = OnburoParams.Sid
							};

							e.RezOzellik.Add(temp);
						}
					}
					if (dr == DialogResult.Yes)
						e.DefGeceleme2().AcentaId = DefGeceleme2().AcentaId;
					else if (dr == DialogResult.No)
						e.DefGeceleme2().AcentaId = null;
					e.DefGeceleme2().OdaKonumId = DefGeceleme2().OdaKonumId;
					e.DefGeceleme2().FiyatKonumId = DefGeceleme2().FiyatKonumId;
					e.DefGeceleme2().PansiyonId = DefGeceleme2().PansiyonId;
					// A template reserves no rooms. Zero keeps it out of any room count.
					e.DefGeceleme2().OdaSayisi = 0;
					// e.Id is still unsaved at this point. The saved reference is expected to come
					// from the Gecelemeler navigation.
					e.DefGeceleme2().RezId = e.Id;
					e.DefGeceleme2().SirketId = OnburoParams.Sid;
					GecelemeDetayEk ge2 = e.DefGeceleme2().GecelemeDetayEk;
					if (ge2 == null)
						ge2 = new GecelemeDetayEk();
					// A source with no detail row leaves these fields at their defaults.
					if (DefGeceleme2().GecelemeDetayEk != null)
					{
						ge2.OdemeId = DefGeceleme2().GecelemeDetayEk.OdemeId;
						ge2.PazarId = DefGeceleme2().GecelemeDetayEk.PazarId;
					}
					e.DefGeceleme2().GecelemeDetayEk = ge2;

					Geceleme orjgece = new Geceleme
					{
						AcentaId = e.DefGeceleme2().AcentaId,
						OdaKonumId = e.DefGeceleme2().OdaKonumId,
						FiyatKonumId = e.DefGeceleme2().FiyatKonumId,
						PansiyonId = e.DefGeceleme2().PansiyonId,
						OdaSayisi = 0,
						RezId = e.Id,
						SirketId = OnburoParams.Sid,
						Gun = GenelStaticler.sonsuzgiristarihi,
						Silinmis = false,
						GecelemeDetayEk = new GecelemeDetayEk { PazarId = e.DefGeceleme2().GecelemeDetayEk.PazarId, OdemeId = e.DefGeceleme2().GecelemeDetayEk.OdemeId }
					};
					// This explicit row carries the sentinel day that the lookup above relies on.
					// DefGeceleme2 itself does not set Gun.
					e.Gecelemeler.Add(orjgece);

					if (dr == DialogResult.No)
					{
						parametreler.PutParam("SadeceKaydet", true);
						e.IKaydetRun(ref parametreler);
					}
					else if (dr == DialogResult.Yes)
					{
						object[] menumCA = new object[] { e, parametreler };
						// For an agency template the form does the saving. Cancelling it brings
						// back the template that was just soft-deleted.
						Form frm = (Form)EnBaseModel.IcFormAc("AcentaDefault", menumCA, ref parametreler);

						if (frm.DialogResult == DialogResult.Cancel)
						{
							// Takes the most recently deleted template row for this agency, on the
							// assumption that it is the one soft-deleted above.
							var silinengecele = Velrevex.Interface.Data.ReadWrite<Geceleme>(c => c.Silinmis == true && c.AcentaId == seciliacenta && c.Gun == GenelStaticler.sonsuzgiristarihi).DataList.OrderByDescending(x => x.Id).FirstOrDefault();

							if (gecelemem != null && silinengecele != null)
							{
								var rezervasyonx = Velrevex.Interface.Data.ReadWrite<Rez>(r => r.Silinmis == true && r.Id == silinengecele.RezId, "Gecelemeler", "Gecelemeler.GecelemeDetayEk", "RezDetayEk").DataList.OrderByDescending(x => x.Id).FirstOrDefault();

								if (rezervasyonx != null)
								{
									foreach (var geceleme in rezervasyonx.Gecelemeler)
									{
										geceleme.Silinmis = false;
										if (geceleme.GecelemeDetayEk != null)
											geceleme.GecelemeDetayEk.Silinmis = false;
									}
									rezervasyonx.Silinmis = false;
									rezervasyonx.RezDetayEk.Silinmis = false;

									parametreler.PutParam("SadeceKaydet", true);

									rezervasyonx.IKaydetRun(ref parametreler);
								}
							}
						}
					}
				}
			}

			bool sb = true;
			return sb;
		}
#else
		/// <summary>
		/// net10.0 (the web API) has no dialog to ask which template to save; templates are set
		/// from the desktop.
		/// </summary>
		public bool IVarsayilanAcRun(ref IRenvivelParam parametreler)
		{
			return false;
		}
#endif
		public List<string> IDokumanYazdirGetSecenekler()
		{
			return null;
		}
		public bool IDokumanYazdirRunable(ref IRenvivelParam parametreler)
		{
			return true;
		}

		/// <summary>
		/// Detaches soft-deleted guest rows from the context so the print data source does not
		/// include them. Only the first night row is processed. A reservation with no night rows
		/// throws here.
		/// </summary>
		private void IDokumanYazdirRunGecelemeMusteriTemizle(Rez rez)
		{
			DbContext dbContext = rez.GetRep()._dbContext;

			var gecelemeMusteriList = rez
				.Gecelemeler.FirstOrDefault()
				.GecelemeMusteriler.ToList();
			foreach (var item in gecelemeMusteriList)
			{
				if (item.Silinmis)
				{
					dbContext.Entry(item).State = System.Data.Entity.EntityState.Detached;
				}
			}
		}

		/// <summary>
		/// Prints either every id in CollectiveData or only this reservation. Eligibility is
		/// checked with a fresh, empty parameter set, so nothing in the caller's parameters affects
		/// it.
		/// </summary>
		public bool IDokumanYazdirRun(ref IRenvivelParam parametreler)
		{
			IRenvivelParam yedekParametreler = new BasitParams();
			List<Rez> data = new List<Rez>();

			if ((parametreler as BasitParams).CheckParamsIfExist("CollectiveData"))
			{
				List<int?> gelenidlist = (parametreler as BasitParams).GetParam("CollectiveData") as List<int?>;

				foreach (var item in gelenidlist)
				{
					// A null id becomes 0 through Convert.ToInt32.
					var rez = this.CheckAndReturnModel(Convert.ToInt32(item));
					if (rez.IDokumanYazdirRunable(ref yedekParametreler))
					{
						IDokumanYazdirRunGecelemeMusteriTemizle(rez);
						data.Add(rez);
					}
				}
			}
				
			else
			{
				var rez = (((datastatic._dbContextyeni as IRenvivelDBContext).TamOku(typeof(Rez), Id)) as Rez);
				IDokumanYazdirRunGecelemeMusteriTemizle(rez);
				data.Add(rez);
			}

			// One copy is printed per reservation in the list.
			var vs= new Ortak.VaytpeycmngSettings { Adet=1, DataSource=data};

			parametreler.PutParam("Form", EnBaseModel.IcFormAc("Vaytpeycmng", vs, ref parametreler));
			return true;
		}
		public bool IIptalRunable(ref IRenvivelParam parametreler)
		{
			// A reservation that shares a room through any live night row cannot be cancelled. The
			// share has to be undone first.
			if(this.Gecelemeler.Count(s => s.Silinmis == false && s.ShareId.HasValue) > 0)
			{
				return false;
			}
			if (this.Id == 0)
				return false;
            // Only reservations that are still open for check-in can be cancelled. If live folios
            // exist, HareketvarmiKontrol decides the result.
            if (this.Status == TipRezStatus.Giristen_acik && Silinmis == false)
            {
				var folios = Velrevex.Interface.Data.ReadRam<Folio>(c => c.Silinmis == false && c.RezId == this.Id).ToList(); 
				if(folios.Count > 0)
                {
					return HareketvarmiKontrol(folios);
                }
				return true;
            }
			else return false;
		}

		/// <summary>
		/// Cancels every eligible reservation in rezList. Returns true if at least one save
		/// succeeded, so a partial failure still counts as success. An empty list returns false.
		/// </summary>
		public bool IIptalRunBase(List<Rez> rezList, IRenvivelParam renvivelParam)
		{
			var list = new List<bool>();
			foreach (var item in rezList)
			{
				if (item.IIptalRunable(ref renvivelParam))
				{
					item.Status = TipRezStatus.Iptal;

					// Cancelling marks only the detail record as deleted. The reservation row
					// itself stays, with Status set to Iptal.
					item.RezDetayEk.Silinmis = true;
					renvivelParam.PutParam("SadeceKaydet", true);

					if (item.IKaydetRun(ref renvivelParam))
						list.Add(true);
					else
						list.Add(false);
				}
				else
					list.Add(false);
			}

			if (!list.Contains(true))
				return false;
			else
				return true;
		}
		public bool IIptalRun(ref IRenvivelParam parametreler)
		{
			IRenvivelParam yedekParametreler = new BasitParams();
			List<Rez> data = new List<Rez>();

			if ((parametreler as BasitParams).CheckParamsIfExist("CollectiveData"))
			{
				List<int?> gelenidlist = (parametreler as BasitParams).GetParam("CollectiveData") as List<int?>;

				foreach (var item in gelenidlist)
				{
					var rez = this.CheckAndReturnModel(Convert.ToInt32(item));
					if (rez.IIptalRunable(ref yedekParametreler))
						data.Add(rez);
				}
			}
			else
			{
				// With no active repository, this instance is not attached to a context, so a
				// loaded model is used in its place.
				if (this.aktifrep == null)
				{
					var rez = this.CheckAndReturnModel(0);
					if (rez.IIptalRunable(ref yedekParametreler))
						data.Add(rez);
				}
				else
				{
					if (IIptalRunable(ref yedekParametreler))
						data.Add(this);
				}
			}

			IRenvivelParam frmServis = new BasitParams();

			// The reason form is shown even when data is empty. In that case, confirming it just
			// leads to IIptalRunBase returning false.
			var form = EnBaseModel.IcFormAc("FrmIslemNedeni", new object[] { data, RezIslemTipi.Iptal }, ref frmServis);
			parametreler.PutParam("Form", form);
			parametreler.PutParam("Liste", true);
            parametreler.PutParam("webservis", "webservis");

            if (FormOnay.Tamam(form))
			{
				var sb = this.IIptalRunBase(data, parametreler);

				if (sb)
					basarilidonus(false);
				return sb;
			}
			else
				return false;
		}
		#region  Rez Sil Geri Al
		public List<string> ISilRezGeriAlGetSecenekler()
		{
			return null;
		}
        /// <summary>
        /// Undo is allowed only for cancelled reservations whose check-in is not before the
        /// front-office date. If check-out is also not after that date, GECMIS_SILINEN_GERI_ALINABILSIN decides.
        /// </summary>
        public bool ISilRezGeriAlRunable(ref IRenvivelParam parametreler)
        {
            if (this.Status == TipRezStatus.Iptal)
            {
                if (this.CinTarih < OnburoParams.OnburoTarihi)
                {
                    return false;
                }
                else if (this.CoutTarih > OnburoParams.OnburoTarihi)
                {
                    return true;
                }
                else
                {
                    // This throws if the GECMIS_SILINEN_GERI_ALINABILSIN row is not present.
                    bool eskivalue = Convert.ToBoolean(Velrevex.Interface.Data.ReadRam<OnbParam>(o => o.Parametre == OnbParamTip.GECMIS_SILINEN_GERI_ALINABILSIN).FirstOrDefault().Deger);
                    if (eskivalue == true)
                        return true;
                    else return false;
                }
            }
            else return false;
        }

        public bool ISilRezGeriAlRun(ref IRenvivelParam parametreler)
        {
            bool sonuc = SoruSor("İptal Edilen Rezervasyon Geri Alınacaktır.Emin Misiniz?", "Geri Alma İşlemi");
            if (!sonuc)
                return false;

            if (aktifrep == null)
            {
                // Detached path: reloads the full graph and records the current share id before
                // any change.
                var rezervasyonkopya = (datastatic._dbContextyeni as IRenvivelDBContext).TamOku(typeof(Rez), Id) as Rez;
                rezervasyonkopya.eskishareid = rezervasyonkopya.defshareidal();
                IRenvivelParam paranedenal = new BasitParams();
                // Keeps the instance detached, so the reload above is what gets edited and saved.
                aktifrep = null;

                if (rezervasyonkopya.ISilRezGeriAlRunable(ref paranedenal))
                {
                    paranedenal.PutParam("Liste", true);

                    rezervasyonkopya.SetHataAlici(new BosHataAlici(), null);
                    rezervasyonkopya.DefGeceleme().SetHataAlici(rezervasyonkopya, null);

                    if (rezervasyonkopya.CinTarih < OnburoParams.OnburoTarihi)
                    {
                        rezervasyonkopya.CinTarih = OnburoParams.OnburoTarihi;
                    }

                    // If the whole stay is in the past, it is moved to a one-night stay starting
                    // on the front-office date. For example, with a front-office date of the 10th,
                    // stays ending on or before the 9th become the 10th to the 11th.
                    if (rezervasyonkopya.CoutTarih < OnburoParams.OnburoTarihi)
                    {
                        rezervasyonkopya.CinTarih = OnburoParams.OnburoTarihi;
                        rezervasyonkopya.CoutTarih = rezervasyonkopya.CinTarih.AddDays(1);
                    }

                    rezervasyonkopya.Status = TipRezStatus.Giristen_acik;
                    rezervasyonkopya.RezDetayEk.Silinmis = false;

                    rezislemyaz(rezervasyonkopya, RezIslemTipi.IptalGeriAlma);

                    paranedenal.PutParam("Liste", true);
                    paranedenal.PutParam("SadeceKaydet", true);
                    paranedenal.PutParam("webservis", "webservis");

                    if (rezervasyonkopya.IKaydetRun(ref paranedenal))
                    {
                        basarilidonus(false);
                        return true;
                    }
                    else return false;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                IRenvivelParam inneIRenvivelParam = new BasitParams();


                if (this.ISilRezGeriAlRunable(ref inneIRenvivelParam))
                {
                    if (this.CinTarih < OnburoParams.OnburoTarihi)
                    {
                        this.CinTarih = OnburoParams.OnburoTarihi;
                    }

                    if (this.CoutTarih < OnburoParams.OnburoTarihi)
                    {
                        this.CinTarih = OnburoParams.OnburoTarihi;
                        this.CoutTarih = this.CinTarih.AddDays(1);
                    }

                    this.Status = TipRezStatus.Giristen_acik;
                    this.RezDetayEk.Silinmis = false;

                    rezislemyaz(this, RezIslemTipi.IptalGeriAlma);

                    inneIRenvivelParam.PutParam("Liste", true);
                    inneIRenvivelParam.PutParam("SadeceKaydet", true);
                    inneIRenvivelParam.PutParam("webservis", "webservis");

                    // On the attached path a failed save is reported as a failure.
                    if (!this.IKaydetRun(ref inneIRenvivelParam))
                        return false;
                }
                else 
                {
                    return false;
                }
                return true;
            }
        }

        #endregion
        #region Cogalt

        /// <summary>
        /// Copies booking fields from eskirez into yenirez. cogalt also copies the guests and their
        /// pax counts. Otherwise yenirez is only flagged as a copy.
        /// </summary>
        public void RezAlandoldur(Rez eskirez, Rez yenirez, bool cogalt)
        {
            #region Main
            yenirez.rezkopya = false;

            Geceleme gecelemeyeni = yenirez.DefGeceleme();
            Geceleme gecelemeeski = eskirez.DefGeceleme();

            foreach (var item in eskirez.RezOzellik)
            {
                yenirez.RezOzellik.Add(
                    new RezOzellik
                    {
                        OzellikId = item.OzellikId
                    });
            }
            yenirez.Voucher = eskirez.Voucher;
            yenirez.GrupRezId = eskirez.GrupRezId;
            yenirez.Turu = eskirez.Turu;
            yenirez.GrupRezId = eskirez.GrupRezId;
            yenirez.RezDetayEk = new RezDetayEk
            {
                UlkeId = eskirez.RezDetayEk.UlkeId,
                VipId = eskirez.RezDetayEk.VipId,
                Aciklama = eskirez.RezDetayEk.Aciklama,
                OzelAciklama = eskirez.RezDetayEk.OzelAciklama,
                VoucherTarih = eskirez.RezDetayEk.VoucherTarih,
                CinKuru = eskirez.RezDetayEk.CinKuru,
                CinSaat = eskirez.RezDetayEk.CinSaat,
                CoutSaat = eskirez.RezDetayEk.CoutSaat,
                IslenmeTarih = eskirez.RezDetayEk.IslenmeTarih,
                OpsiyonTarih = eskirez.RezDetayEk.OpsiyonTarih,
                LateCoutZaman = eskirez.RezDetayEk.LateCoutZaman
            };

            if (eskirez.SabitFiyat)
            {
                yenirez.SabitFiyat = eskirez.SabitFiyat;
                yenirez.DovizId = eskirez.DovizId;
                yenirez.GunlukTutar = eskirez.GunlukTutar;
            }

            // Clears the back-references so the feature rows are inserted against the new
            // reservation, not attached to the old one.
            foreach (var item in yenirez.RezOzellik)
            {
                item.RezId = 0;
                item.Rez = null;
            }
            #endregion
            #region Geceleme
            gecelemeyeni.OdaKonumId = gecelemeeski.OdaKonumId;
            gecelemeyeni.FiyatKonumId = gecelemeeski.FiyatKonumId;
            gecelemeyeni.PansiyonId = gecelemeeski.PansiyonId;
            gecelemeyeni.AcentaId = gecelemeeski.AcentaId;
            if (yenirez.rezshare)
            {
                gecelemeyeni.OdaId = gecelemeeski.OdaId;
            }

            if (gecelemeeski.GecelemeDetayEk != null)
                yenirez.DefGeceleme().GecelemeDetayEk = new GecelemeDetayEk
                {
                    PazarId = gecelemeeski.GecelemeDetayEk.PazarId,
                    OdemeId = gecelemeeski.GecelemeDetayEk.OdemeId
                };
            gecelemeyeni.OdaSayisi = gecelemeeski.OdaSayisi;
            // A duplicate always books one room, which overrides the count copied on the line
            // before.
            gecelemeyeni.OdaSayisi = 1;
            #endregion
            #region Cogalt

            if (cogalt)
            {
                // This sets the flag on this instance, not on yenirez.
                rezkopya = true;
                foreach (var item in eskirez.DefGeceleme().GecelemeMusteriler)
                {
                    // Guests are copied as new customer records. Identity data beyond name, birth
                    // date and age is not carried over.
                    gecelemeyeni.GecelemeMusteriler.Add(new GecelemeMusteri
                    {
                        SirketId = OnburoParams.Sid,
                        ColumnOrder = item.ColumnOrder,
                        Musteri = new Ortak.Musteri
                        {
                            Ad = item.Musteri?.Ad,
                            Soyadi = item.Musteri?.Soyadi,
                            DogumTarihi = item.Musteri?.DogumTarihi,
                            Silinmis = false,
                            yas=item.Musteri?.yas
                        }
                    });
                }
                gecelemeyeni.Pax = gecelemeeski.Pax;
                gecelemeyeni.Chi = gecelemeeski.Chi;
                gecelemeyeni.Fre = gecelemeeski.Fre;
                gecelemeyeni.Beb = gecelemeeski.Beb;
            }
            else
            {
                yenirez.rezkopya = true;
            }
            #endregion
            // A copy never checks in before the front-office date. Check-out is copied unchanged,
            // so an old source stay can end up with check-out before check-in.
            if (eskirez.CinTarih > OnburoParams.OnburoTarihi)
            {
                yenirez.CinTarih = eskirez.CinTarih;
            }
            else
            {
                yenirez.CinTarih = OnburoParams.OnburoTarihi;
            }
            yenirez.CoutTarih = eskirez.CoutTarih;
            yenirez.SatisTarih = OnburoParams.OnburoTarihi;
            yenirez.Tipi = eskirez.Tipi;
        }
        public List<string> ICogaltGetSecenekler()
		{
			return null;
		}
		/// <summary>
		/// Confirmed reservations and option-type reservations cannot be duplicated.
		/// </summary>
		public bool ICogaltRunable(ref IRenvivelParam parametreler)
		{
			if (Status != TipRezStatus.Konfirme
				&& Tipi != TipRezTipi.Opsiyon)
			{
				return true;
			}
			else return false;

		}
		public bool ICogaltRun(ref IRenvivelParam parametreler)
		{
			if (this.ICogaltRunable(ref parametreler))
			{
				IRenvivelParam yenipar = new BasitParams();
				yenipar.PutParam("kopya", true);
				yenipar.PutParam("kaynakrez", this);
				var frm = EnBaseModel.IcFormAc("FrmRezCogalt", this, ref yenipar);

				if (FormOnay.Tamam(frm))
				{
					Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("İşlem Başarılı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
					return true;
				}
			}
			return false;
		}
		#endregion

		#region IKopyalar

		public List<string> IKopyalaGetSecenekler()
		{
			List<string> sb = base.IEditGetSecenekler();
			sb.Add("OzelForm");
			return sb;
		}
		public bool IKopyalaRunable(ref IRenvivelParam parametreler)
		{
			if (Status != TipRezStatus.Konfirme
				&& Tipi != TipRezTipi.Opsiyon)
			{
				return true;
			}
			else return false;

		}
		public bool IKopyalaRun(ref IRenvivelParam parametreler)
		{


			if (this.IKopyalaRunable(ref parametreler))
			{
				IRenvivelParam yenipar = new BasitParams();
				yenipar.PutParam("kopya", true);
				yenipar.PutParam("kaynakrez", this);
				parametreler.PutParam("Form", EnBaseModel.formacstatic("OzelForm", ref yenipar, 0, typeof(Rez), false));
				return true;
			}
			return false;
		}
		#endregion

		public bool IShareEtRunable(ref IRenvivelParam parametreler)
		{
			if (this.Status != TipRezStatus.Konfirme 
				&& this.Status != TipRezStatus.Cikis_yapmis 
				&& this.Tipi != TipRezTipi.Opsiyon)
			{
				return true;
			}
			else return false;
		}

		/// <summary>
		/// Unlike IShareEtRunable, this variant also allows reservations that have already checked
		/// out.
		/// </summary>
		public bool IShareEt2Runable(ref IRenvivelParam parametreler)
		{
			if (this.Status != TipRezStatus.Konfirme && this.Tipi != TipRezTipi.Opsiyon)
			{
				return true;
			}
			else return false;
		}

		/// <summary>
		/// Un-sharing also requires that the default night row has a Share.
		/// </summary>
		public bool IShareCozRunable(ref IRenvivelParam parametreler)
		{
			if (this.Status != TipRezStatus.Konfirme 
				&& this.Status != TipRezStatus.Cikis_yapmis 
				&& this.Tipi != TipRezTipi.Opsiyon 
				&& this.DefGeceleme().Share != null)
			{
				return true;
			}				
			return false;
		}
		public bool IShareEtRun(ref IRenvivelParam parametreler)
		{
			if (this.IShareEtRunable(ref parametreler))
			{
				IRenvivelParam yenipar = new BasitParams();
				yenipar.PutParam("share", true);
				yenipar.PutParam("kaynakrez", this);
				// Requires an active repository. A detached instance throws here.
				yenipar.PutParam("Context", this.aktifrep._dbContext);
				parametreler.PutParam("Form", EnBaseModel.formacstatic("OzelForm", ref yenipar, 0, typeof(Rez), false));
                // The form refreshes its share display after the share form has been opened.
                RezForm?.ShareUpdate();
				return true;
			}
			else
				return false;
		}
	}
}
