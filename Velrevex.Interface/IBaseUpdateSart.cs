/*
 * Holds an untyped UpdateLambda object and a generic check, UpdateGerekli, on a model.
 */
using System.Linq.Expressions;

namespace Velrevex.Interface
{
    public interface IBaseUpdateSart
    {
        object UpdateLambda { get; set; }

        bool UpdateGerekli<U>(EnBaseModel Model) where U : EnBaseModel;
    }
}
