/*
 * Extends IModelResult with a LinkVeriTipi type, a name string, an untyped Data payload and a
 * string array.
 */
using System;

namespace Velrevex.Interface
{
    public interface IModelBilgi : IModelResult
    {
        LinkVeriTipi BilgiTipi { get; set; }
        String BilgiAdi { get; set; }
        Object Data { get; set; }

        String[] Basliklar { get; set; }

    }
}
