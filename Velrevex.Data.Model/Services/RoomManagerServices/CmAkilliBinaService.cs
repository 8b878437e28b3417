/*
 * A room manager integration whose check-in and check-out sends do nothing and always report
 * false. Its methods hide the base class's methods of the same name.
 */
using System.Threading.Tasks;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.RoomManagerServices
{
    public class CmAkilliBinaService : RoomManagerBase, IRoomManagerEntegrasyon
    {
        public async Task<bool> CinSend(object cinRegister)
        {
            return false;
        }

        public async Task<bool> CoutSend(object cinRegister)
        {
            return false;
        }
    }
}
