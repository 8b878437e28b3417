/*
 * Extends IViewModel with a generic asynchronous GetList. The list is filtered by an expression
 * over T, which is constrained to EnBaseModel, and U is constrained to this interface.
 */
using System;
using System.Threading.Tasks;
using System.Linq.Expressions;

namespace Velrevex.Interface
{
  public  partial interface IUpdateEdilirViewModel :IViewModel
    {
      Task<IUpdateEdilirViewModelLink> GetList<T, U>(Expression<Func<T, bool>> pre) where T : EnBaseModel where U : IUpdateEdilirViewModel;
    }


}
