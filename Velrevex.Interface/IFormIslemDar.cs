namespace Velrevex.Interface
{
    /// <summary>
    /// Marks an action offered on edit forms in the narrow button set.
    /// </summary>
    public interface IFormIslemDar
    {
    }
}
