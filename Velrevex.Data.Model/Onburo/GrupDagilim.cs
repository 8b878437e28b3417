/*
 * Holds per-date room counts for a reservation and a room location, split into Single, Double,
 * Triple and Quarter. The rows are not held in memory.
 */
using System;
using Velrevex.Interface;
namespace Velrevex.Data.Model.Onburo
{
    public class GrupDagilim : BaseModel
	{
		public GrupDagilim()
		{
		}

        public int RezId { get; set; }
        public int OdaKonumId { get; set; }
        public DateTime Tarih { get; set; }
        public int Single { get; set; }
        public int Double { get; set; }
        public int Triple { get; set; }
        public int Quarter { get; set; }
        
        public override bool GetRamde()
        {
            // Returning false keeps these rows out of the in-memory set.
            return false;
        }
    }
}
