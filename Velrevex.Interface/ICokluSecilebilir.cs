/*
 * Exposes an Id, a Silinmis flag and integer get/set methods for AltModel.
 */
using System;

namespace Velrevex.Interface
{
	public interface ICokluSecilebilir
	{
		Int32 Id { get; set; }

		Int32 GetAltModel();

		void SetAltModel(int id);

		Boolean Silinmis { get; set; }
	}
}
