/*
 * Declares two async sends, each taking an untyped payload and returning Task<bool>.
 */
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    public interface IRoomManagerEntegrasyon
    {
        Task<bool> CinSend(object cinRegister);

        Task<bool> CoutSend(object coutRegister);
    }
}
