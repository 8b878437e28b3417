/*
 * Returns an IYetki for a menu id, or for an operation id paired with a table id.
 */
using System;

namespace Velrevex.Interface
{
   public interface IProgSifre
    {
        IYetki MenuYeki(Int32 Menuid);
        IYetki IslemYetki(Int32 Islemid, Int32 Tabloid);   
    }
}
