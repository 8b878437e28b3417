namespace Velrevex.Interface
{
    /// <summary>
    /// Marks an action offered on list rows (buttons and right-click items).
    /// </summary>
    public interface IListeIslem
    {
    }
}
