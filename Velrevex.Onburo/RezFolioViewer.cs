using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Onburo
{
    /// <summary>
    /// What the folio screen (FrmFolio) shows: the stay with its folios and the night row that
    /// holds the stay's own settings.
    /// </summary>
    public class RezFolioViewer : IViewModel
    {
        public Rez Rez { get; set; }
        public Geceleme Geceleme { get; set; }
        public bool _secili { get; set; }

        public IBaseModel GetAnaModel()
        {
            return Rez;
        }

        public void KaydetHazirlik()
        {
        }
    }
}
