/*
 * Declares PostTransactionTransaction as a class that has no members of its own.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class PostTransactionTransaction
    {

    }
}
