using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public partial class Hrk
    {
        /// <summary>Posts a charge another system sent over SOAP as a debit on its folio.</summary>
        public static ReturnService CekIsleService(CekIsleService islem)
        {
            return CekIsleHrk(new CekIsle
            {
                FolioId = islem.FolioId, DepID = islem.DepID, DovizId = islem.DovizId, IslemTipi = IslemTipi.Borc,
                Aciklama = islem.Aciklama, Tutar = islem.Tutar, TutarDv = islem.TutarDv, CekNo = islem.CekNo
            });
        }
    }
}
