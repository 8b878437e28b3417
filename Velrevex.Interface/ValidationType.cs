/*
 * Error, Warning and Success are numbered 1 to 3, leaving the default value 0 unnamed.
 */
namespace Velrevex.Interface
{
    public enum ValidationType
    {
        Error      = 1,
        Warning    = 2,
        Success = 3,
    }
}
