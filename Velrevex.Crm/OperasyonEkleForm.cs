/*
 * Loads, edits and saves one CRM operation record in a form. BasedenView takes the form's model,
 * creates any missing OperasyonEk, OperasyonEk2 and OperasyonTarih child and points each child's
 * errors at the parent operation. It then exposes the operation as ViewModel. DataSourceAt reads
 * _Operasyon and ViewModel, so it relies on BasedenView having run first. DataSourceAt builds the
 * operation service, binds the view, snapshots raw data and handles already completed operations.
 * When the limited-data parameter is on, it also narrows three lookups to ids granted by
 * permission rows. OnKaydet commits the edited model against that snapshot and saves through the
 * service's context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;

namespace Velrevex.Crm
{
    using Data = Velrevex.Interface.Data;

    public partial class OperasyonEkleForm : BaseTanimFormOzel, IEditForm, IDataUpdateAlici
    {
        #region Initialize

        public override void DataSourceAt()
        {
            // The context is cast with as, so a context that does not implement IRenvivelDBContext
            // reaches the service as null.
            _CrmOperasyonService = new CrmOperasyonService(AnaModel.GetRep()._dbContext as IRenvivelDBContext);
            TimeControl();
            CenterToScreen();


            // When the caller passes a non-null BolumYer, the operation's location is fixed to it
            // and the lookup is made read-only so the user cannot change it.
            if ((parametreler as BasitParams).CheckParamsIfExist("BolumYer"))
            {
                var bolumYer = parametreler.GetParam("BolumYer") as BolumYer;
                if (bolumYer != null)
                {
                    (AnaModel as Operasyon).BolumYerId = bolumYer.Id;
                    bolumYerLookup2.ReadOnly = true;
                }
            }

            operasyonBindingSource.DataSource = ViewModel;

            // This snapshot is kept for OnKaydet, which passes it to CommitOperasyon together with
            // the edited model.
            OperasyonRawData = _CrmOperasyonService.GetRawOperation(AnaModel.Id);


            // New operations have Id 0, so only stored operations go through the completed-status
            // prompt.
            if (_Operasyon.Id > 0)
            {
                if (_Operasyon.OperasyonTarih.DurumText == OperasyonDurumu.Tamamlandı)
                {
                    // Yes marks the operation read, sets its planning time and refreshes the time
                    // controls. No closes the form, but the rest of this method still runs after
                    // Close returns.
                    DialogResult result = XtraMessageBox.Show("Okundu Olarak İşaretlensin Mi?", "Uyarı", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        _CrmOperasyonService.MarkAsRead(_Operasyon);
                        _CrmOperasyonService.SetPlaningDateTime(_Operasyon);
                        TimeControl();
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }
            // Runs for both new and existing operations, including after the user chose No above.
            _CrmOperasyonService.SetBildirenPersonel(_Operasyon);

            // The whole permission block below runs only when this parameter converts to true.
            // Otherwise the lookups keep whatever data source they already had.
            if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.Servis_Sınırlı_Data)))
            {
                string hataMesaji = "Sınırlı Data Parametresi Açık Fakat Default erişile Bilir Veriler Yada Bireysel Erişilebilir Datalar Ayarı Yapılmamış";

                #region Bildiren Departmanlar

                // Direct grants: rows with TabloIdsi 1 that belong to the current user and to no
                // group. Their SatirIdsi values are later matched against Departman ids.
                var kullanicininBildirenIzinleri = Data.ReadWrite<ArizaTakipIzin>(x => x.Silinmis == false && x.TabloIdsi == 1 && x.KullaniciId == OnburoParams.KullaniciId && x.ATkpGrupIzinId == null).DataList.ToList();

                // Only the first membership row is used, so a user in several groups gets the
                // grants of one group only.
                var kullaniciDep = Data.ReadWrite<ATkpDepKlnc>(x => x.Silinmis == false && x.KullaniciId == OnburoParams.KullaniciId).DataList.FirstOrDefault();
                List<ArizaTakipIzin> kullaniciDepsIzinleri = new List<ArizaTakipIzin>();
                if (kullaniciDep != null)
                    kullaniciDepsIzinleri = Data.ReadWrite<ArizaTakipIzin>(x => x.Silinmis == false && x.TabloIdsi == 1 && x.KullaniciId == null && x.ATkpGrupIzinId == kullaniciDep.ATkpGrupIzinId).DataList.ToList();

                // User and group grants are merged and de-duplicated. For example, user ids 3 and
                // 5 plus group ids 5 and 7 give 3, 5 and 7.
                kullanicininBildirenIzinleri.AddRange(kullaniciDepsIzinleri);
                int[] bildirenDepartmanIdleri = kullanicininBildirenIzinleri.Select(x => x.SatirIdsi).Distinct().ToArray();

                List<Departman> bildirenDepartmanlar = Data.ReadWrite<Departman>(x => x.Silinmis == false &&
                bildirenDepartmanIdleri.Contains(x.Id)).DataList.ToList();

                OperasyonEk2DepartmanIdLookUpEditRenvivel.Properties.DataSource = bildirenDepartmanlar;
                // An empty result only shows a message; the lookup stays bound to the empty list.
                if (bildirenDepartmanlar.Count() == 0)
                {
                    GenelStaticler.UserMessages.MesajVer(hataMesaji + " (Bildiren Departmanlar)");
                }
                OperasyonEk2DepartmanIdLookUpEditRenvivel.Refresh();

                OperasyonEk2DepartmanIdLookUpEditRenvivel.Properties.PopulateColumns();
                CrmFormMethotlari.LookUpKolonGizle(OperasyonEk2DepartmanIdLookUpEditRenvivel, "Kodu", "Adi");

                #endregion

                #region bolum yerler


                // Same scheme with TabloIdsi 2, matched against BolumYer ids. It reuses the group
                // row found for the departments.
                var kullanicininBolumIzinleri = Data.ReadWrite<ArizaTakipIzin>(x => x.Silinmis == false && x.TabloIdsi == 2 && x.KullaniciId == OnburoParams.KullaniciId && x.ATkpGrupIzinId == null).DataList.ToList();
                List<ArizaTakipIzin> kullaniciDepsBolumIzinleri = new List<ArizaTakipIzin>();
                if (kullaniciDep != null)
                    kullaniciDepsBolumIzinleri = Data.ReadWrite<ArizaTakipIzin>(x => x.Silinmis == false && x.TabloIdsi == 2 && x.KullaniciId == null && x.ATkpGrupIzinId == kullaniciDep.ATkpGrupIzinId).DataList.ToList();

                kullanicininBolumIzinleri.AddRange(kullaniciDepsBolumIzinleri);
                int[] bolumYerIdleri = kullanicininBolumIzinleri.Select(x => x.SatirIdsi).Distinct().ToArray();

                List<BolumYer> bolumYerler = Data.ReadSrv<BolumYer>(x => x.Silinmis == false &&
                bolumYerIdleri.Contains(x.Id)).ToList();


                bolumYerLookup2.Properties.DataSource = bolumYerler;
                bolumYerLookup2.Refresh();

                // A BolumYer fixed by the caller above is not checked against this permitted list.
                if (bolumYerler.Count() == 0)
                {
                    GenelStaticler.UserMessages.MesajVer(hataMesaji + " (Bölüm Yerler)");
                }

                #endregion

                #region is Tipi

                var kullanicininSorumluIzinleri = Data.ReadWrite<ArizaTakipIzin>(x => x.Silinmis == false && x.TabloIdsi == 3 && x.KullaniciId == OnburoParams.KullaniciId && x.ATkpGrupIzinId == null).DataList.ToList();

                // Repeats the group query from the department section, so it returns the same
                // first membership row.
                var kullaniciSorumluDep = Data.ReadWrite<ATkpDepKlnc>(x => x.Silinmis == false && x.KullaniciId == OnburoParams.KullaniciId).DataList.FirstOrDefault();
                List<ArizaTakipIzin> kullaniciDepsSorumluIzinleri = new List<ArizaTakipIzin>();
                if (kullaniciSorumluDep != null)
                    kullaniciDepsSorumluIzinleri = Data.ReadWrite<ArizaTakipIzin>(x => x.Silinmis == false && x.TabloIdsi == 3 && x.KullaniciId == null && x.ATkpGrupIzinId == kullaniciSorumluDep.ATkpGrupIzinId).DataList.ToList();

                kullanicininSorumluIzinleri.AddRange(kullaniciDepsSorumluIzinleri);
                // Ids from TabloIdsi 3 grants are matched against IstipiTum ids, not Departman
                // ids.
                int[] sorumluDepartmanIdleri = kullanicininSorumluIzinleri.Select(x => x.SatirIdsi).Distinct().ToArray();

                var isTipleri = Data.ReadWrite<IstipiTum>(x => x.Silinmis == false && sorumluDepartmanIdleri.Contains(x.Id)).DataList.ToList();

                IstipiTumIdIsTipiLookup.Properties.DataSource = isTipleri;
                if (isTipleri.Count() == 0)
                {
                    GenelStaticler.UserMessages.MesajVer(hataMesaji + " (Sorumlu Departman İş Tipleri)");
                }
                IstipiTumIdIsTipiLookup.Refresh();

                #endregion
            }
        }
        #endregion region Initialize

        #region Override Method

        public override void BasedenView()
        {
            _Operasyon = new Operasyon();
            _Operasyon = (Operasyon)AnaModel;

            // Each missing child record is created so the bound editors always have an object.
            // SetHataAlici routes the child's errors to the parent operation.
            if (_Operasyon.OperasyonEk == null) _Operasyon.OperasyonEk = new OperasyonEk() ;
            _Operasyon.OperasyonEk.SetHataAlici(_Operasyon);
            if (_Operasyon.OperasyonEk2 == null) _Operasyon.OperasyonEk2 = new OperasyonEk2();
            _Operasyon.OperasyonEk2.SetHataAlici(_Operasyon);
            if (_Operasyon.OperasyonTarih == null) _Operasyon.OperasyonTarih = new OperasyonTarih();
            _Operasyon.OperasyonTarih.SetHataAlici(_Operasyon);

            ViewModel = _Operasyon;
        }

        #endregion Override Method
        #region initialize
        /// <summary>
        /// UpdateBagla and UpdateCikar have no body, so the form does nothing when updates are
        /// attached or detached.
        /// </summary>
        public void UpdateBagla()
        {
        }

        public void UpdateCikar()
        {
        }
        #endregion initialize
        #region updates

        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
        }

        /// <summary>
        /// Calls made through IDataUpdateAlici land in this explicit implementation, not the public
        /// method above. Both are empty, so in-memory updates are ignored.
        /// </summary>
        void IDataUpdateAlici.RamUpdateEt<T>(RamTekUpdate<T> tek)
        {
        }

        void IDataUpdateAlici.RamTopluUpdateEt()
        {
        }

        #endregion

        #region Events

        private void OperasyonEkleForm_Shown(object sender, EventArgs e)
        {

        }

        protected override void OkumadanSonra()
        {
        }

        /// <summary>
        /// CommitOperasyon prepares the change, and SaveChanges writes it only when the result
        /// reports success. On failure the form stays open with the error text shown.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            (sender as Control).Tag = new BasitParams();
            // The model is passed as Operasyon, while OperasyonRawData is the snapshot read when
            // the form was set up.
            var result = _CrmOperasyonService.CommitOperasyon(AnaModel as Operasyon, OperasyonRawData);

            if (result.OperationResultStatus)
            {
                // SaveChanges returns the number of entries written. A result of 0, meaning
                // nothing was written, still counts as success here.
                int save = _CrmOperasyonService.GetContext.SaveChanges();
                if (save >= 0)
                {
                    GenelStaticler.UserMessages.MesajVer("İşlem Başarılı", icon: RenvivelMessageBoxIcon.Information);
                    this.Close();
                    // DialogResult is set after Close, and OK tells the caller that the save went
                    // through.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    GenelStaticler.UserMessages.MesajVer("İşlem Başarısız. Kaydedilemedi", icon: RenvivelMessageBoxIcon.Error);
                }
            }
            else
            {
                // The service's collected error rows are shown as one message, and nothing is
                // saved.
                string errors = result.GetErrorMessagesRowsProp;
                GenelStaticler.UserMessages.MesajVer(errors, icon: RenvivelMessageBoxIcon.Error);
            }
        }


        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion Events

        /// <summary>
        /// Releases designer-created components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
