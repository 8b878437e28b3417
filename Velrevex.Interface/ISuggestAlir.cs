/*
 * Exposes a single settable panel property typed as object.
 */
using System;

namespace Velrevex.Interface
{
    public interface ISuggestAlir
    {
        Object panel { get; set; }
    }
}
