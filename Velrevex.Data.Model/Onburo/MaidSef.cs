/*
 * A MaidSef definition with Aktifmi and Duzenlendimi flags and a nullable Gorebilenkullanicilar
 * integer; it overrides no edit screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class MaidSef : BaseModelTanim
    {
        public bool Aktifmi { get; set; }
        public int? Gorebilenkullanicilar { get; set; }
        public bool Duzenlendimi { get; set; }
    }
}
