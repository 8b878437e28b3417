namespace Velrevex.Interface
{
    /// <summary>
    /// Marks an action interface; its Runable and Run members are found by the interface name.
    /// </summary>
    public interface IRenvivelIslem
    {
    }
}
