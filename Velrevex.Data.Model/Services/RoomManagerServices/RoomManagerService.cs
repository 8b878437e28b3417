/*
 * Room manager service that creates a CmAkilliBinaService when constructed and keeps it in a
 * private property, while its own CinSend and CoutSend come from the base class.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.RoomManagerServices
{
    public class RoomManagerService : RoomManagerBase, IRoomManagerEntegrasyon
    {
        IRoomManagerEntegrasyon _roomManagerEntegrasyon { get; set; }
        public RoomManagerService()
        {
            _roomManagerEntegrasyon = new CmAkilliBinaService();
        }
    }
}
