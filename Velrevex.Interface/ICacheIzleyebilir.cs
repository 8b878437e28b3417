using System;
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    /// <summary>
    /// The main window as the cache and update code sees it: it runs calls on its thread and
    /// shows status and short alerts.
    /// </summary>
    public interface ICacheIzleyebilir
    {
        object Invoke(Delegate method);
        bool InvokeRequired { get; }
        void SetDurumCubugu(string key, string value);
        Task BasitAlert(string baslik, string mesaj);
        void DoEvents();
        void MenuYenidenAc();
    }
}
