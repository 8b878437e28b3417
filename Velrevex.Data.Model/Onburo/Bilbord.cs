/*
 * Defines a board row inside a TumBilbord. Each row ties one forecast OdaKonum to a set of
 * FiyatKonum links held as BilbordFiyatKonum rows, and carries a SingleKolon flag. GridDataColumns
 * tells a grid which editor control to use for three of these properties and in what order. The
 * constructor stamps the company id from OnburoParams.Sid and starts both collections empty, so
 * rows can be added straight away, as TumBilbord.KopyaOlustur does.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;



namespace Velrevex.Data.Model.Onburo
{
    [global::System.Serializable]
    public partial class Bilbord : BaseModelData, IGridTopluData
    {

        public List<IGridDataColumn> GridDataColumns()
        {
            // The grid orders columns by sira, not by list position: ForecastKonumId (1) comes
            // first, then BilbordFiyatKonumlar (2), then SingleKolon (3).
            var f =
            new List<IGridDataColumn>()
            {

                new GridDataColumn(){Propname=nameof(BilbordFiyatKonumlar),Usercontrolname="RepositoryItemPopupContainerCokluSecilebilir",sira=2},
                new GridDataColumn(){Propname=nameof(ForecastKonumId),Usercontrolname="RepositoryItemLookUpEditRenvivel",sira=1},
                new GridDataColumn(){Propname=nameof(SingleKolon),Usercontrolname="RepositoryItemCheckEditRenvivel",sira=3},


            };
            return f;

        }

        [NotMapped]
        public virtual string Konumlarstring
        {
            get
            {
                return "";
            }
            set
            {

            }
        }

        public Bilbord()
        {

            SirketId = OnburoParams.Sid;
            BilbordFiyatKonumlar = new BindingList<BilbordFiyatKonum>();
            Gecelemeler = new List<Geceleme>();
        }

        /// <summary>
        /// This column sits at position 3 of the unique index SirketKod, and ForecastKonumId sits
        /// at position 4. So a pair of TumBilbordId and ForecastKonumId cannot repeat while the
        /// index's other columns hold equal values.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 3)]

        public int? TumBilbordId { get; set; }
        public virtual TumBilbord TumBilbord { get; set; }



        public bool? SingleKolon { get; set; }

        public virtual ICollection<Geceleme> Gecelemeler { get; set; }

        public virtual ICollection<BilbordFiyatKonum> BilbordFiyatKonumlar { get; set; }

        [Index("SirketKod", IsUnique = true, Order = 4)]
        public int ForecastKonumId { get; set; }

        public virtual OdaKonum ForecastKonum { get; set; }

        public override bool GetRamde()
        {
            return true;
        }


    }
}
