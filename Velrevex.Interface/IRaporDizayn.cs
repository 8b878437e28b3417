/*
 * Declares one void method that takes an Int32 Id and a dizaynadi string.
 */
using System;

namespace Velrevex.Interface
{
    public interface IRaporDizayn
    {
        void DizaynAc(Int32 Id, String dizaynadi);
    }
}
