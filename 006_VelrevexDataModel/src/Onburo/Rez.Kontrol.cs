using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;

namespace Velrevex.Data.Model.Onburo
{
    public partial class Rez
    {
        /// <summary>The price plan the reservation was priced with (RateId), from the cache.</summary>
        [NotMapped]
        public Rate Rate => RateId == null ? null : Velrevex.Interface.Data.ReadRam<Rate>(RateId);

        [NotMapped]
        Task bekleyenKontrol;

        /// <summary>
        /// The reservation's own checks for a changed field ("" for all): a change of agency or
        /// dates starts the agency quota check (acentaMismatchCheck), which runs on its own;
        /// ValidateBekleWeb waits for it.
        /// </summary>
        public void IcValidate(string s)
        {
            if (s == "" || s == "AcentaId" || s == "CinTarih" || s == "CoutTarih")
                bekleyenKontrol = acentaMismatchCheck();
        }

        /// <summary>Waits for the checks IcValidate started, so their warnings are in ModelResultList.</summary>
        public async Task ValidateBekleWeb()
        {
            if (bekleyenKontrol != null)
                await bekleyenKontrol;
        }
    }
}
