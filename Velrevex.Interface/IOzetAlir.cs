/*
 * Receives an integer through UpDate. The method's signature matches the Action<int> type of
 * IOzetVerir.Ozet.
 */
using System;

namespace Velrevex.Interface
{
    public interface IOzetAlir
    {
        void UpDate(Int32 Deger);
    }
}
