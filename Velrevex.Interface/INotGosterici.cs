/*
 * Displays an untyped value and reports InvokeRequired, so callers can check whether they must
 * marshal to the owning thread.
 */
namespace Velrevex.Interface
{
    public interface INotGosterici
    {
        void NotGoster(object hatalar);
        bool InvokeRequired { get; }
    }
}
