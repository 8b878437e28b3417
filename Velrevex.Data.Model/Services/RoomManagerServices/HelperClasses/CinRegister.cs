/*
 * Declares CinRegister, a class in this namespace that has no members.
 */
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Services.RoomManagerServices.HelperClasses
{
    public class CinRegister
    {
    }
}
