/*
 * Holds an EFaturaSube's e-archive settings: two sets of prefix, year part and counter, plus a
 * mail account identifier. It links back to the branch through one navigation. The counters are
 * strings, so any arithmetic on them needs parsing first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Muhasebe
{
    public class EFaturaSubeEArsiv : BaseModel
    {
        public virtual EFaturaSube EFaturaSube { get; set; }
        public string OnlineSatOnEk { get; set; }
        public string OnlineSatYilEk { get; set; }
        public string OnlineSatSayac { get; set; }
        public string DigerOnEk { get; set; }
        public string DigerYilEki { get; set; }
        public string DigerSayac { get; set; }
        public string EMailAccIdetifier { get; set; }
    }
}
