namespace Velrevex.Interface
{
    /// <summary>
    /// Marks a model that can be printed.
    /// </summary>
    public interface IPrint
    {
    }
}
