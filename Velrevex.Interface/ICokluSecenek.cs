namespace Velrevex.Interface
{
    /// <summary>
    /// Marks an action with several options, listed by its GetSecenekler member.
    /// </summary>
    public interface ICokluSecenek
    {
    }
}
