/*
 * Two operations over one UzakAktarDataList list: one yields an object, one a bool.
 */
using System.Collections.Generic;

namespace Velrevex.Interface
{
  public  interface IUzakKopyalama
    {
        object Serilize(List<UzakAktarDataList> uzakAktarDataLists);
        bool Desirilize(List<UzakAktarDataList> uzakAktarDataLists);
    }
}
