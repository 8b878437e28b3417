/*
 * Implements IUpdateEdilirViewModelLink for model type T and view model type U. The constructor
 * starts Fieldlar as an empty list, and YeniEkle adds a model to the context's set of T.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;

namespace Velrevex.Interface
{
    public class UpdateEdilirViewModelLink<T, U> : IUpdateEdilirViewModelLink
       where T : EnBaseModel
       where U : IUpdateEdilirViewModel
    {
        public UpdateEdilirViewModelLink()
        {
            Fieldlar = new List<DataField>();
        }
        public object Param { get; set; }
        public IRenvivelDBContext Context { get; set; }
        public void YeniEkle(EnBaseModel model)
        {
            // The cast throws InvalidCastException if the model is not a T, and Context must be a
            // DbContext. Add only marks the entity for insertion, so SaveChanges must run on the
            // same context to store it.
            T newobj = (T)model;
            ((DbContext)Context).Set<T>().Add(newobj);
        }
        public IList Liste { get; set; }
        /// <summary>
        /// The model types whose changes update the list.
        /// </summary>
        public System.Type[] DataTipler { get; set; }
        public List<DataField> Fieldlar { get; set; }
    }
}
