namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp
{
    /// <summary>
    /// Tüm model entitylerinde hangi dataya göre alındığını anlamak için vuruyoruz.
    /// </summary>
    public class BaseRoomView
    {
        /// <summary>
        /// RoomKey is read according to By: a room id, room number or integration code, all carried
        /// as text.
        /// </summary>
        public string RoomKey { get; set; }
        //Oda numarasının ouda numarası ile mi?, oda ID si ile mi? yoksa oda integrasyon kodu ile mi getirileceğini belirtiyoruz.
        public By By { get; set; }
    }

}
namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp
{
    public class CompleteDefectiveAndRequestView
    {
        /// <summary>
        /// Kat hizmetinin transdectioni
        /// </summary>
        public int TransactionId { get; set; }
        /// <summary>
        /// Yorum...
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// Oda hangi dataya göre getirileceğini belirliyoruz (ID ile ararsak ODA ID, Numarayla ararsak ODA ANO)
        /// </summary>
        public BaseRoomView BaseRoomView { get; set; }
    }
    public class CreateDefectiveAndRequestView
    {
        /// <summary>
        /// Veri var mı kontrol ederken kullanılacak açıklama...
        /// </summary>
        public string Explanation { get; set; }
        //Talep mi? Arıza mı?
        public string ProcessType { get; set; }
        //Hangi Talep? Hangi Arıza?
        public string Code { get; set; }
        /// <summary>
        /// Oda hangi dataya göre getirileceğini belirliyoruz (ID ile ararsak ODA ID, Numarayla ararsak ODA ANO)
        /// </summary>
        public BaseRoomView BaseRoomView { get; set; }
    }
}
namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp
{
    using Velrevex.Interface;

    public class GetDefecetiveAndRequestView
    {
        /// <summary>
        /// Kat hizmetinin tipi.
        /// </summary>
        public HouseKeepingTip RequestType { get; set; }
        /// <summary>
        /// Oda hangi dataya göre getirileceğini belirliyoruz (ID ile ararsak ODA ID, Numarayla ararsak ODA ANO)
        /// </summary>
        public BaseRoomView BaseRoomView { get; set; }
    }

}
namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp
{
    using System.Collections.Generic;

    public class ReportExecuteRequestView
    {
        public ReportExecuteRequestView()
        {
            ReportExecuteFilters = new List<ReportExecuteFilters>();
        }
        public string ReportCode { get; set; }
        public int KullaniciId { get; set; }
        public int RaporCiktiTaslakId { get; set; }
        /// <summary>
        /// Filtre
        /// </summary>
        public List<ReportExecuteFilters> ReportExecuteFilters { get; set; }
    }

    public class ReportExecuteFilters
    {
        public string Values { get; set; }

        public int FilterId { get; set; }
    }
}
namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp
{
    public class ReportRequestView
    {
        public string ReportCode { get; set; }
        public int KullaniciId { get; set; }
    }
}
namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp
{
    /// <summary>
    /// Tüm donen bilgiler için ortak bir model paternine sahiptiririz. İçerisinde bool state ve string mesaj bulunur.
    /// </summary>
    public class ResultModel
    {
        /// <summary>
        /// Lowercase property names are kept as they are, so the default JSON carries "state" and
        /// "message".
        /// </summary>
        public ResultModel(bool State, string Message)
        {
            state = State;
            message = Message;
        }
        public bool state { get; set; }
        public string message { get; set; }
    }
}
namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp
{
    using System;

    /// <summary>
    /// Eğer ki durumu değiştirirken bir oda numarasına ihtiyaç var ise RoomStateEnum istersek odanın key arama noktasını da eklemek gerekecek
    /// </summary>
    public class RoomStateView
    {
        //Odanın boş olsa da tekrar temize mi ihtiyacı var, ilk giriş temizliğimi yapacağız...
        public string RoomStateEnum { get; set; }
        //Odayı hangi kritere göre bulacağımız (Eğer özel kriter geldiyse o kritere göre ...)
        public BaseRoomView BaseRoomView { get; set; }
        /// <summary>
        /// The H-prefixed counts are nullable so that a missing value can be told apart from an
        /// explicit zero.
        /// </summary>
        public bool UyusmazlikGiris { get; set; }
        public int? HPax { get; set; }
        public int? HChild { get; set; }
        public int? HFree { get; set; }
        public int? HBeb { get; set; }
        /// <summary>
        /// Only meaningful when UyusmazlikGiris is true.
        /// </summary>
        public TimeSpan UyusmazlikSaati { get; set; }
    }

}
namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp.Report
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Velrevex.Data.Model.Ortak;
    using Velrevex.Interface;

    /// <summary>
    /// RAPORUN DETAYLARI
    /// </summary>
    public class ReportDetailsView
    {
        /// <summary>
        /// This constructor skips the parameterless one, so ReportColumnsFilters stays null and
        /// only Map creates ReportFilterDetails.
        /// </summary>
        public ReportDetailsView(Rapor rapor)
        {
            Map(rapor);

        }
        /// <summary>
        /// Map runs before MapCiktiTaslak; each creates its own list when it is null.
        /// </summary>
        public ReportDetailsView(Rapor rapor, List<CiktiTaslak> taslaklar)
        {
            Map(rapor);
            MapCiktiTaslak(taslaklar);
        }
        public ReportDetailsView()
        {
            ReportFilterDetails = new List<ReportFilterDetails>();
            ReportColumnsFilters = new List<ReportColumnsFilterList>();
        }

        public int ReportId { get; set; }
        public string ReportName { get; set; }
        public string ReportCode { get; set; }
        public int? MenuModul { get; set; }
        public bool Goster { get; set; }
        public List<ReportFilterDetails> ReportFilterDetails { get; set; }
        public List<ReportColumnsFilterList> ReportColumnsFilters { get; set; }


        public void Map(Rapor rapor)
        {
            // Map appends and never clears, so calling it twice on one instance duplicates the
            // filters.
            if (ReportFilterDetails == null) ReportFilterDetails = new List<ReportFilterDetails>();

            ReportId = rapor.Id;
            ReportName = rapor.Adi;
            ReportCode = rapor.Kodu;
            // MenuModul is copied as a nullable int, so a missing module stays null instead of
            // becoming zero.
            MenuModul = (int?)rapor.MenuModul;
            // Deleted filters are dropped, and order follows FiltreSira as a number, so "10" comes
            // after "9"; a non-numeric FiltreSira throws FormatException.
            foreach (var item in rapor.RaporFiltreler.Where(x => x.Silinmis == false).OrderBy(x => Convert.ToInt32(x.FiltreSira)))
            {
                // ManuelData is filled only for manual-source filters, from the RAM copy of
                // RaporManuelVeri matching the filter's code; it is null when no such record
                // exists and empty for other sources.
                this.ReportFilterDetails.Add(new ReportFilterDetails()
                {
                    ControlName = item.KontrolAdi,
                    FilterId = item.Id,
                    FilterName = item.FiltreAdi,
                    FilterOrder = item.FiltreSira,
                    FilterQueryText = item.FiltreQueryText,
                    PropertyName = item.AlanAdi,
                    TableName = item.TabloAdi,
                    FilterType = item.Kaynak,
                    FilterTypeInt = (int)item.Kaynak,
                    ManuelData = item.Kaynak == TipFiltreKaynak.Manual ? Data
                    .ReadRam<RaporManuelVeri>(s => s.Kodu == item.RaporManuelVeriKodu).FirstOrDefault()?.Deger : ""
                });
            }
        }

        public void MapCiktiTaslak(List<CiktiTaslak> taslaklar)
        {
            if (ReportColumnsFilters == null) ReportColumnsFilters = new List<ReportColumnsFilterList>();

            // A null taslaklar list throws here; an empty list adds nothing.
            foreach (var item in taslaklar)
            {
                this.ReportColumnsFilters.Add(new ReportColumnsFilterList()
                {
                    Id = item.Id,
                    Name = item.TaslakAdi
                });
            }
        }
    }

    public class ReportFilterDetails
    {
        /// <summary>
        /// Filtrenin ID'si
        /// </summary>
        public int FilterId { get; set; }

        /// <summary>
        /// Filtrenin sorgu varsa filtre sorgu kısmı
        /// </summary>
        public string FilterQueryText { get; set; }

        /// <summary>
        /// The order is kept as text here; numeric sorting happens only in Map.
        /// </summary>
        public string FilterOrder { get; set; }
        public string FilterName { get; set; }

        public string TableName { get; set; }
        public string PropertyName { get; set; }

        public string ControlName { get; set; }

        public string ManuelData { get; set; }
        public TipFiltreKaynak FilterType { get; set; }
        /// <summary>
        /// Carries the same value as FilterType as a plain number, so clients can read it without
        /// the enum.
        /// </summary>
        public int FilterTypeInt { get; set; }
    }

    public class ReportColumnsFilterList
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
