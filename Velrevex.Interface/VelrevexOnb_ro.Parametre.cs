/*
 * Holds process-wide settings and small data carriers shared by the interface layer. OnburoParams
 * keeps static state: the logged-in user, whose setter stops listening on the old user and starts
 * it on the new one, plus period dates, colors and ids. FormValidate records one validation result
 * and asks an IBaseUpdateSart, such as UpdateSart<T>, whether an in-memory change concerns it.
 * RamTopluUpdateEt then re-runs the model's validation once for all changes flagged so far. The
 * Doluluk classes are change-notifying rows whose events can be muted, and datastatic hands out
 * either a request-scoped, a shared or a freshly created DbContext.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Drawing;
using System.Data.Entity;

namespace Velrevex.Interface
{
    /// <summary>
    /// A plain bag of two types, a user, an ISirket and an option string with no behavior, so
    /// whoever builds it must fill every field itself.
    /// </summary>
    public class YetkiKontrolLink
    {
        public Type inter;
        public Type model;
        public IKullanici kullanici;
        public ISirket sirket;
        public string secenek;
    }

    public static class OnburoParams
    {
        public static Type PanelGridTip;

        /// <summary>
        /// Assigning this field directly skips the LoginUser setter, so no UpdateDinleme or
        /// UpdateDinle call happens and logtask is left as it was.
        /// </summary>
        public static IKullanici _loginuser;

        /// <summary>
        /// Holds the task returned by UpdateDinle for the current user, or null once LoginUser is
        /// set to null; the setter never awaits it.
        /// </summary>
        public static Task logtask;

        public static IKullanici LoginUser
        {
            get
            {
                return _loginuser;
            }
            set
            {
                // Interfaces cannot overload !=, so this is a reference check: setting the same
                // user again does nothing and does not start a second listener.
                if (value != _loginuser)
                {
                    // The outgoing user is told to stop before the field changes, so the old and
                    // new users never listen at the same time through this setter.
                    if (_loginuser != null) _loginuser.UpdateDinleme();
                    _loginuser = value;
                    logtask = _loginuser != null ? _loginuser.UpdateDinle() : null;
                }
            }
        }
        public static IProgSifre ProSifreleri;
        public static IRaporDizayn RaporDizaynlar;
        public static IRenvivelSqlConnect HazirSqller;

        public static DateTime DonemBasiTarihi = new DateTime(2019, 1, 1);
        public static DateTime DonemSonuTarihi = new DateTime(2020, 12, 31);
        /// <summary>
        /// Zero ticks is the same value as DateTime.MinValue, which these fields hold until
        /// something assigns them.
        /// </summary>
        public static DateTime OnburoTarihi = new DateTime(0);
        public static int FaturaSiraAdet = 19;
        /// <summary>
        /// Starts at -1 and is separate from LoginUser; changing LoginUser does not update this id.
        /// </summary>
        public static int KullaniciId = -1;
        public static double KacGunGeri = -20;
        public static System.Drawing.Color FocusColorBack = Color.LightSkyBlue;
        public static System.Drawing.Color HataColorBack = Color.LightPink;
        public static System.Drawing.Color WarningColorBack = Color.LightYellow;
        public static int Sid = 1;
        public static string RaporFiltreBas = "$";
        public static string RaporFiltreBit = "#";
        public static bool GarsonMu = false;
        public static int GarsonId = 0;
        public static DateTime PosTarihi = new DateTime(0);
        /// <summary>
        /// The first day of the period a screen lists (starts like OnburoTarihi).
        /// </summary>
        public static DateTime IlkTarih = new DateTime(0);
    }
    /// <summary>
    /// sonuc starts true and warning false, so a new instance counts as a passed check until a
    /// caller changes these.
    /// </summary>
    public class FormValidate : BaseModelResult, IValidate
    {
        public EnBaseModel Model { get; set; }
        public IBaseUpdateSart UpdateSart { get; set; }
        public bool warning { get; set; } = false;
        public string modelname { get; set; }
        public string propertyname { get; set; }
        public string HataText { get; set; }
        public string CozumText { get; set; }
        public Action CozumLink { get; set; } = null;
        public string propertyguzelad { get; set; }
        public bool sonuc { get; set; } = true;
        public bool Updateilgilendiriyor { get; set; } = false;

        public IRenvivelControl Kontrol { get; set; }

        /// <summary>
        /// Several RamUpdateEt calls can set the flag, but validation of propertyname runs only
        /// once here. The flag is cleared whether or not validation ran. When the flag is set,
        /// Model must not be null.
        /// </summary>
        public void RamTopluUpdateEt()
        {
            if (Updateilgilendiriyor)
            {
                Model.Model_ValidateUpdate(propertyname);
            }
            Updateilgilendiriyor = false;
        }
        /// <summary>
        /// Only raises the flag and never lowers it; RamTopluUpdateEt is what clears it. With no
        /// UpdateSart every change is flagged. With one, the check stops once the flag is already
        /// set.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            if (UpdateSart == null)
            {
                Updateilgilendiriyor = true;
            }
            if (!Updateilgilendiriyor && UpdateSart != null)
            {
                // Both the new and the old object are tested. If the old object met the condition
                // and the new one does not, the change still counts, because the object has left
                // the set this check covers.
                if (UpdateSart.UpdateGerekli<T>(tek.Yeniobj)) Updateilgilendiriyor = true;
                if (UpdateSart.UpdateGerekli<T>(tek.Eskiobj)) Updateilgilendiriyor = true;
            }
        }
    }
    /// <summary>
    /// Data is untyped, so readers must cast it themselves. Basliklar is a plain array that this
    /// class never checks against Data.
    /// </summary>
    public class GridBilgi : BaseModelResult, IModelBilgi
    {
        public LinkVeriTipi BilgiTipi { get; set; }
        public string BilgiAdi { get; set; }
        public object Data { get; set; }
        public string[] Basliklar { get; set; }
    }
    /// <summary>
    /// Adds no members; T only gives each grid a distinct type.
    /// </summary>
    public class GridBilgi<T>:GridBilgi
    {
        
    }

    /// <summary>
    /// Each setter raises PropertyChanged only when the new value differs from the stored one.
    /// </summary>
    public class DolulukGrafik : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // While muted, new values are still stored but no event fires, and nothing raises the
            // missed events when muting is turned off again.
            if (ChangeEventDisable) return;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        public bool ChangeEventDisable = false;
        private DateTime _Tarih;
        public DateTime Tarih
        {
            get { return _Tarih; }
            set
            {
                if (_Tarih != value)
                {
                    _Tarih = value;
                    OnPropertyChanged("Tarih");
                }
            }
        }
        private DoluTip _DoluTip;
        public DoluTip DoluTip
        {
            get { return _DoluTip; }
            set
            {
                if (_DoluTip != value)
                {
                    _DoluTip = value;
                    OnPropertyChanged("DoluTip");
                }
            }
        }
        private int _Doluluk;
        public int Doluluk
        {
            get { return _Doluluk; }
            set
            {
                if (_Doluluk != value)
                {
                    _Doluluk = value;
                    OnPropertyChanged("Doluluk");
                }
            }
        }
    }
    /// <summary>
    /// Matches DolulukGrafik except that Tarih is a string; string != compares contents, so
    /// assigning equal text raises no event.
    /// </summary>
    public class DolulukTekGunGrafik : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            if (ChangeEventDisable) return;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        public bool ChangeEventDisable = false;
        private string _Tarih;
        public string Tarih
        {
            get { return _Tarih; }
            set
            {
                if (_Tarih != value)
                {
                    _Tarih = value;
                    OnPropertyChanged("Tarih");
                }
            }
        }
        private DoluTip _DoluTip;
        public DoluTip DoluTip
        {
            get { return _DoluTip; }
            set
            {
                if (_DoluTip != value)
                {
                    _DoluTip = value;
                    OnPropertyChanged("DoluTip");
                }
            }
        }
        private int _Doluluk;
        public int Doluluk
        {
            get { return _Doluluk; }
            set
            {
                if (_Doluluk != value)
                {
                    _Doluluk = value;
                    OnPropertyChanged("Doluluk");
                }
            }
        }
    }

    /// <summary>
    /// Changes made inside the nested DolulukGrafik do not raise events on this object; only
    /// replacing it does.
    /// </summary>
    public class Doluluk : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            if (ChangeEventDisable) return;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        public bool ChangeEventDisable = false;
        private DolulukGrafik _dolulukGrafik;
        public DolulukGrafik DolulukGrafik
        {
            get { return _dolulukGrafik; }
            set
            {
                // DolulukGrafik does not overload !=, so this compares references: a different
                // instance holding equal values still raises an event.
                if (_dolulukGrafik != value)
                {
                    _dolulukGrafik = value;
                    OnPropertyChanged("DolulukGrafik");
                }
            }
        }
        private DateTime _tarih;
        public DateTime Tarih
        {
            get { return _tarih; }
            set
            {
                if (_tarih != value)
                {
                    _tarih = value;
                    OnPropertyChanged("Tarih");
                }
            }
        }
        private int _otelDoluOda;
        public int OtelDoluOda
        {
            get { return _otelDoluOda; }
            set
            {
                if (_otelDoluOda != value)
                {
                    _otelDoluOda = value;
                    OnPropertyChanged("OtelDoluOda");
                }
            }
        }
        private int _otelHazirOda;
        public int OtelHazirOda
        {
            get { return _otelHazirOda; }
            set
            {
                if (_otelHazirOda != value)
                {
                    _otelHazirOda = value;
                    OnPropertyChanged("OtelHazirOda");
                }
            }
        }
        private decimal _otelDoluluk;
        public decimal OtelDoluluk
        {
            get { return _otelDoluluk; }
            set
            {
                if (_otelDoluluk != value)
                {
                    _otelDoluluk = value;
                    OnPropertyChanged("OtelDoluluk");
                }
            }
        }
    }
    /// <summary>
    /// Unlike Doluluk, DolulukGrafik here is an auto-property, so replacing it raises no
    /// PropertyChanged.
    /// </summary>
    public class DolulukTekGun : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            if (ChangeEventDisable) return;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        public bool ChangeEventDisable = false;
        public DolulukGrafik DolulukGrafik { get; set; }
        private string _tarih;
        public string Tarih
        {
            get { return _tarih; }
            set
            {
                if (_tarih != value)
                {
                    _tarih = value;
                    OnPropertyChanged("Tarih");
                }
            }
        }
        private int _id;
        public int Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private int _otelDoluOda;
        public int OtelDoluOda
        {
            get { return _otelDoluOda; }
            set
            {
                if (_otelDoluOda != value)
                {
                    _otelDoluOda = value;
                    OnPropertyChanged("OtelDoluOda");
                }
            }
        }
        private int _otelHazirOda;
        public int OtelHazirOda
        {
            get { return _otelHazirOda; }
            set
            {
                if (_otelHazirOda != value)
                {
                    _otelHazirOda = value;
                    OnPropertyChanged("OtelHazirOda");
                }
            }
        }
        private decimal _otelDoluluk;
        public decimal OtelDoluluk
        {
            get { return _otelDoluluk; }
            set
            {
                if (_otelDoluluk != value)
                {
                    _otelDoluluk = value;
                    OnPropertyChanged("OtelDoluluk");
                }
            }
        }
    }
    /// <summary>
    /// The condition is stored as an untyped object and cast back to Func&lt;T, bool&gt; on every
    /// read.
    /// </summary>
    public class UpdateSart<T> : IBaseUpdateSart where T : EnBaseModel
    {
        public Object UpdateLambda { get; set; }
        public Func<T, bool> UpdateFunc
        {
            get
            {
                // A null UpdateLambda gives a null Func. A non-null object of any other type
                // throws InvalidCastException here.
                return (Func<T, bool>)UpdateLambda;
            }
        }
        public bool UpdateGerekli<U>(EnBaseModel Model) where U : EnBaseModel
        {
            // With no condition every model counts as needing an update. Otherwise the model is
            // cast to T, which throws if it is some other EnBaseModel type. Example: UpdateSart<A>
            // given a B that does not derive from A throws instead of returning false.
            if (UpdateFunc != null) return UpdateFunc((T)Model); else return true;
        }
    }

    public class BaseModelResult
    {
        /// <summary>
        /// Does nothing here; only a derived class that overrides it shows anything.
        /// </summary>
        public virtual void Goster(IHataGosterici HataGosterici)
        {

        }
        public string uniquetext { get; set; }
        public bool eskisivar { get; set; } = false;
    }

    public static class datastatic
    {
        /// <summary>
        /// Set only through the _dbContext setter and returned when the current async flow has no
        /// request context.
        /// </summary>
        static DbContext ortakContext;
        /// <summary>
        /// AsyncLocal keeps the value with the async execution flow. Awaits inside one request see
        /// that request's context, while other flows see their own value or null.
        /// </summary>
        static readonly System.Threading.AsyncLocal<DbContext> istekContext = new System.Threading.AsyncLocal<DbContext>();
        /// <summary>
        /// A single shared context, separate from the fresh ones handed out by _dbContextyeni; in
        /// a web request the request's own (IstekContext), so that requests do not share one.
        /// </summary>
        public static DbContext _dbContext { get { return istekContext.Value ?? ortakContext; } set { ortakContext = value; } }
        /// <summary>The context of the running request (the web API gives each request one).</summary>
        public static DbContext IstekContext { get { return istekContext.Value; } set { istekContext.Value = value; } }
        /// <summary>
        /// Values kept in memory by key (RamCache.GetOrSetRam).
        /// </summary>
        public static RamCache _cache = new RamCache();
        public static IBaglanti staticbag;

        /// <summary>
        /// Every read calls CreateNewContext, so reading this twice yields two separate contexts.
        /// Whoever reads it owns the instance it gets.
        /// </summary>
        public static DbContext _dbContextyeni
        {
            get
            {
                return (DbContext)GenelStaticler.RenvivelData.CreateNewContext();
            }
        }
    }

}
