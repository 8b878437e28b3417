/*
 * Holds a Kodu and an Adi as a plain BaseModelData entity with no behaviour of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Vip : BaseModelData
    {
        public string Kodu { get; set; }
        public string Adi { get; set; }
    }
}
