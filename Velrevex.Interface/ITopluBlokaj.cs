/*
 * Pairs an asynchronous bool check with a stored Task, a SonrakiSatir step and an untyped object
 * slot.
 */
using System;
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    public interface ITopluBlokaj
    {
        /// <summary>
        /// Because secOdaId is nullable, callers may pass null for it.
        /// </summary>
        Task<Boolean> kaydetmami(Int32 gelenrezid, Int32? secOdaId, Object data); 
        Task KaydetTask { get; set; }
        void SonrakiSatir();
        Object kaydetlocl { get; set; }
    }
}
