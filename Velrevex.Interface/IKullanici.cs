using System.Threading.Tasks;

namespace Velrevex.Interface
{
    /// <summary>
    /// The logged-in user as the shared layers see it: its id, code, skin, its menu and report
    /// rights, and the listening that keeps it up to date while it is logged in.
    /// </summary>
    public interface IKullanici
    {
        int Id { get; set; }
        string Kodu { get; set; }
        string Skin { get; set; }
        bool MenuYetkiKontrol(int menuid);
        bool RaporYetkiKontrol(string raporkodu);
        /// <summary>
        /// Starts listening for changes to this user's rights; the task runs while it listens.
        /// </summary>
        Task UpdateDinle();
        /// <summary>
        /// Stops the listening started by UpdateDinle.
        /// </summary>
        void UpdateDinleme();
    }
}
