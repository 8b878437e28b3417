/*
 * Exposes a settable Action<int> callback, which can be filled by an IOzetAlir.UpDate method
 * group.
 */
using System;

namespace Velrevex.Interface
{
    public interface IOzetVerir
    {
        Action<int> Ozet { get; set; }
    }
}
