/*
 * Declares a two-member enum with explicit values 1 and 2.
 */
namespace Velrevex.Interface
{
    public enum PshiftTipi
    {
        /// <summary>
        /// Starting at 1 leaves the default value 0 matching no member.
        /// </summary>
        Shift=1,
        İzin=2
    }
}
