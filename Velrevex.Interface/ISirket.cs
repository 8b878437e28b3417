namespace Velrevex.Interface
{
    /// <summary>
    /// A company (hotel) record as the shared layers see it.
    /// </summary>
    public interface ISirket
    {
        int Id { get; set; }
    }
}
