/*
 * Declares five async operations that take untyped payloads and return Task<bool>, plus a settable
 * property of the interface's own type so one implementation can hold another.
 */
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    public interface ITvEntegrasyon
    {
        ITvEntegrasyon _entegrasyon { get; set; }

        Task<bool> CinSend(object cinRegister);

        Task<bool> CoutSend(object coutRegister);

        Task<bool> MessageSend(object messageRegister);

        Task<bool> MessageDelete(object messageDelete);

        Task<bool> GuestChange(object guestChangeRegister);
    }
}
