/*
 * Model entity tied to one Zart by ZartId, with a predicate builder that matches records on both
 * CartUniq and ZartId.
 */
using System;

namespace Velrevex.Data.Model.Ortak
{
	/// <summary>
	/// Değer Tip Satınlama
	/// </summary>
	[Serializable]
	public class Cart : BaseModelTanim
	{
		public int ZartId { get; set; }

		public virtual Zart Zart { get; set; }
		public int CartUniq { get; set; }

		public static Func<Cart, bool> GetEsitbulFunc(Cart bulunacak)
		{
			return s => s.CartUniq == bulunacak.CartUniq && s.ZartId == bulunacak.ZartId;
		}
	}
}
