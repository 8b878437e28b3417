namespace Velrevex.Interface
{
    /// <summary>
    /// A layout item of the desktop forms.
    /// </summary>
    public interface ILayoutControlItemRenvivel
    {
    }
}
