using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;

namespace Velrevex.Interface
{
    /// <summary>
    /// The root of every model (entity). It holds what the layers do with a model without knowing
    /// its type: its id and deleted flag, the repository it was read through (aktifrep), its
    /// validation results and the receivers shown them, change notices, the default actions
    /// (save, delete, edit, add) and the opening of forms by class name.
    /// </summary>
    [Serializable]
    public class EnBaseModel : IBaseModel, IViewModel, IHataAlici, INotifyPropertyChanged, IYetkiliIslem, IDisposable
    {
        public int Id { get; set; }

        /// <summary>
        /// The row version (PostgreSQL xmin), read as text.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public string xmin { get; set; }

        /// <summary>
        /// The original row version; list grids look its column up by name to hide it.
        /// </summary>
        [NotMapped]
        public string orj_xmin { get; set; }

        private bool _Silinmis;
        public bool Silinmis
        {
            get { return _Silinmis; }
            set { if (_Silinmis != value) { _Silinmis = value; OnPropertyChanged("Silinmis"); } }
        }

        /// <summary>
        /// Row picked in a list with check boxes.
        /// </summary>
        [NotMapped]
        public bool _secili { get; set; }

        /// <summary>
        /// The repository this model was read or created through; saving goes through it.
        /// </summary>
        [NotMapped]
        [field: NonSerialized]
        [Newtonsoft.Json.JsonIgnore]
        public IBaseRepository aktifrep { get; set; }

        [NotMapped]
        [field: NonSerialized]
        public IModelResultList ModelResultList { get; set; }

        /// <summary>
        /// The form that shows this model's notes.
        /// </summary>
        [NotMapped]
        [field: NonSerialized]
        public INotGosterici NotGosterici { get; set; }

        public void Dispose()
        {
            Dispose(true);
        }
        protected virtual void Dispose(bool disposing)
        {
        }

        #region Değişiklik bildirimi
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Tells the bindings; a model whose errors a form shows (an error receiver) then checks the
        /// changed property again (its ModelValidate cases) and shows the result, so a mended
        /// field clears its error and the form's save comes back.
        /// </summary>
        public virtual void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            if (_HataAlicilar?.Count > 0) Model_ValidateUpdate(name);
        }
        #endregion

        #region IViewModel
        public IBaseModel GetAnaModel()
        {
            return this;
        }
        public virtual void KaydetHazirlik()
        {
        }
        #endregion

        /// <summary>The repository the model was read through; a new model gets one over a new context.</summary>
        public IBaseRepository GetRep()
        {
            if (aktifrep == null)
                aktifrep = YeniRep();
            return aktifrep;
        }

        /// <summary>A repository of the model's type over a new context.</summary>
        private IBaseRepository YeniRep()
        {
            return (IBaseRepository)Activator.CreateInstance(typeof(Repository<>).MakeGenericType(GetModelTipi()), datastatic._dbContextyeni);
        }

        public IBaseRepository GetRep(bool yeni)
        {
            return aktifrep;
        }

        /// <summary>
        /// Id of the model's table in the rights tables; models kept in tables override it, the
        /// others have none (0).
        /// </summary>
        public virtual int TablId()
        {
            return 0;
        }

        /// <summary>
        /// Reads the notes of the record for the action notInterface (INotluModel models) and
        /// hands them to NotGosterici; a cancelled read shows nothing.
        /// </summary>
        public async System.Threading.Tasks.Task NotOku(Type notInterface, System.Threading.CancellationToken ct = default(System.Threading.CancellationToken))
        {
            var notlu = this as INotluModel;
            if (notlu == null) return;
            var notlar = await notlu.NotlariBul(notInterface, ct);
            if (!ct.IsCancellationRequested) NotGosterici?.NotGoster(notlar);
        }

        /// <summary>
        /// A shallow copy: the old state of a row kept beside its new state.
        /// </summary>
        public virtual object CustomClone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// True for models held in the memory cache (ReadRam).
        /// </summary>
        public virtual bool GetRamde()
        {
            return false;
        }
        /// <summary>
        /// True for cached models whose change notices are only passed on, not applied.
        /// </summary>
        public virtual bool GetSadeceNotify()
        {
            return false;
        }
        /// <summary>
        /// The name of the model in action captions (#Model#).
        /// </summary>
        public virtual string modellisteadi()
        {
            return GetModelTipi().Name;
        }
        /// <summary>
        /// The name of this record in action captions (#Kayit#): its ToString where the model gives
        /// one, else none (a type name names no record).
        /// </summary>
        public virtual string kayitlisteadi()
        {
            string ad = ToString();
            return ad == GetType().ToString() ? "" : ad;
        }

        /// <summary>
        /// The model's own type, under an Entity Framework proxy type when it is one.
        /// </summary>
        public Type GetModelTipi()
        {
            Type t = GetType();
            if (t.Namespace == "System.Data.Entity.DynamicProxies" && t.BaseType != null) t = t.BaseType;
            return t;
        }

        #region Doğrulama ve hata alıcılar
        [NonSerialized]
        List<IHataAlici> _HataAlicilar;
        List<IHataAlici> HataAlicilar { get { return _HataAlicilar ?? (_HataAlicilar = new List<IHataAlici>()); } }
        /// <summary>
        /// The first receiver set with SetHataAlici.
        /// </summary>
        public IHataAlici HataAlici => HataAlicilar.FirstOrDefault();

        /// <summary>
        /// Adds a receiver of this model's errors (a form or a parent model); null is ignored.
        /// </summary>
        public void SetHataAlici(IHataAlici alici, IHataGosterici gosterici = null)
        {
            if (alici == null || alici == this || HataAlicilar.Contains(alici)) return;
            HataAlicilar.Add(alici);
        }
        public void UnSetHataAlici(IHataAlici alici)
        {
            HataAlicilar.Remove(alici);
        }

        public EnBaseModel HataAnaModelim()
        {
            return this;
        }
        /// <summary>
        /// Passes the errors on to every receiver.
        /// </summary>
        public virtual void HataGoster(IModelResultList hatalar, EnBaseModel hataobj)
        {
            foreach (var alici in HataAlicilar.ToList())
                alici.HataGoster(hatalar, hataobj);
        }
        public virtual void HataTamizle(IModelResultList MRlar)
        {
            foreach (var alici in HataAlicilar.ToList())
                alici.HataTamizle(MRlar);
        }

        IModelResultList SonucListesi()
        {
            if (ModelResultList == null)
                ModelResultList = new ModelResultList { Tumhatalar = new List<IModelResult>(), Sonhatalar = new List<IModelResult>() };
            if (ModelResultList.Tumhatalar == null) ModelResultList.Tumhatalar = new List<IModelResult>();
            if (ModelResultList.Sonhatalar == null) ModelResultList.Sonhatalar = new List<IModelResult>();
            return ModelResultList;
        }

        /// <summary>
        /// Checks the property named s (all when empty) and returns the results. The base keeps
        /// the results already found and starts a new "last" list; models add and remove their
        /// errors with HataEkle and HataCıkar.
        /// </summary>
        public virtual IModelResultList ModelValidate(string s = "")
        {
            var liste = SonucListesi();
            liste.Sonhatalar = new List<IModelResult>();
            return liste;
        }

        /// <summary>
        /// Checks the property again after a change and shows the results.
        /// </summary>
        public virtual void Model_ValidateUpdate(string propertyname = "")
        {
            var sonuc = ModelValidate(propertyname ?? "");
            HataGoster(sonuc, this);
        }

        /// <summary>
        /// Records a failed check of a property; an earlier result for the same property and
        /// model name is replaced.
        /// </summary>
        public FormValidate HataEkle(string modelname, string propertyname, string propertyguzelad, bool warning, string HataText, string CozumText, IBaseUpdateSart UpdateSart = null, Action CozumLink = null)
        {
            var liste = SonucListesi();
            liste.Tumhatalar.RemoveAll(h => h is FormValidate f && f.propertyname == propertyname && f.modelname == modelname);
            var hata = new FormValidate
            {
                Model = this,
                modelname = modelname,
                propertyname = propertyname,
                propertyguzelad = propertyguzelad,
                warning = warning,
                HataText = HataText,
                CozumText = CozumText,
                UpdateSart = UpdateSart,
                CozumLink = CozumLink,
                // A warning passes (it is shown, it does not block); an error fails.
                sonuc = warning,
                uniquetext = modelname + "." + propertyname,
            };
            liste.Tumhatalar.Add(hata);
            liste.Sonhatalar.Add(hata);
            return hata;
        }
        /// <summary>
        /// Records an error that belongs to no property.
        /// </summary>
        public FormValidate HataEkle(string mesaj)
        {
            return HataEkle("Form", mesaj, mesaj, false, mesaj, mesaj);
        }
        /// <summary>
        /// Drops the results of the property (a passed check).
        /// </summary>
        public void HataCıkar(string propertyname, string modelname = "Form", IBaseUpdateSart UpdateSart = null)
        {
            var liste = SonucListesi();
            liste.Tumhatalar.RemoveAll(h => h is FormValidate f && f.propertyname == propertyname && f.modelname == modelname);
        }
        /// <summary>
        /// True when a failed check is recorded (warnings pass).
        /// </summary>
        public bool HataVar()
        {
            return ModelResultList?.Tumhatalar?.Any(h => h is FormValidate f && !f.sonuc) == true;
        }
        #endregion

        #region Varsayılan işlemler
        public virtual bool YetkiIslemKontrol()
        {
            return true;
        }

        /// <summary>
        /// Validates the whole model and shows the results; a blocking error stops the save.
        /// </summary>
        public virtual bool IKaydetRunable(ref IRenvivelParam parametreler)
        {
            var sonuc = ModelValidate("");
            HataGoster(sonuc, this);
            return !HataVar();
        }
        /// <summary>
        /// Saves the context of aktifrep; a new row made with new (a log entry...) is first added
        /// to its context (a new one, or the one it already read related rows with, as a channel
        /// reservation reads a known guest). False for a read row with no repository or when the
        /// save fails.
        /// </summary>
        public virtual bool IKaydetRun(ref IRenvivelParam parametreler)
        {
            if (Id == 0)
                GetRep().Add(this);
            if (aktifrep == null) return false;
            KaydetHazirlik();
            return aktifrep.Save() >= 0;
        }

        public virtual bool ISilRunable(ref IRenvivelParam parametreler)
        {
            return Id > 0;
        }
        /// <summary>
        /// Deletes the row (marks it Silinmis) and saves; a row held by no repository (a list's,
        /// read from the cache) is read again by its id through a new one and deleted there.
        /// </summary>
        public virtual bool ISilRun(ref IRenvivelParam parametreler)
        {
            if (aktifrep == null)
            {
                var rep = YeniRep();
                rep.Delete(Id);
                return rep.Save() >= 0;
            }
            aktifrep.Delete(this);
            return aktifrep.Save() >= 0;
        }

        public virtual bool IEkleRunable(ref IRenvivelParam parametreler)
        {
            return true;
        }
        /// <summary>
        /// Opens the default editor on a new row of this model.
        /// </summary>
        public virtual bool IEkleRun(ref IRenvivelParam parametreler)
        {
            parametreler.PutParam("Form", formacstatic(DefEditor(), ref parametreler, 0, GetModelTipi(), false));
            return true;
        }
        /// <summary>
        /// Opens the editor on a new row of the list's EklenecekTip (the list's "Yeni" button).
        /// </summary>
        public static void StaticEkle(string editor, IRenvivelListForm liste)
        {
            IRenvivelParam parametreler = new BasitParams();
            // The list's link (a room's faults: the room, a folio's extras: the folio) goes to the editor under its name.
            if (liste.OzelLinkAdi != null) parametreler.PutParam(liste.OzelLinkAdi, liste.OzelLinkData);
            var form = formacstatic(editor, ref parametreler, 0, liste.EklenecekTip, false);
            // A model outside the RAM cache sends the list no change notice: the list reads its
            // rows again once the editor is closed.
            if (form is System.ComponentModel.IComponent editorForm && liste is IDataUpdateAlici alici) editorForm.Disposed += (s, e) => alici.RamTopluUpdateEt();
        }

        /// <summary>
        /// The editor forms (class names) offered for this model; models add theirs.
        /// </summary>
        public virtual List<string> IEditGetSecenekler()
        {
            return new List<string>();
        }
        public virtual string DefEditor()
        {
            return IEditGetSecenekler().FirstOrDefault();
        }
        public virtual bool IEditRunable(ref IRenvivelParam parametreler, string Editor = "")
        {
            return true;
        }
        /// <summary>
        /// Opens this record in the editor named Editor (the default editor when empty).
        /// </summary>
        public virtual bool IEditRun(ref IRenvivelParam parametreler, string Editor = "")
        {
            parametreler.PutParam("Form", formac(string.IsNullOrEmpty(Editor) ? DefEditor() : Editor, ref parametreler, false));
            return true;
        }
        public virtual RenvivelShortcut Kisayol()
        {
            return RenvivelShortcut.None;
        }
        #endregion

        #region Form açma
        static readonly string[] FormAssemblyleri = { "Velrevex.Onburo", "Velrevex.Admin", "Velrevex.Report", "Velrevex.Muhasebe", "Velrevex.Crm", "Velrevex.Pos", "Velrevex.Base" };

        /// <summary>
        /// Finds a form class by name: first in the loaded assemblies, then in the program's
        /// form assemblies; null when there is none.
        /// </summary>
        public static Type FormTipiBul(string formadi)
        {
            if (string.IsNullOrEmpty(formadi)) return null;
            Func<Assembly, Type> ara = a =>
            {
                try { return a.GetTypes().FirstOrDefault(t => t.Name == formadi && typeof(IBaseForm).IsAssignableFrom(t) && !t.IsAbstract); }
                catch (ReflectionTypeLoadException e) { return e.Types.FirstOrDefault(t => t != null && t.Name == formadi && typeof(IBaseForm).IsAssignableFrom(t)); }
            };
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                var t = ara(a);
                if (t != null) return t;
            }
            foreach (var ad in FormAssemblyleri)
            {
                try
                {
                    var t = ara(Assembly.Load(GenelStaticler.AssemblyIsmiDon(ad)));
                    if (t != null) return t;
                }
                catch (Exception) { }
            }
            return null;
        }

        /// <summary>
        /// Creates the form with the first constructor that takes args.
        /// </summary>
        static IBaseForm FormOlustur(string formadi, object[] args)
        {
            Type t = FormTipiBul(formadi);
            if (t == null) throw new ArgumentException("Form bulunamadı: " + formadi);
            return (IBaseForm)Activator.CreateInstance(t, args);
        }

        static void FormGoster(IBaseForm form, bool dialog)
        {
            if (dialog) form.ShowDialogRenvivel(null);
            else form.Show();
        }

        /// <summary>
        /// Opens this record in the edit form formadi (modal when dialog); a record not yet saved
        /// is handed over as the model itself.
        /// </summary>
        public IEditForm formac(string formadi, ref IRenvivelParam parametreler, bool dialog = true)
        {
            // The extra folio form (IExtraFolioAc's) opens on a new record of its own, as the menu opens it.
            if (this is IExtraFolioAc extra && extra.IExtraFolioAcGetSecenekler()?.Contains(formadi) == true) return formacstatic(formadi, ref parametreler, 0, GetModelTipi(), dialog);
            var link = new LinkIViewModel(GetModelTipi(), new Dictionary<Type, int>());
            if (Id > 0) link.idler.Add(GetModelTipi(), Id);
            else link.Model = this;
            link.parametreler = parametreler;
            link.GelenContext = aktifrep?._dbContext as IRenvivelDBContext;
            var form = (IEditForm)FormOlustur(formadi, new object[] { link });
            FormGoster(form, dialog);
            return form;
        }

        /// <summary>
        /// Opens the edit form formadi on the row Id of modeltyp (a new row when Id is 0).
        /// </summary>
        public static IEditForm formacstatic(string formadi, ref IRenvivelParam parametreler, int Id = 0, Type modeltyp = null, bool dialog = true)
        {
            var link = new LinkIViewModel(modeltyp, new Dictionary<Type, int>());
            // Id 0 too: CreateModel makes a new row on a repository only for a type it is given.
            if (modeltyp != null) link.idler.Add(modeltyp, Id);
            link.parametreler = parametreler;
            // A context handed on ("Context", as Rez.IShareEtRun hands its own): the form's model is read or made on it.
            link.GelenContext = parametreler?.GetParam("Context") as IRenvivelDBContext;
            var form = (IEditForm)FormOlustur(formadi, new object[] { link });
            FormGoster(form, dialog);
            return form;
        }

        /// <summary>
        /// Opens the form formadi modally with model as its constructor argument (an object array
        /// gives several arguments; the parameters are tried as a last argument too: the form's own,
        /// where the caller hands them in "Params" as Oda.IOdaArizaGirRun does, else these).
        /// </summary>
        public static IBaseForm IcFormAc(string formadi, object model, ref IRenvivelParam parametreler)
        {
            Type t = FormTipiBul(formadi);
            if (t == null) throw new ArgumentException("Form bulunamadı: " + formadi);
            object[] args = model as object[] ?? new object[] { model };
            IBaseForm form;
            try
            {
                form = (IBaseForm)Activator.CreateInstance(t, args);
            }
            catch (MissingMethodException)
            {
                form = (IBaseForm)Activator.CreateInstance(t, args.Concat(new object[] { parametreler.GetParam("Params") ?? parametreler }).ToArray());
            }
            form.ShowDialogRenvivel(null);
            return form;
        }

        /// <summary>
        /// Opens the bulk edit form formadi on model, not modal.
        /// </summary>
        public static IBaseForm TopluEditFormAc(string formadi, object model, ref IRenvivelParam parametreler)
        {
            var link = new LinkIViewModel(model?.GetType(), new Dictionary<Type, int>());
            link.Model = model;
            link.parametreler = parametreler;
            var form = FormOlustur(formadi, new object[] { link });
            form.Show();
            return form;
        }
        #endregion
    }
}
