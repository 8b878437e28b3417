/*
 * Abstract base for view classes: it raises property-change notifications, which can be switched
 * off with a flag, and exposes two counter properties that notify on every set. It can also look
 * up one of its own public properties by name through reflection, returning the value as a
 * BaseModel or that model's Id. The remaining virtual members return null or false, or do nothing,
 * until a derived class overrides them.
 */
using Velrevex.Data.Model;
using Velrevex.Interface;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Velrevex.Data
{
    /// <summary>
    /// Amaç bu classdan turetilen otomatik olarak ramview mantiğini çalıştırmak
    /// </summary>
    [Serializable]
    public abstract class RamView : IRamView, INotifyPropertyChanged
    {
        protected RamView()
        {
        }
        /// <summary>
        /// While true, OnPropertyChanged returns early, so setters still store values but no
        /// PropertyChanged event reaches subscribers.
        /// </summary>
        public bool ChangeEventDisable = false;
        /// <summary>
        /// Keeps the event's subscriber delegates out of serialization of the [Serializable]
        /// object.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            if (ChangeEventDisable)
                return;

            // With no subscribers the event delegate is null, so this check avoids invoking null.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        private int _FieldSil = 0;
        private int _FieldEkle = 0;
        /// <summary>
        /// Excluded from serialization like the event.
        /// </summary>
        [NonSerialized]
        public IControlRenvivel cont = null;

        public int FieldSil
        {
            get { return _FieldSil; }
            set { _FieldSil = value; OnPropertyChanged("FieldSil"); }
        }
        protected virtual string[] GetIncler()
        {
            return null;
        }

        public virtual bool UpdateEdilebilirmi()
        {
            return false;
        }

        public virtual void TumBagkes() { }


        public virtual object GrafikVeriHazirla(object Data) { return null; }

        public virtual async Task<IUpdateEdilirViewModelLink> GetUpdateEdilebilirViewModel<T>(System.Linq.Expressions.Expression<Func<T, bool>> pre) where T : EnBaseModel
        {
            return null;
        }

        public virtual RamView ModeldenOlustur(IBaseModel model)
        {
            return null;
        }

        public int FieldEkle
        {
            get { return _FieldEkle; }
            set { _FieldEkle = value; OnPropertyChanged("FieldEkle"); }
        }

        public Nullable<int> GetID(string mname)
        {
            // mname is matched case-sensitively against public property names and must name an
            // existing property, because ret is used without a null check.
            var ret = GetType().GetProperties().FirstOrDefault(p => p.Name == mname);

            // The as cast gives null when the property holds null or a non-BaseModel value, so
            // both cases return null.
            var baskalink = ret.GetValue(this) as BaseModel;

            if (baskalink == null) return null;

            return baskalink.Id;

        }
        public virtual bool kaynakvarmibaskamodel<T1>(object gid, IControlRenvivel con, object list, IRenvivelPredicate renvivelPre)
            where T1 : EnBaseModel
        {
            return false;
        }

        public IBaseModel GetIBaseModel(string mname)
        {
            var ret = GetType().GetProperties().FirstOrDefault(p => p.Name == mname);

            // Same lookup as GetID, but it returns the model itself, or null under the same cast
            // rule.
            var baskalink = ret.GetValue(this) as BaseModel;

            return baskalink;

        }


        public virtual bool kaynakvarmi(object gid) { return false; }
        protected void Ortak_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }


        public virtual bool kaynakfullvarmi(object tumliste, object gid)
        {
            return false;
        }

        public virtual bool esitmi(object eski, object yeni)
        {
            return false;
        }
        public virtual void esitle(object eski, object yeni) { }

        protected async Task AsOrtak(string pn)
        {
        }


        protected virtual void Iddegistimi(string pn)
        {
        }
        protected void AsOrtak2(string pn)
        {
        }
    }
}
