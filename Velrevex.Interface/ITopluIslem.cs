namespace Velrevex.Interface
{
    /// <summary>
    /// Marks a list action that may run on several selected rows at once.
    /// </summary>
    public interface ITopluIslem
    {
    }
}
