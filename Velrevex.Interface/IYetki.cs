/*
 * An Id, a nullable Yetki flag allowing a third null state, and Sifre.
 */
namespace Velrevex.Interface
{
    public interface IYetki
    {
        int Id { get; set; }
        bool? Yetki { get; set; }
        string Sifre { get; set; }
    }
}
