/*
 * Adds a Runable/Run pair, a synchronous list of possible INotHedef targets and a cancellable
 * asynchronous search.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace Velrevex.Interface
{
    public interface INotluModel : IYetkiliIslem, IFormIslem, IRenvivelIslem
    {
        bool INotluModelRunable(ref IRenvivelParam parametreler);
        bool INotluModelRun(ref IRenvivelParam parametreler);
        List<INotHedef> OlasiHedefleriBul();

        /// <summary>
        /// The parameter named IFormIslem is a System.Type value, not an IFormIslem instance. The
        /// token ct lets callers cancel the returned task.
        /// </summary>
        Task<Object> NotlariBul(Type IFormIslem, CancellationToken ct);

    }
}
