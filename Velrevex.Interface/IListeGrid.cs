/*
 * Describes a grid that holds a focused row handle, a view-model list, column names, an untyped
 * data source, an UpdateForm and a parent form.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
    public interface IListeGrid
    {
        int FocusedRowHandle { get; set; }
        IList<IViewModel> ViewModelList { get; set; }
        String[] Columns { get; set; }
        /// <summary>
        /// Moves through the list in the direction given by a GitYon value.
        /// </summary>
        void ListeGit(GitYon yon);
        UpdateForm UpdateForm { get; set; }
        Object GridDataSource { get; set; }
        IBaseForm ParentForm { get; set; }
    }
}
