/*
 * A DevExpress lookup editor item that works out which model a bound "Id" field refers to and
 * fills its own list with that model's rows. When the owner's binding context changes, BindData
 * strips the field name down to a model name, maps aliases to shared models and may pick a row
 * filter. BindBagla then loads rows by reflection through VelrevexDbManager, and
 * UpdateBagla/UpdateCikar register or remove this item with the manager's SetAction/UnSetAction.
 * EndInit adds add, inspect and clear buttons, which are dispatched by tooltip text. The filter
 * methods keep the first loaded list in filtreOriginalData, so each new filter starts again from
 * the full list.
 */
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Velrevex.Base.Components
{
    [UserRepositoryItem("RegisterLookUpEditRenvivel")]
    public class RepositoryItemLookUpEditRenvivel : RepositoryItemLookUpEdit, IDataUpdateAlici,IRenvivelReprository
    {
        /// <summary>
        /// The static constructor runs once per type, so the "LookUpEditRenvivel" editor is registered
        /// with DevExpress before any instance is created.
        /// </summary>
        static RepositoryItemLookUpEditRenvivel() { RegisterLookUpEditRenvivel(); }
        /// <summary>
        /// Registers the editor with a null image, LookUpEditViewInfo for layout and
        /// ButtonEditPainter for drawing, so it renders like a standard lookup with buttons.
        /// </summary>
        public static void RegisterLookUpEditRenvivel() {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("LookUpEditRenvivel",
                typeof(LookUpEditRenvivel),
                typeof(RepositoryItemLookUpEditRenvivel), typeof(DevExpress.XtraEditors.ViewInfo.LookUpEditViewInfo), new DevExpress.XtraEditors.Drawing.ButtonEditPainter(), true, img,
                typeof(DevExpress.Accessibility.PopupEditAccessible)));
        }
        /// <summary>
        /// This must match the name registered in RegisterLookUpEditRenvivel so the designer and grids
        /// pair this item with LookUpEditRenvivel.
        /// </summary>
        public override string EditorTypeName {
            get {
                return "LookUpEditRenvivel";
            }
        }
        /// <summary>
        /// Backing store for Kolonlar; its setter also calls OnGenerateColumns, but kolonolustu
        /// lets the columns be added only on the first assignment.
        /// </summary>
        private LookUpColumnInfo[] _kolonlar;
        /// <summary>
        /// Set by BindBagla after DisplayMember, ValueMember and columns are first set up, so later
        /// reloads only replace DataSource.
        /// </summary>
        public bool ozelkolonolustu =  false;
        /// <summary>
        /// Guards Columns.AddRange in OnGenerateColumns so repeated Kolonlar assignments don't add
        /// the columns twice.
        /// </summary>
        public bool kolonolustu = false;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LookUpColumnInfo[] Kolonlar { get { return _kolonlar; } set { _kolonlar = value; OnGenerateColumns(_kolonlar); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control OwnerRenvivel { get; set; } = null;
        private Color DefBorderColor = Color.Black;
        /// <summary>
        /// True only while BindDataDis runs, letting BindData proceed even when neither
        /// OwnerRenvivel nor OwnerEdit is set.
        /// </summary>
        private bool manuel = false;
        /// <summary>
        /// Model name that BindData derives from the bound field, e.g. "Fatura.DefAcentaId" ends up
        /// as "Acenta"; it is the key looked up in staticContext.Modeller.
        /// </summary>
        public String tname = "";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool bindli { get; set; } = false;

        /// <summary>
        /// A Func over one specific model type, chosen in BindData for some model names; BindBagla
        /// passes it to GetTableListPredicateF in place of the default "not deleted" filter.
        /// </summary>
        private object OzelPredicate = null; 

        /// <summary>
        /// Starts with a "[Seçiniz...]" placeholder, type-to-filter search and null values allowed,
        /// so the clear button can set EditValue to null.
        /// </summary>
        public RepositoryItemLookUpEditRenvivel() : base() {
            this.NullText = "[Seçiniz...]";
            this.SearchMode = SearchMode.AutoFilter;
            this.AllowNullInput = DevExpress.Utils.DefaultBoolean.True; 
            DefBorderColor = this.Appearance.BackColor;
        }

        /// <summary>
        /// Model type resolved by BindData; BindBagla, UpdateBagla, UpdateCikar, CreateModel and
        /// OzelSecimliFiltrele all depend on it being set.
        /// </summary>
        public Type tip;
        /// <summary>
        /// The owner's binding; OnIncele, OnEkle and BindData cast its DataSource to BindingSource
        /// to reach the bound object.
        /// </summary>
        public Binding Bind;
        public String BindField;
        /// <summary>
        /// Buttons are added only at runtime, so they are not serialized by the designer; their
        /// tooltips are the keys the ButtonClick handler switches on, so changing a tooltip text
        /// disables that button's action.
        /// </summary>
        public override void EndInit() {
            base.EndInit();
            if (!IsInDesignMode) {
                this.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus,"Ekle"),
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,"İncele"),
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete,"Temizle" )
                }
                );
                this.ButtonClick += RepositoryItemLookUpEditRenvivel_ButtonClick;
            }
        }
        /// <summary>
        /// Besides DesignMode it checks the license usage mode and whether the process is "devenv",
        /// covering cases where the item is hosted by Visual Studio.
        /// </summary>
        bool IsInDesignMode {
            get {
                return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime ||
                    Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }
        /// <summary>
        /// At runtime a null column set becomes the default Kodu and Adi columns; after the first
        /// call kolonolustu blocks further AddRange calls, and the first column is narrowed to
        /// width 10.
        /// </summary>
        private void OnGenerateColumns(LookUpColumnInfo[] kolonlar) {
            if (!IsInDesignMode)
                if (kolonlar == null) {
                    kolonlar = new LookUpColumnInfo[] {
                    new LookUpColumnInfo("Kodu","Kodu......"),
                    new LookUpColumnInfo("Adi","Adı.......")
                    };
                }
            if (!kolonolustu) {
                Columns.AddRange(kolonlar);
                kolonolustu = true;
                Columns[0].Width = 10;
            }
        }

        /// <summary>
        /// Routes each button by its tooltip; clearing is skipped when the editor is read-only,
        /// while add and inspect still run.
        /// </summary>
        private void RepositoryItemLookUpEditRenvivel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            switch (e.Button.ToolTip) {
                case "Ekle":
                    OnEkle(sender, e); break;
                case "İncele":
                    OnIncele(sender, e); break;
                case "Temizle":
                    if (!ReadOnly)
                        OnTemizle(sender, e);
                    break;
            }
        }

        /// <summary>
        /// The sender must be a LookUpEditRenvivel; setting EditValue to null clears the selection,
        /// which AllowNullInput permits.
        /// </summary>
        public virtual void OnTemizle(
            object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            ((LookUpEditRenvivel)sender).EditValue = null;
        }

        /// <summary>
        /// The selected row must implement IEdit or be null, since the explicit cast throws
        /// otherwise. Fields bound as TumBilbordId or KTumBilbordId take a separate path that opens
        /// a form and returns.
        /// </summary>
        public virtual void OnIncele(
            object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            IEdit m = (IEdit)((LookUpEditRenvivel)sender).GetSelectedDataRow();

            if(this.Bind != null && this.BindField != null)
            {
                if(BindField == "TumBilbordId" || BindField == "KTumBilbordId" )
                {
                    // The form type is found by its simple name in an assembly loaded by name, so
                    // Activator needs a constructor taking the bound object and a bool.
                    Type t= Assembly.Load(GenelStaticler.AssemblyIsmiDon("Velrevex.Onburo")).GetTypes().FirstOrDefault(c => c.Name == "TumBilbordTanim");
                    object veriKaynagi = ((BindingSource)Bind.DataSource).DataSource;
                    if(veriKaynagi is RezViewer)
                    {
                        // A RezViewer is unwrapped to its rez, so the form receives the
                        // reservation itself rather than the view wrapper.
                        veriKaynagi = ((RezViewer)veriKaynagi).rez;
                    }
                    // The flag is true only for KTumBilbordId, so the same form serves both
                    // fields.
                    IBaseForm tumFrm = Activator.CreateInstance(t,veriKaynagi, BindField == "KTumBilbordId") as IBaseForm;
                    tumFrm.Show(); return;
                }

            }

            if (m != null) {
                IRenvivelParam param = new BasitParams();
                // The owner must have at least one data binding; its data source is passed to the
                // edit run as "AnaModel".
                param.PutParam("AnaModel", ((Control)this.OwnerEdit).DataBindings[0].DataSource);
                m.IEditRun(ref param, m.DefEditor());
            }
        }

        /// <summary>
        /// For TumBilbordId (but not KTumBilbordId) the same form opens with false; otherwise a new
        /// instance of tip must implement IEkle, and nothing happens when tip is null.
        /// </summary>
        public virtual void OnEkle(
      object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {

            if (this.Bind != null && this.BindField != null){
                if (BindField == "TumBilbordId") {
                    Type t = Assembly.Load(GenelStaticler.AssemblyIsmiDon("Velrevex.Onburo")).GetTypes().FirstOrDefault(c => c.Name == "TumBilbordTanim");
                    object veriKaynagi = ((BindingSource)Bind.DataSource).DataSource;
                    IBaseForm tumFrm = Activator.CreateInstance(t, veriKaynagi, false) as IBaseForm;
                    tumFrm.Show(); return;
                }
            }

            IEkle m = (IEkle)CreateModel();
            if (m != null) {
                IRenvivelParam param = new BasitParams();
                m.IEkleRun(ref param);
            }
        }
        /// <summary>
        /// Needs tip to have a public parameterless constructor; with no resolved type it returns
        /// null, which OnEkle treats as "nothing to add".
        /// </summary>
        public Velrevex.Data.Model.BaseModel CreateModel() {
            if (tip == null) return null;
            return (Velrevex.Data.Model.BaseModel)Activator.CreateInstance(tip);
        }


        /// <summary>
        /// DataSource must be a generic collection such as List&lt;T&gt;; T is known only at
        /// runtime, so SirketFiltreleT&lt;T&gt; is closed and invoked by reflection, e.g. a
        /// List&lt;Depkod&gt; leads to SirketFiltreleT&lt;Depkod&gt;.
        /// </summary>
        public void SirketFiltrele(Data.Model.Ortak.Sirket getSirket) {
            if (DataSource == null) return;
            Type firstarg = DataSource.GetType().GetGenericArguments()[0];
            MethodInfo actioninfo = typeof(RepositoryItemLookUpEditRenvivel).GetMethod("SirketFiltreleT");
            MethodInfo refinfo = actioninfo.MakeGenericMethod(new Type[] {
                firstarg});
            refinfo.Invoke(this, new object[] { getSirket });
        }

        /// <summary>
        /// Holds the list as it was before the first filter; later filters read from it, so
        /// switching from one company to another does not narrow an already narrowed list.
        /// </summary>
        public object filtreOriginalData = null;
            
        /// <summary>
        /// Keeps only rows whose SirketId equals the given company's Id; since it always filters
        /// filtreOriginalData, consecutive calls replace the filter rather than combine it.
        /// </summary>
        public void SirketFiltreleT<T>(Data.Model.Ortak.Sirket getSirket) where T:BaseModelData {

            if (filtreOriginalData == null) filtreOriginalData = this.DataSource;
            List<T> modeller = filtreOriginalData as List<T>;
            DataSource = modeller.Where(s => s.SirketId == getSirket?.Id).ToList();

        }

        /// <summary>
        /// Only Pcalgrup and Hakedis are filtered; other types leave DataSource unchanged. Each
        /// Sirket in the list narrows the rows further, so two different companies leave no rows,
        /// and null or non-Sirket items are ignored.
        /// </summary>
        public void OzelSecimliFiltrele(List<object> getModelList,IRenvivelParam ekParametre) {
            if (DataSource == null) return;
            if (tip== typeof(Data.Model.Personel.Pcalgrup)) {
                if (filtreOriginalData == null) filtreOriginalData = this.DataSource;
                List<Velrevex.Data.Model.Personel.Pcalgrup> modeller = filtreOriginalData as List<Velrevex.Data.Model.Personel.Pcalgrup>;
                List<Velrevex.Data.Model.Personel.Pcalgrup> yeni_modeller = modeller;

                foreach (var _g in getModelList) {
                    if(_g?.GetType() == typeof(Velrevex.Data.Model.Ortak.Sirket)) {
                        Velrevex.Data.Model.Ortak.Sirket getSirket = _g as Velrevex.Data.Model.Ortak.Sirket;
                        yeni_modeller = yeni_modeller.Where(s => s.SirketId == getSirket.Id).ToList();
                    }
                }
                DataSource = yeni_modeller;
            } 
            if(tip == typeof(Data.Model.Personel.Hakedis)) {
                if (filtreOriginalData == null) filtreOriginalData = this.DataSource;
                List<Velrevex.Data.Model.Personel.Hakedis> modeller = filtreOriginalData as List<Velrevex.Data.Model.Personel.Hakedis>;
                List<Velrevex.Data.Model.Personel.Hakedis> yeni_modeller = modeller;

                foreach (var _g in getModelList) {
                    if (_g?.GetType() == typeof(Velrevex.Data.Model.Ortak.Sirket)) {
                        Velrevex.Data.Model.Ortak.Sirket getSirket = _g as Velrevex.Data.Model.Ortak.Sirket;
                        yeni_modeller = yeni_modeller.Where(s => s.SirketId == getSirket.Id).ToList();
                    }
                }

                // Hakedis rows can also be narrowed by a "HakedisTipi" parameter, applied after
                // the company filters.
                if(ekParametre != null) {

                    if (ekParametre.GetParam("HakedisTipi")!=null) {
                        PerHakedisTipi HakTip = (PerHakedisTipi)ekParametre.GetParam("HakedisTipi");
                        yeni_modeller = yeni_modeller.Where(s => s.HakedisTipi == HakTip).ToList();
                    }
                }

                DataSource = yeni_modeller;
            }

        }

        /// <summary>
        /// Binds without a Binding object, so the TumBilbord filters that read Bind in BindData are
        /// not chosen.
        /// </summary>
        public void BindDataDis(string BindField) {
            manuel = true;
            BindData(BindField, null);
            manuel = false;
        }

        /// <summary>
        /// BindField needs at least two characters for the "Id" suffix check; names not ending in
        /// "Id" return after storing Bind and BindField, so no data is loaded.
        /// </summary>
        public void BindData(String BindField,Binding BindingObject) {
            if (this.OwnerRenvivel == null && this.OwnerEdit == null && !manuel) return;
            if (this.OwnerRenvivel == null) this.OwnerRenvivel = this.OwnerEdit;
            Bind = BindingObject;
            this.BindField = BindField;
            tname =  "";
            if(BindField.Substring(BindField.Length - 2) == "Id") {
                tname = BindField.Substring(0,BindField.Length - 2);
            } else {
                return;
            }
            // Keeps only the part after the last dot, so "Fatura.DefAcenta" becomes "DefAcenta".
            int t_index = tname.LastIndexOf(".");
            if (t_index!= -1) {
                tname = tname.Substring(t_index + 1);
            }
            // Drops everything up to the first underscore, e.g. "Onb_OdaKonum" becomes "OdaKonum".
            if (tname.IndexOf("_") != -1) {
                tname = tname.Substring(tname.IndexOf("_")+1);
            }
            // Any name containing "Gorevli" maps to the ArizaGorevli model.
            if(tname.IndexOf("Gorevli",0, tname.Length) != -1) {
                tname = "ArizaGorevli";
            }
            // The aliases below map role-specific field names onto the model that holds their
            // rows; any name mapped to OdaKonum also gets the OdaKonum filter further down.
            if (tname == "ForecastKonum") tname = "OdaKonum";
            if (tname == "EskiOdaKonum") tname = "OdaKonum";
            if (tname == "YeniOdaKonum") tname = "OdaKonum";

            if (tname == "DefAcenta") tname = "Acenta";
            if (tname == "CallCenterAcenta") tname = "Acenta";

            if (tname == "HesapGiris") tname = "Hesap" ;
            if (tname == "HesapCikis") tname = "Hesap";
            if (tname == "HesapTuketim") tname = "Hesap";
            if (tname == "HesapEmanetGiris") tname = "Hesap";
            if (tname == "HesapOtellerArasiTransfer") tname = "Hesap";

            if (tname == "PSirket") tname = "Sirket" ;

            if (tname == "GirisHesap") tname = "Hesap";
            if (tname == "IadeHesap") tname = "Hesap";
            if (tname == "IadeHesap") tname = "Hesap";

            if (tname == "DepkodIndirim") tname = "Depkod" ;

            if (tname == "VerenDepartman") tname = "DepartmanAna";
            if (tname == "AlanDepartman") tname = "DepartmanAna";

            if (tname == "VerenReferans") tname = "Referans";
            if (tname == "AlanReferans") tname = "Referans";

            if (tname == "DepartmanAmbar") tname = "DepartmanAna";


            if (tname == "TumBilbord")
            {
                // Compares the string form of the BindingSource's inner data source with full
                // model type names; this matches when that source is the model Type or an instance
                // whose ToString gives the type name.
                if (((BindingSource)Bind?.DataSource)?.DataSource?.ToString() == "Velrevex.Data.Model.Onburo.Acenta") OzelPredicate = new Func<TumBilbord, bool>(s => s.Silinmis == false && s.BilbordKaynak== BilbordKaynak.Acenta);
                if (((BindingSource)Bind?.DataSource)?.DataSource?.ToString() == "Velrevex.Data.Model.Onburo.Rez") OzelPredicate = new Func<TumBilbord, bool>(s => s.Silinmis == false && s.BilbordKaynak == BilbordKaynak.Rez);
            }

            // KTumBilbord uses the KAcenta source filter and is renamed to TumBilbord before
            // lookup, so both fields load the same model type.
            if(tname == "KTumBilbord") {
                if (((BindingSource)Bind?.DataSource)?.DataSource?.ToString() == "Velrevex.Data.Model.Onburo.Acenta") OzelPredicate = new Func<TumBilbord, bool>(s => s.Silinmis == false && s.BilbordKaynak == BilbordKaynak.KAcenta);
            }

            // Group reservations load from the Rez model restricted to group-type, non-deleted
            // rows.
            if (tname == "GrupRez") {
                DateTime ds = DateTime.Now;
                DateTime dt = DateTime.Now;
                tname = "Rez";
                OzelPredicate = new Func<Rez, bool>(s => s.Silinmis == false && s.Tipi== TipRezTipi.Grup );
            }

            // When the user's authorized reference list is set, only rows whose reference is in it
            // are listed; otherwise the default filter applies.
            if(tname == "OdaKonum") {
                if (Velrevex.Data.Model.Ortak.Kullanici.KulYetkiliRefler != null) OzelPredicate = new Func<OdaKonum, bool>(s => s.Silinmis == false && s.OnbReferansId.HasValue && Velrevex.Data.Model.Ortak.Kullanici.KulYetkiliRefler.Contains(s.OnbReferansId.Value));
            }
            if (tname == "FiyatKonum") {
                if (Velrevex.Data.Model.Ortak.Kullanici.KulYetkiliRefler != null) OzelPredicate = new Func<FiyatKonum, bool>(s => s.Silinmis == false && s.OnbReferansId.HasValue && Velrevex.Data.Model.Ortak.Kullanici.KulYetkiliRefler.Contains(s.OnbReferansId.Value));
            }


            if (tname == "KTumBilbord") tname = "TumBilbord";
            // A failed lookup leaves tip null and skips loading and registration, so CreateModel
            // returns null afterwards.
            if (staticContext.Modeller.TryGetValue(tname, out tip)) {
                BindBagla();
                UpdateBagla();
                // The hosting form must be a BaseForm or the cast throws; its add and remove
                // events then re-register or unregister this item with the manager.
                if (this.OwnerRenvivel != null && OwnerRenvivel.FindForm() != null) {
                    {
                        BaseForm i = (BaseForm)this.OwnerRenvivel.FindForm();
                        i.UpdateEklemeler += UpdateBagla;
                    }
                    {
                        BaseForm i = (BaseForm)this.OwnerRenvivel.FindForm();
                        i.UpdateCıkarmalar += UpdateCikar;
                    }
                }
            }
        }

        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T:EnBaseModel {
            if (this.OwnerRenvivel != null) {
                if (((Control)this.OwnerRenvivel).InvokeRequired) {
                    try {
                        ((Control)this.OwnerRenvivel).Invoke(
                        new System.Windows.Forms.MethodInvoker(delegate {
                        }
                        ));
                        ;
                    } catch (Exception x) { }
                } else {
                }
            }
        }

        /// <summary>
        /// Reloads the whole list for the current model type; exceptions are caught so a failed
        /// reload leaves the previous DataSource in place.
        /// </summary>
        public void RamTopluUpdateEt() {
            try {
                if (tip != null) {
                    BindBagla();

                }
            } catch (Exception x) { }
        }

        /// <summary>
        /// Binds once from the owner's first binding, using BindingField, which is the bound member
        /// name, e.g. "DefAcentaId".
        /// </summary>
        public void VelrevexTanimLookUpEdit_BindingContextChanged(object sender, EventArgs e) {
            if (!bindli && ((Control)this.OwnerEdit).DataBindings.Count > 0 && IsDesignMode == false) {
                BindData(((Control)this.OwnerEdit).DataBindings[0].BindingMemberInfo.BindingField, ((Control)this.OwnerEdit).DataBindings[0]);
                bindli = true;
            } else {
            }
        }

        /// <summary>
        /// Closes GetTableListPredicateF over tip by reflection, so tip must be set first. When
        /// called off the UI thread the load runs through Invoke, and that path skips the address
        /// overrides below.
        /// </summary>
        public void BindBagla() {
            MethodInfo getTableListInfo = typeof(VelrevexDbManager).GetMethod("GetTableListPredicateF");

            MethodInfo getTableList = getTableListInfo.MakeGenericMethod(new Type[]{
                        tip});
 
           
            if(this.OwnerRenvivel != null) {
                if (((Control)this.OwnerRenvivel).InvokeRequired) {
                    try {
                        ((Control)this.OwnerRenvivel).Invoke(

                        new System.Windows.Forms.MethodInvoker(delegate {
                            this.DataSource = getTableList.Invoke(VelrevexDbManager.Instance, new object[] { OzelPredicate ?? new Func<EnBaseModel,bool>(s => s.Silinmis == false) });
                            Application.DoEvents();
                        }
                        )); ;
                    } catch (Exception x) { }
                } else {
                    DataSource = getTableList.Invoke(VelrevexDbManager.Instance, new object[] { OzelPredicate?? new Func<EnBaseModel, bool>(s => s.Silinmis == false) });
                    // The address models are replaced by direct SQL reads that list non-deleted
                    // rows and report pasif as false.
                    if(tip.Name == "AdresIl") {
                        DataSource = SQL2Model.readQueryToModel<AdresIl>("select id,adi,silinmis,false as pasif from adresil where silinmis = false");
                    }
                    if(tip.Name == "AdresUlke") {
                        DataSource = SQL2Model.readQueryToModel<AdresUlke>("select id,kodu,adi,silinmis,false as pasif from adresulke where silinmis = false");
                    }
                    if(tip.Name == "AdresIlce") {
                        DataSource = SQL2Model.readQueryToModel<AdresIlce>("select id,adi,silinmis,false as pasif  from adresilce where silinmis = false");
                    }
                }
            } else {
                DataSource = getTableList.Invoke(VelrevexDbManager.Instance, new object[] { OzelPredicate ?? new Func<EnBaseModel, bool>(s => s.Silinmis == false) });

            }
            // On first load every model shows Adi and stores Id, except FaturaSeri, which shows
            // Seri; assigning null to Kolonlar yields the default Kodu and Adi columns at runtime.
            if (!ozelkolonolustu) {
                this.DisplayMember = "Adi";
                this.ValueMember = "Id";
                switch (tip.Name) {
                   
                    case "FaturaSeri":
                        this.Kolonlar = new LookUpColumnInfo[]{
                            new LookUpColumnInfo("Seri","Seri"),
                            new LookUpColumnInfo("Id","Id"),
                        }; DisplayMember = "Seri";
                        ValueMember = "Id";
                        break;
                    default:
                        this.Kolonlar = null;
                        break;
                }
                ozelkolonolustu = true;
            }
        }

        /// <summary>
        /// Passes this item to SetAction closed over tip, so the manager can notify it about
        /// changes to that model's rows.
        /// </summary>
        public void UpdateBagla() {
            MethodInfo getUpInfo = typeof(VelrevexDbManager).GetMethod("SetAction");

            MethodInfo setAction = getUpInfo.MakeGenericMethod(new Type[]{
                        tip});

            setAction.Invoke(VelrevexDbManager.Instance, new object[] {  this });
        }

        /// <summary>
        /// Mirrors UpdateBagla with UnSetAction; it is wired to the form's removal event so
        /// notifications stop for this item.
        /// </summary>
        public void UpdateCikar() {
            MethodInfo getUpInfo = typeof(VelrevexDbManager).GetMethod("UnSetAction");

            MethodInfo setAction = getUpInfo.MakeGenericMethod(new Type[]{
                        tip});

            setAction.Invoke(VelrevexDbManager.Instance, new object[] {  this });
        }

    }
}
