namespace Velrevex.Interface
{
    /// <summary>
    /// Marks a model whose actions are checked against the user's action rights.
    /// </summary>
    public interface IslemYetkiKontrol
    {
    }
}
