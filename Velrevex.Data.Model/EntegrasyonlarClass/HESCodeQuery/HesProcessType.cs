/*
 * Names four process kinds numbered 1 to 4, so zero matches none.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.HESCodeQuery
{
    public enum HesProcessType
    {
        Real = 1,
        Test,
        Employee,
        VaccineAndTest
    }
}
