using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class ClientIslemler : BaseModelData
    {
        public string Apiresult { get; set; }
        public string Apiverileri { get; set; }
        public string Ext { get; set; }
        public int Baglislemid { get; set; }
        public int? Useractiveid { get; set; }
        public string UserName { get; set; }
        public bool Silindimi { get; set; }
    }
}
