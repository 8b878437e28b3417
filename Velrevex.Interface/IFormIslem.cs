namespace Velrevex.Interface
{
    /// <summary>
    /// Marks an action offered on edit forms.
    /// </summary>
    public interface IFormIslem
    {
    }
}
