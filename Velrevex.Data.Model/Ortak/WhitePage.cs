/*
 * A definition that owns a set of WhitePageDizayn layouts and holds a model list and a Deger
 * value. GetRamde returns false, unlike most models in this namespace.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class WhitePage : BaseModelTanim
    {
        public WhitePage()
        {
            WhitePageDizaynlar = new List<WhitePageDizayn>();
        }
        public string Modeller { get; set; }
        public virtual ICollection<WhitePageDizayn> WhitePageDizaynlar { get; set; }
        private string _Deger;
        /// <summary>
        /// Deger takes position 3 in the unique index named SirketKod, so it must be unique
        /// together with that index's other columns.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public string Deger
        {
            get
            {
                return _Deger;
            }
            set
            {
                _Deger = value;
            }
        }
        public override bool GetRamde()
        {
            return false;
        }
    }
}
