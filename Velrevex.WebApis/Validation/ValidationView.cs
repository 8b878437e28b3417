/*
 * Declares an empty class with no members, so its instances carry no data.
 */
namespace Velrevex.WebApis.Validation
{
    public class ValidationView
    {
    }
}
