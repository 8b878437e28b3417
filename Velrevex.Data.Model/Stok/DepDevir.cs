/*
 * Stores a transfer record for one DepartmanAna on a DevirTarih, optionally linked to a StokhrkAna
 * receipt by id and number. New records take the company id from OnburoParams.Sid. Delete does not
 * remove anything in this class: it opens the FrmFisIslemOnay form for the linked receipt, or
 * shows a message when there is none. DevirList is a separate row shape with a selection flag,
 * quantity and amounts.
 */
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Stok
{
    public class DepDevir : BaseModelData,IEkle,IYetkiliIslem,IListeIslem,IRenvivelIslem,IEdit,ICokluSecenek,ISil,IFormIslem,ITopluIslem, IslemYetkiKontrol
    {
        public DepDevir()
        {
            SirketId = OnburoParams.Sid;
        }
        private int _DepartmanAnaId;
        /// <summary>
        /// DepartmanAnaId, DevirTarih, IslemTarihi and StokhrkAnaNo take orders 2, 4, 5 and 6 in
        /// the unique index SirketKod.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int DepartmanAnaId
        {
            get { return _DepartmanAnaId; }
            set { if (value !=_DepartmanAnaId) { _DepartmanAnaId = value; OnPropertyChanged("DepartmanAnaId"); } }
        }
        /// <summary>
        /// Navigation properties carry ExcludeDataTableMapping and stay out of the data table
        /// mapping.
        /// </summary>
        [ExcludeDataTableMapping]
        public virtual DepartmanAna DepartmanAna { get; set; }

        private DateTime _DevirTarih;
        [Index("SirketKod", IsUnique = true, Order = 4)]
        public DateTime DevirTarih
        {
            get { return _DevirTarih; }
            set { if (_DevirTarih != value) { _DevirTarih = value; OnPropertyChanged("DevirTarih"); } }
        }
        [Index("SirketKod", IsUnique = true, Order = 5)]
        public DateTime? IslemTarihi { get; set; }

        public int? StokhrkAnaId { get; set; }
        [ExcludeDataTableMapping]
        public virtual StokhrkAna StokhrkAna { get; set; }

        [Index("SirketKod", IsUnique = true, Order = 6)]
        public int? StokhrkAnaNo { get; set; }

        
        public int? BulkInsertSessionId { get; set; }

        [ExcludeDataTableMapping]
        public virtual ICollection<DepartmanAna> DepartmanAnalar { get; set; }


        public override bool GetRamde()
        {
            return true;
        }

        public override string DefEditor()
        {
            return "FrmDevirIslem";
        }
        public override List<string> IEditGetSecenekler()
        {
            List<string> liste = base.IEditGetSecenekler();
            liste.Add("FrmDevirIslem");
            return liste;
        }

        /// <summary>
        /// IcValidate is empty, so only the base checks run for any field name.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            IModelResultList IRm = base.ModelValidate(s);
            IcValidate(s);            
            return IRm;
        }
 

        /// <summary>
        /// Always reports that delete may run. The real handling is in ISilRun.
        /// </summary>
        public override bool ISilRunable(ref IRenvivelParam parametreler)
        {
            return true;
        }

        /// <summary>
        /// Always returns true, whether or not a linked receipt exists.
        /// </summary>
        public override bool ISilRun(ref IRenvivelParam parametreler)
        {
            IRenvivelDBContext _db = datastatic._dbContextyeni as IRenvivelDBContext;
            (_db as System.Data.Entity.DbContext).Configuration.AutoDetectChangesEnabled = false;
            StokUOW _uowStok = new StokUOW(_db as System.Data.Entity.DbContext);
            IRenvivelParam sendParam = new BasitParams();

            if (StokhrkAnaId.HasValue)
            {
                // Opens FrmFisIslemOnay with the receipt id and type, so the receipt itself is
                // handled there.
                Velrevex.Interface.EnBaseModel.formacstatic("FrmFisIslemOnay", ref sendParam, StokhrkAnaId.Value, typeof(StokhrkAna));
            }
            else
            {
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Devire Bağlı Fiş Bulunamadı");
            }
            return true;

        }

        public void IcValidate(string s)
        {
        }

        public override string modellisteadi()
        {
            return "Devir";
        }
    }
    /// <summary>
    /// A flat row with a Secim selection flag, Miktar as float, Tutar and ToplamTutar as double,
    /// and ReferansId and DepartmanId references.
    /// </summary>
    public class DevirList
    {
        public bool Secim { get; set; }
        public int Id { get; set; }
        public string Adi { get; set; }
        public float Miktar { get; set; }
        public double Tutar { get; set; }
        public double ToplamTutar { get; set; }
        public int ReferansId { get; set; }
        public int DepartmanId { get; set; }
    }
}
