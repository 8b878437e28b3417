/*
 * Model entity grouped under one Zurt by ZurtId; Cartlar starts as an empty list so new instances
 * can take Carts directly.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;

namespace Velrevex.Data.Model.Ortak
{
	/// <summary>
	/// Değer Tip Listesi
	/// </summary>
	[Serializable]
	public class Zart : BaseModelTanim
	{
		public Zart()
		{
			Cartlar = new List<Cart>();
		}
		public int ZartUniq { get; set; }
		public int ZurtId { get; set; }

		public virtual Zurt Zurt { get; set; }

		 public virtual ICollection<Cart> Cartlar { get; set; }


		 /// <summary>
		 /// The lambda reads bulunacak's fields each time it is evaluated, so later edits to
		 /// bulunacak change what matches.
		 /// </summary>
		 public static Func<Zart, bool> GetEsitbulFunc(Zart bulunacak)
		 {
			 return s => s.ZartUniq == bulunacak.ZartUniq && s.ZurtId == bulunacak.ZurtId;
		 }

	}
}
