using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class AnketTemaDepartmanlar : BaseModel
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        public int AnketSoruId { get; set; }
        public virtual AnketSoru AnketSoru { get; set; }
        public int AnketTemaId { get; set; }
        public virtual AnketTema AnketTema { get; set; }
        public int? SiraNo { get; set; }
        public bool IsActive { get; set; }
        public int? Createuserid { get; set; }
        public bool Islocked { get; set; }
        /// <summary>Name of the question, shown in the theme's grid.</summary>
        [NotMapped]
        public string AnketSoruAdi { get => _AnketSoruAdi ?? AnketSoru?.Adi; set => _AnketSoruAdi = value; }
        string _AnketSoruAdi;
    }
}
