/*
 * Abstract base for coded definition records: each has a company id set when it is built, a code,
 * a name and a passive flag, and each setter raises change notification. Validating the code first
 * checks that it is present. It then uses reflection to call CheckIt with the record's concrete
 * entity type, which checks whether another record of that type already uses the code, and it adds
 * or clears a form error to match. IdBul turns a code into an Id from the in-memory store. Two
 * attribute types are declared here as well.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Velrevex.Data.Model
{
    [Serializable]
    public abstract class BaseModelTanim : BaseModelData, IEdit
    {

        /// <summary>
        /// Takes SirketId from OnburoParams.Sid at the moment of construction, so a record built
        /// for one company keeps that id even if the parameter changes later.
        /// </summary>
        public BaseModelTanim()
        {
            this.SirketId = OnburoParams.Sid;
        }

        string _Kodu;
        /// <summary>
        /// Kodu is the second column of the unique index named SirketKod, so uniqueness is enforced
        /// per index and not on Kodu alone.
        /// </summary>
        [Required]
        [Index("SirketKod", IsUnique = true, Order = 2)]
        [Velrevex(LongName = "Kodu", IsVisibleAtGrid = true)]
        public string Kodu
        {
            get { return _Kodu; }
            set
            {
                // Notification fires only when the value actually changes, so assigning the same
                // code again raises no event.
                if (_Kodu != value)
                {
                    _Kodu = value;
                    OnPropertyChanged("Kodu");
                }
            }
        }

        string _Adi;
        [Velrevex(LongName ="Adı",IsVisibleAtGrid =true)]
        public string Adi
        {
            get { return _Adi; }
            set
            {
                if (_Adi != value)
                {
                    _Adi = value;
                    OnPropertyChanged("Adi");
                }
            }
        }
        bool _Pasif;
        [Velrevex(LongName = "Pasif", IsVisibleAtGrid = true)]
        public bool Pasif
        {
            get { return _Pasif; }
            set
            {
                if (_Pasif != value)
                {
                    _Pasif = value;
                    OnPropertyChanged("Pasif");
                }
            }
        }

        /// <summary>
        /// String concatenation treats a null Adi as empty, so a record with no name yields just
        /// the fixed suffix.
        /// </summary>
        public override string kayitlisteadi()
        {
            return Adi + " adli ";
        }

        public override List<string> IEditGetSecenekler()
        {
            var list = base.IEditGetSecenekler();

            return list;
        }

        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            return base.IEditRun(ref parametreler, Editor);
        }

    
        /// <summary>
        /// Returning true makes KodKontrol take the in-memory ReadRam path in CheckIt rather than
        /// ReadSrv.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }

        /// <summary>
        /// The base validation runs before the code check, and the base result is returned after
        /// icValidate has run.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            var result = base.ModelValidate(s);

            icValidate(s);

            return result;
        }

        private void icValidate(string s)
        {
            // Runs when the Kodu field alone is validated, or when the whole record is validated
            // with an empty field name.
            if(s== "Kodu"|| s == "")
            {
                // A null or empty code records the Kodu error and returns before any lookup, so
                // the duplicate query never sees a missing code.
                if (Kodu == null)
                {
                    HataEkle("Form", "Kodu", "Kodu Alanı", false, "Girilen Kod Sistemde Kayıtlı...", "Kodu", null, null);
                    return;
                }
                if (Kodu.Length == 0)
                {
                    HataEkle("Form", "Kodu", "Kodu Alanı", false, "Girilen Kod Sistemde Kayıtlı...", "Kodu", null, null);
                    return;
                }

                    // False means some other record of the same entity type already holds this
                    // code.
                    var ret = KodKontrol(this.Kodu, this, GetRamde());

                    if (ret == false)
                    {
                        HataEkle("Form", "Kodu", "Kodu Alanı", false, "Girilen Kod Sistemde Kayıtlı...", "Kodu", null, null);

                    }
                    else
                    {
                        // A unique code removes any earlier Kodu error from the Form group.
                        HataCıkar("Kodu", "Form");
                    }
           
            }
        }


        /// <summary>
        /// A null code returns null without querying. Otherwise this returns the Id of the first
        /// non-deleted in-memory T whose code matches exactly, or null when none matches.
        /// </summary>
        public int? IdBul<T>(string kodu) where T : BaseModelTanim
        {
            if (kodu == null)
            {
                return null;
            }
            return Interface.Data.ReadRam<T>(x => x.Silinmis == false && x.Kodu == kodu).FirstOrDefault()?.Id;
        }

        /// <summary>
        /// Reflection turns the runtime type into the T of CheckIt (a record read for editing is
        /// a proxy of its entity: the entity's type); the type must have a public
        /// parameterless constructor or MakeGenericMethod throws.
        /// </summary>
        private bool KodKontrol(object val, object typeCurrent, bool getRamdeMi)
        {
            var type = System.Data.Entity.Core.Objects.ObjectContext.GetObjectType(typeCurrent.GetType());

            // CheckIt is found by name, so renaming it makes GetMethod return null and the next
            // line fail.
            var func = typeof(BaseModelTanim).GetMethod("CheckIt");
            var generic = func.MakeGenericMethod(type);

            // val travels as object but must be a string or null at runtime, because Invoke hands
            // it to CheckIt's string parameter.
            var invoke = (bool)generic.Invoke(this, new[] { val, getRamdeMi });
            return invoke;

        }

        /// <summary>
        /// Returns true when no record of T other than this one (by Id) has the code. Excluding its
        /// own Id lets a saved record be validated again without matching itself. Unlike IdBul,
        /// this query does not filter on Silinmis.
        /// </summary>
        public bool CheckIt<T>(string val, bool getRamdeMi) where T : BaseModelTanim, new()
        {

            if (getRamdeMi)
            {
                return Interface.Data.ReadRam<T>(x => x.Kodu == val && x.Id != this.Id).FirstOrDefault() == null;

            }

            else
            {
                return Interface.Data.ReadSrv<T>(x => x.Kodu == val && x.Id != this.Id).FirstOrDefault() == null;

            }
        }

    }

    /// <summary>
    /// Declares no members and carries no data.
    /// </summary>
    class UniqueAttribute : Attribute
    {
        public UniqueAttribute()
        {

        }
    }

    /// <summary>
    /// Holds display metadata such as the label and grid visibility, as used on Kodu, Adi and
    /// Pasif. IsVisibleAtGrid starts false unless set where the attribute is applied, and the other
    /// properties keep their type defaults.
    /// </summary>
    public class VelrevexAttribute : Attribute
    {

        public VelrevexAttribute()
        {
            this.IsVisibleAtGrid = false;
        }

        private string _longName;
        private string _shortName;

        private bool _isVisibleAtGrid;

        private FieldType _fieldType;
        private string _dataModel;

        private int _columnOrder;

        public virtual string LongName { get { return _longName; } set { _longName = value; } }
        public virtual string ShortName { get { return _shortName; } set { _shortName = value; } }
        public virtual bool IsVisibleAtGrid { get { return _isVisibleAtGrid; } set { _isVisibleAtGrid = value; } }

        public virtual FieldType FieldType { get { return _fieldType; } set { _fieldType = value; } }

        public virtual string DataModel { get { return _dataModel; } set { _dataModel = value; } }

        public virtual int ColumnOrder { get { return _columnOrder; } set { _columnOrder = value; } }
    }
}
