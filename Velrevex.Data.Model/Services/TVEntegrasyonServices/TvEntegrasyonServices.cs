using Velrevex.Data.Model.Services.TVEntegrasyonServices;
using Velrevex.Data.Model.Services.TVEntegrasyonServices.HelperClasses;
using Velrevex.Interface;
using System;
using System.Threading.Tasks;

namespace Velrevex.Data.Model.Services.TVEntegrasyonServices
{
    /// <summary>
    /// Forwards every call to the vendor implementation chosen at construction.
    /// </summary>
    public class TvEntegrasyonServices : ITvEntegrasyon
    {
        public ITvEntegrasyon _entegrasyon { get; set; }
        public TvEntegrasyonServices(TVEntegrasyonSistemi system)
        {
            // Any system other than Arcelik or ALCATIP leaves _entegrasyon null, and every method
            // below then throws NullReferenceException.
            _entegrasyon = null;
#if NETFRAMEWORK
            if (system == TVEntegrasyonSistemi.Arcelik)
                _entegrasyon = new ArcelikTvEntegrasyonServices();
#endif
            if (system == TVEntegrasyonSistemi.ALCATIP)
                _entegrasyon = new ALCATIPTvEntegrasyonServices();

        }
      
        /// <summary>
        /// The argument is untyped; the vendor implementation must accept the matching register
        /// class, such as CinRegister here.
        /// </summary>
        public async Task<bool> CinSend(object cinRegister)
        {
            return await _entegrasyon.CinSend(cinRegister);
        }

        public async Task<bool> CoutSend(object coutRegister)
        {
            return await _entegrasyon.CoutSend(coutRegister);
        }

        public async Task<bool> MessageSend(object messageRegister)
        {
            return await _entegrasyon.MessageSend(messageRegister);
        }

        public async Task<bool> MessageDelete(object messageDelete)
        {
            return await _entegrasyon.MessageDelete(messageDelete);
        }

        public async Task<bool> GuestChange(object guestChangeRegister)
        {
            return await _entegrasyon.GuestChange(guestChangeRegister);
        }
    }
}
