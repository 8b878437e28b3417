/*
 * Declares CoutRegister, a class in this namespace that has no members.
 */
namespace Velrevex.Data.Model.Services.RoomManagerServices.HelperClasses
{
    public class CoutRegister
    {
    }
}
