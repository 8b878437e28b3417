/*
 * Shift type definition that adds only the integer Repid.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Personel
{
    public class PshiftTipi : BaseModelTanim
    {
        public int Repid { get; set; }
    }
}
