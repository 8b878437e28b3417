/*
 * Declares an internal class with no members and no behaviour.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Interfaces
{
    class IListInhouse
    {
    }
}
