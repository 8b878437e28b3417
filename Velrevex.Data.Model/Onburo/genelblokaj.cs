/*
 * Model deriving from BaseModel that adds one optional RezId value.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Onburo
{
	[Serializable]

	public class GenelBlokaj : BaseModel
	{
		public int? RezId { get; set; }

	}
}
