using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Interface;

namespace Velrevex.Data
{
    /// <summary>
    /// A named list read with its caller's own filter (RenvivelSqller.GetRenvivelPre).
    /// </summary>
    public interface IRenvivelPredicateDisPre<TModel> where TModel : EnBaseModel
    {
        IRenvivelPredicate DisPreIle(Expression<Func<TModel, bool>> dis);
    }

    /// <summary>
    /// A named list: the memory cache rows of TModel that pass Predicate, turned into view rows
    /// (TView) by Cevir, with the grid columns KolInfolar.
    /// </summary>
    public class RenvivelPredicate<TModel, TView> : IRenvivelPredicate, IRenvivelPredicateDisPre<TModel> where TModel : EnBaseModel
    {
        public Expression<Func<TModel, bool>> Predicate { get; }
        public Func<List<TModel>, IControlRenvivel, BindingList<TView>> Cevir { get; }
        public List<RamKolInfo> KolInfolar { get; }
        public bool isCheck { get; }
        public bool DisabledTotalRow { get; }
        public string YeniEditor { get; set; } = "";
        public List<CikmayacakListe> cikmayacakListes { get; set; }
        /// <summary>
        /// The columns the list is sorted by (column name, descending or not).
        /// </summary>
        public List<kolonsiralama> Kolsira { get; }

        private BindingList<TView> liste;

        public RenvivelPredicate(Expression<Func<TModel, bool>> predicate, Func<List<TModel>, IControlRenvivel, BindingList<TView>> cevir,
                                 List<RamKolInfo> kolonlar, bool isCheck = false, bool DisabledTotalRow = false,
                                 List<CikmayacakListe> Cikmayacak = null, List<kolonsiralama> kolsiralama = null)
        {
            Predicate = predicate;
            Cevir = cevir;
            KolInfolar = kolonlar;
            this.isCheck = isCheck;
            this.DisabledTotalRow = DisabledTotalRow;
            cikmayacakListes = Cikmayacak ?? new List<CikmayacakListe>();
            Kolsira = kolsiralama;
        }

        /// <summary>
        /// The view rows; read again from the cache when yenile is true or on the first call.
        /// </summary>
        public object GetList(object cont, bool yenile)
        {
            if (yenile || liste == null)
                liste = Cevir(Interface.Data.ReadRam(Predicate), cont as IControlRenvivel);
            return liste;
        }

        /// <summary>
        /// Whether the view rows (TView) let the grid edit them.
        /// </summary>
        public bool UpdateEdilebilirmi()
        {
            return Activator.CreateInstance<TView>() is RamView satir && satir.UpdateEdilebilirmi();
        }

        public Type GetTip()
        {
            return typeof(TModel);
        }

        /// <summary>
        /// The same rows, columns and actions over the caller's filter dis in place of this list's
        /// own: the block screen's date range, the end-of-day check's reservations.
        /// </summary>
        public IRenvivelPredicate DisPreIle(Expression<Func<TModel, bool>> dis)
        {
            return new RenvivelPredicate<TModel, TView>(dis, Cevir, KolInfolar, isCheck, DisabledTotalRow, cikmayacakListes, Kolsira) { YeniEditor = YeniEditor };
        }
    }
}
