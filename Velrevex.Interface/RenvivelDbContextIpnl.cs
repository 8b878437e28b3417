/*
 * Declares the link a view model uses to update itself: a parameter, a context, a list, field
 * descriptions and a way to add a new model. IUpdateEdilirViewModel exposes that link and
 * LinkUpdate.
 */
using Npgsql;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;

namespace Velrevex.Interface
{
    public interface IUpdateEdilirViewModelLink
    {
        object Param { get; set; }
        IRenvivelDBContext Context { get; set; }
        IList Liste { get; set; }
        List<DataField> Fieldlar { get; set; }
        void YeniEkle(EnBaseModel model);
    }
    public partial interface IUpdateEdilirViewModel
    {
        IUpdateEdilirViewModelLink UpdateEdilirViewModelLink { get; set; }
        void LinkUpdate(object param);
    }
}
