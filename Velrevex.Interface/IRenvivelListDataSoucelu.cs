/*
 * Exposes one untyped, settable DataSource property for list controls.
 */
namespace Velrevex.Interface
{
    public interface IRenvivelListDataSoucelu
    {
        object DataSource { get; set; }
    }
}
