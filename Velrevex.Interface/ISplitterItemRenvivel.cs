namespace Velrevex.Interface
{
    /// <summary>
    /// A splitter between layout items.
    /// </summary>
    public interface ISplitterItemRenvivel
    {
    }
}
