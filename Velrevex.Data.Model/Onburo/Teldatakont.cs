/*
 * Stores a Paket string for each IslemNo. The class is marked serializable, and the unique
 * "Anahtar" index does not allow two rows with the same IslemNo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;
using System.Data.Entity;


namespace Velrevex.Data.Model.Onburo
{  
    [Serializable]
    public class Teldatakont : BaseModel, IBaseModel
	{
		public Teldatakont()
		{
		}
        /// <summary>
        /// IslemNo is column 1 of the unique "Anahtar" index, so a repeated number is rejected when
        /// it is stored.
        /// </summary>
        [Index("Anahtar", IsUnique = true, Order = 1)]
        public int IslemNo { get; set; }

        /// <summary>
        /// The package is kept as free text, with no length or format rule.
        /// </summary>
        public string Paket { get; set; }

        public override string modellisteadi()
        {
            return "Teldatakont";
        } 

    }
}
