/*
 * Adds an option-string list to five base interfaces, including ICokluSecenek and IFormIslemDar.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
    public interface IFolioGit : IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, IFormIslemDar
    {
        List<String> IFolioGitGetSecenekler();

        /// <summary>
        /// Both this check and Run below take a Secenek string in addition to the ref parameter
        /// object.
        /// </summary>
        bool IFolioGitRunable(ref IRenvivelParam parametreler, string Secenek);
        bool IFolioGitRun(ref IRenvivelParam parametreler, string Secenek);
    }
}
