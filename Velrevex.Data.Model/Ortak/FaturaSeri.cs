/*
 * FaturaSeri is a table-mapped definition whose constructor fills in working defaults and whose
 * editor list extends the base list with "FaturaSeriTanim". The numbering range, validity dates
 * and enum settings are plain auto-properties without change notification.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "FaturaSeri", Ramde = true, Editvalue = "Id", Displayvalue = "Id")]
    public class FaturaSeri : BaseModelTanim, IEkle, IYetkiliIslem, IListeIslem, IRenvivelIslem, IEdit, ICokluSecenek, IslemYetkiKontrol
    {
        /// <summary>
        /// Both dates start at the construction moment and the number range runs from 0 to
        /// 999999999. SirketId is read from OnburoParams.Sid when the object is built, and Kodu
        /// starts as "KOD". Otomatik is left false and SeriTakip null.
        /// </summary>
        public FaturaSeri()
        {
            Faturalar = new List<Fatura>();
            FaturaTipler = new List<FaturaTip>();
            BaslangicTarihi = DateTime.Now;
            BitisTarihi = DateTime.Now;
            BaslangicNo = 0;
            BitisNo = 999999999;
            SirketId = OnburoParams.Sid;
            Kodu = "KOD";
            CiktiAl = false;
        }

        public List<FaturaTip> FaturaTipler { get; set; }

        /// <summary>
        /// Seri takes position 3 in the unique "SirketKod" index, so together with that index's
        /// other columns it must be distinct across rows.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public String Seri { get; set; }
        public int BaslangicNo { get; set; }
        public int BitisNo { get; set; }
        public DateTime BaslangicTarihi { get; set; }
        public DateTime BitisTarihi { get; set; }
        public int? WhitePageDizaynId { get; set; }
        public Boolean Otomatik { get; set; }
        public Boolean? CiktiAl { get; set; }
        public Boolean? SeriTakip { get; set; }
        public EnumFaturaSeriKaynak Kaynak { get; set; }
        public EnumFaturaSeriOzellik Ozellik { get; set; }
        public EnumFaturaOnburoTipi? OnburoFaturatipi { get; set; }

        public virtual ICollection<Fatura> Faturalar { get; set; }

        /// <summary>
        /// This keeps whatever the base returns and appends "FaturaSeriTanim", where Banka and
        /// Doviz start from an empty list.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> parametreler = base.IEditGetSecenekler();
            parametreler.Add("FaturaSeriTanim");
            return parametreler;
        }

        public override string DefEditor()
        {
            return "FaturaSeriTanim";
        }


        public override bool GetRamde()
        {
            return true;
        }
    }
}
