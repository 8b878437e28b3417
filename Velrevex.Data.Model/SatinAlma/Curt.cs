/*
 * Empty model entity that inherits all its members from BaseModelTanim.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Velrevex.Data.Model.SatinAlma
{
	[Serializable]
	public class Curt : BaseModelTanim
	{

	}
}
