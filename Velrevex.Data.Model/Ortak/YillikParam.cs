/*
 * Stores parameters keyed by type and year. The one type, MuhasebeSirketi, keeps its value in
 * parametre1. Two static lookups read that value for a year through ReadRam or ReadSrv and return
 * null when no row exists. GetList loads matching rows through a fresh DbContext into a
 * BindingList and describes Yil and parametre1 as text columns. LinkUpdate stores that result in
 * UpdateEdilirViewModelLink.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Threading.Tasks;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public partial class YillikParam : BaseModel, IUpdateEdilirViewModel
    {

        public YillikParam()
        {
            // Defaults to the only enum member, so a new row already has its type set.
            this.paramtipi = YillikParam.paramtip.MuhasebeSirketi;
        }

        public enum paramtip
        {
            MuhasebeSirketi = 1
        };

        /// <summary>
        /// paramtipi, Yil and parametre1 together form the unique index YillikParam. For example,
        /// two MuhasebeSirketi rows for the same year need different parametre1 values.
        /// </summary>
        [Required]
        [Index("YillikParam", IsUnique = true, Order = 1)]
        public paramtip paramtipi { get; set; }
        private int _yil;
        [Index("YillikParam", IsUnique = true, Order = 2)]
        [Required]
        public int Yil
        {
            get { return _yil; }
            // Raises the change notification on every set, even when the value does not change.
            set
            {
                _yil = value;
                OnPropertyChanged("Yil");
            }
        }

        private string _parametre1;
        [Index("YillikParam", IsUnique = true, Order = 3)]
        [Required]
        public string parametre1
        {
            get { return _parametre1; }
            set
            {
                _parametre1 = value;
                OnPropertyChanged("parametre1");
            }
        }

        public string parametre2 { get; set; }
        public string parametre3 { get; set; }

        public static string MuhasebeSirketiRamDen(int yil)
        {
            var m = Velrevex.Interface.Data.ReadRam<YillikParam>(s => s.paramtipi == paramtip.MuhasebeSirketi && s.Yil == yil).FirstOrDefault();
            // A missing row is replaced by a fresh instance whose parametre1 is null, so the
            // caller gets null rather than an exception.
            if (m == null)
            {
                m = new YillikParam();
            }
            return m?.parametre1;
        }
        public static string MuhasebeSirketiSrvDen(int yil)
        {
            // Same lookup through ReadSrv, with a null repository argument.
            var m = Velrevex.Interface.Data.ReadSrv<YillikParam>(s => s.paramtipi == paramtip.MuhasebeSirketi && s.Yil == yil, null).FirstOrDefault();
            if (m == null)
            {
                m = new YillikParam();
            }
            return m?.parametre1;
        }

        public override bool GetRamde() { return true; }
        public override List<string> IEditGetSecenekler()
        {
            // Builds a new list instead of extending the base options, so FrmYillikParam is the
            // only choice.
            var l = new List<string>();
            l.Add("FrmYillikParam");
            return l;
        }

        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            // Stores the formac result under the key Form in the caller's parameters and always
            // reports success.
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }
        public override string DefEditor()
        {
            return "FrmYillikParam";
        }
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }
        public override string modellisteadi()
        {
            return "YillikParametreler";
        }

        /// <summary>
        /// Nothing is awaited, so the body runs on the calling thread and the task is already
        /// complete when returned, which lets .Result in LinkUpdate return at once.
        /// </summary>
        public async System.Threading.Tasks.Task<IUpdateEdilirViewModelLink> GetList<T, U>(System.Linq.Expressions.Expression<Func<T, bool>> pre)
            where T : EnBaseModel
            where U : IUpdateEdilirViewModel

        {
            UpdateEdilirViewModelLink<T, U> rlink = new UpdateEdilirViewModelLink<T, U>();
            // The context is new and kept on the link, so rows read through rep are tracked by
            // that context rather than a shared one.
            rlink.Context = ((IRenvivelDBContext)datastatic._dbContext).YeniContext();
            var rep = new Repository<T>((System.Data.Entity.DbContext)rlink.Context);
            var l1 = Velrevex.Interface.Data.ReadSrv(pre, rep);
            BindingList<U> l = new BindingList<U>();

            foreach (var model in l1)
                l.Add((U)(model as IUpdateEdilirViewModel));

            rlink.Liste = l;
            // Only Yil and parametre1 are exposed as editable columns. paramtipi, parametre2 and
            // parametre3 are not.
            rlink.Fieldlar.Add(new DataField { FieldText = "Yil", Repositoryitem = "RepositoryItemTextEditRenvivel" });
            rlink.Fieldlar.Add(new DataField { FieldText = "parametre1", Repositoryitem = "RepositoryItemTextEditRenvivel" });
            return rlink;
        }



        public IUpdateEdilirViewModelLink UpdateEdilirViewModelLink { get; set; }

        /// <summary>Fills the link again for the predicate given in param.</summary>
        public void LinkUpdate(object param)
        {
            UpdateEdilirViewModelLink = GetList<YillikParam, YillikParam>((System.Linq.Expressions.Expression<Func<YillikParam, bool>>)param).Result;
        }
    }
}
