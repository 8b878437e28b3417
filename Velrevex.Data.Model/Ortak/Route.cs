/*
 * Model entity tied to a Zurt by ZurtId, holding a list of Carts and a Zart-matching predicate
 * builder.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;

namespace Velrevex.Data.Model.Ortak
{
	/// <summary>
	/// Değer Tip Satır
	/// </summary>
	[Serializable]
	public class Route : BaseModelTanim
	{
		public Route()
		{
			Cartlar = new List<Cart>();
		}
		public int ZartUniq { get; set; }
		public int ZurtId { get; set; }

		public virtual Zurt Zurt { get; set; }

		public virtual ICollection<Cart> Cartlar { get; set; }

		/// <summary>
		/// The predicate is over Zart, not Route, and is true only when both ZartUniq and ZurtId
		/// equal those of bulunacak.
		/// </summary>
		public static Func<Zart, bool> GetEsitbulFunc(Zart bulunacak)
		{
			return s => s.ZartUniq == bulunacak.ZartUniq && s.ZurtId == bulunacak.ZurtId;
		}

	}
}
