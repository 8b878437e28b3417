/*
 * Pairs a document with its file path, a status flag and a message, which only code in the same
 * assembly can set.
 */
namespace Velrevex.Data.Model.Ortak
{
    public class DysDokumanView
    {
        public DysDokuman DysDokuman { get; set; }
        public string FilePath { get; set; }
        public bool Durum { get; internal set; }
        public string DurumMesaji { get; internal set; }
    }
}
