/*
 * Stores one capacity record for a restaurant table definition on a given date, holding table,
 * pax, child and child-table counts that may each be null. Each setter writes its backing field
 * and raises OnPropertyChanged only when the value really changes. The editing overrides send
 * every edit and list request to the single form name FrmKapasiteler.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    [Serializable]
    public class Kapasite : BaseModelTanim, IBaseModel, IViewModel, IKaydet, IYetkiliIslem, IFormIslem, IRenvivelIslem, IHataAlici, IKapat, ILogGor, IIslemLog, IEdit, IListeIslem, Interface.ICokluSecenek, IslemYetkiKontrol
    {
        /// <summary>
        /// The company id is taken from OnburoParams.Sid when the object is constructed, so a new
        /// row belongs to whichever company is current at that moment.
        /// </summary>
        public Kapasite()
        {
            this.SirketId = OnburoParams.Sid;
        }

        #region Degiskenler

        private int? _KapasiteMasa;

        private int? _KapasitePax;

        private int? _KapasiteChild;

        private int? _KapasiteCocukMasasi;

        private DateTime _KapasiteTarih;

        private int _RestoranBolumMasaTanimId;

        #endregion Degiskenler

        #region Properties           

        public int? KapasiteMasa
        {
            get
            {
                return _KapasiteMasa;
            }
            set
            {
                // Comparing before assigning stops OnPropertyChanged from firing when a setter
                // receives the value it already holds; int? equality treats two nulls as equal, so
                // setting null twice raises nothing.
                if (_KapasiteMasa != value)
                {
                    _KapasiteMasa = value;
                    OnPropertyChanged("KapasiteMasa");
                }
            }
        }

        public int? KapasitePax
        {
            get
            {
                return _KapasitePax;
            }
            set
            {
                if (_KapasitePax != value)
                {
                    _KapasitePax = value;
                    OnPropertyChanged("KapasitePax");
                }
            }
        }

        public int? KapasiteChild
        {
            get
            {
                return _KapasiteChild;
            }
            set
            {
                if (_KapasiteChild != value)
                {
                    _KapasiteChild = value;
                    OnPropertyChanged("KapasiteChild");
                }
            }
        }

        public int? KapasiteCocukMasasi
        {
            get
            {
                return _KapasiteCocukMasasi;
            }
            set
            {
                if (_KapasiteCocukMasasi != value)
                {
                    _KapasiteCocukMasasi = value;
                    OnPropertyChanged("KapasiteCocukMasasi");
                }
            }
        }

        /// <summary>
        /// The date and the table-definition id are positions 3 and 4 of the unique composite index
        /// named SirketKod, so two rows with the same date and table definition collide when the
        /// rest of that index also matches; the date column type keeps only the calendar day and
        /// drops any time part.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 3)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime KapasiteTarih
        {
            get
            {
                return _KapasiteTarih;
            }
            set
            {
                if (_KapasiteTarih != value)
                {
                    _KapasiteTarih = value;
                    OnPropertyChanged("KapasiteTarih");
                }
            }
        }

        [Index("SirketKod", IsUnique = true, Order = 4)]
        public int RestoranBolumMasaTanimId
        {
            get
            {
                return _RestoranBolumMasaTanimId;
            }
            set
            {
                if (_RestoranBolumMasaTanimId != value)
                {
                    _RestoranBolumMasaTanimId = value;
                    OnPropertyChanged("RestoranBolumMasaTanimId");
                }
            }
        }

        /// <summary>
        /// Virtual so Entity Framework can lazy-load the related table definition.
        /// </summary>
        public virtual RestoranBolumMasaTanim RestoranBolumMasaId { get; set; }
        #endregion Properties

        #region EditVirtuals

        public override bool GetRamde()
        {
            return true;
        }

        #region IEdit Region
        /// <summary>
        /// Only one editor is offered, and it matches DefEditor and modellisteadi, so renaming the
        /// form means changing all three strings.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> lst = new List<string>();
            lst.Add("FrmKapasiteler");

            return lst;
        }

        /// <summary>
        /// Opens the form through formac with the requested editor name and stores the result under
        /// the "Form" key of the shared parameters for the caller to read back; it reports success
        /// in every case.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", this.formac(Editor, ref parametreler));

            return true;
        }
        public override string DefEditor()
        {
            return "FrmKapasiteler";
        }
        /// <summary>
        /// Editing is never blocked for this type.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }

        #endregion/IEdit Region
        public override string modellisteadi()
        {
            return "FrmKapasiteler";
        }
        #endregion EditVirtuals
    }
}
