/*
 * Top-level model entity owning a list of Zarts, with static helpers keyed on ZurtUniq and Id.
 * GetEsitBul searches through the expression from GetEsitbulFunc and returns either a Zurt
 * carrying a fresh Kodu or the matched record's Id.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Extensions;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
	/// <summary>
	/// Değer Tip TipBaşlık
	/// </summary>
	[Serializable]
	public partial class Zurt : BaseModelTanim
	{
		public Zurt()
		{
			Zartlar = new List<Zart>(); 
		}
		public virtual ICollection<Zart> Zartlar { get; set; }

		public int ZurtUniq { get; set; }

		public static object GetEsitBul(Zurt bulunacak,DbContext Cont)
		{
			var Bul = Velrevex.Interface.Data.ReadRam(GetEsitbulFunc(bulunacak)).FirstOrDefault();
			var eStat = Cont.Entry(bulunacak);
			if (Bul == null)
			{
				// When Cont is tracking bulunacak, a copy of its current values is returned and
				// the tracked instance is marked Unchanged.
				if (eStat.State != System.Data.Entity.EntityState.Detached)
				{

					Bul = Cont.Entry(bulunacak).CurrentValues.ToObject() as Zurt;

					if (eStat != null) Cont.Entry(bulunacak).State = System.Data.Entity.EntityState.Unchanged;
				}

				else
				{
					Bul = bulunacak;
				}
				Bul.Kodu = Guid.NewGuid() + DateTime.Now.ToString();
				return (Bul);
			}
			else
			{
				// On a match, Cont stops tracking bulunacak and only the stored Id is returned.
				if (eStat != null) Cont.Entry(bulunacak).State = System.Data.Entity.EntityState.Detached;
				return (Bul.Id);
			}
		}

		public static bool ListEsit<T>(ICollection<T> a,ICollection<T> b) where T : Velrevex.Interface.EnBaseModel
		{
			// Sorting the Id arrays makes order irrelevant but keeps duplicates: {3,1} equals
			// {1,3}, while {1,1} differs from {1}.
			var dizi1 = a.OrderBy(a1 => a1.Id).Select(a1 => a1.Id).ToArray();
			var dizi2 = b.OrderBy(a1 => a1.Id).Select(a1 => a1.Id).ToArray();
			return dizi1.SequenceEqual(dizi2);
		}

		/// <summary>Matches the stored Zurt with the same ZurtUniq.</summary>
		public static System.Linq.Expressions.Expression<Func<Zurt, bool>> GetEsitbulFunc(Zurt bulunacak)
		{
			int uniq = bulunacak.ZurtUniq;
			return s => s.ZurtUniq == uniq;
		}
	}
}
