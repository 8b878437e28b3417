using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Velrevex.Interface
{
    /// <summary>
    /// Writes the cached tables (TaskControl entries: type and row count) and the memory the
    /// process uses to Cache/RamDoluluk.csv.
    /// </summary>
    public class RamDolulukYazici
    {
        public void Csvyap()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Tablo;KayitSayisi;Bellek");
            lock (TaskControl.TaskController)
            {
                foreach (var tc in TaskControl.TaskController.Where(s => s.Tip != null))
                    sb.AppendLine(tc.Tip.Name + ";" + tc.kaysay + ";");
            }
            sb.AppendLine("Toplam;;" + GC.GetTotalMemory(false));
            Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, "Cache"));
            File.WriteAllText(Path.Combine(Environment.CurrentDirectory, "Cache", "RamDoluluk.csv"), sb.ToString());
        }
    }
}
