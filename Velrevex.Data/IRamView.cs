/*
 * Declares a view contract: look up an ID or base model by name, check whether updating is
 * allowed, and fetch an updatable view model chosen by a predicate.
 */
using System;

using Velrevex.Extensions;



namespace Velrevex.Data
{
    using Velrevex.Interface;
    using System.Linq.Expressions;
    using System.Threading.Tasks;

    public interface  IRamView
    {
       int? GetID(string mname);
        IBaseModel GetIBaseModel(string mname);


       bool UpdateEdilebilirmi();
        void TumBagkes();

       Task<IUpdateEdilirViewModelLink> GetUpdateEdilebilirViewModel<T>(Expression<Func<T, bool>> pre) where T : EnBaseModel;




    }
}
