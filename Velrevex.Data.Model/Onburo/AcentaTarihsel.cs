/*
 * Holds a dated, typed record for one agency, with an optional integer value and a start and end
 * date. Each new instance takes its company id from OnburoParams.Sid. Tip, Ilktar and AcentaId are
 * columns 4, 3 and 2 of the unique "SirketKod" index.
 */
using Velrevex.Interface;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;

namespace Velrevex.Data.Model.Onburo
{
    public class AcentaTarihsel : BaseModelData
	{
		public AcentaTarihsel()
		{
			// The company id is read once, when the object is built, so a later change to
			// OnburoParams.Sid leaves existing instances as they were.
			SirketId = OnburoParams.Sid;
		}

		public override bool GetRamde()
		{
			return true;
        }
        [Index("SirketKod", IsUnique = true, Order = 4)]
        public string Tip { get; set; }
        public int? Deger { get; set; }

        [Index("SirketKod", IsUnique = true, Order = 3)]
        public System.DateTime Ilktar { get; set; }
        public System.DateTime SonTar { get; set; }
        private int? _AcentaId;
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int? AcentaId { get { return _AcentaId; } set { if (_AcentaId != value) { _AcentaId = value; OnPropertyChanged("AcentaId"); } } }
        public virtual Acenta Acenta { get; set; }
    };
}
