/*
 * Three roles counted from 1: Series is 1, Key is 2 and Value is 3.
 */
namespace Velrevex.Interface
{
    public enum GrafikValueType
    {
        Series=1,
        Key,
        Value
    }
}
