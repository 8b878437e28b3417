/*
 * Defines a document header that ties a set of DysDokuman rows to another record by model name and
 * id. DataModel is backed by the field _DataModelAdi.
 */
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    public class DysAna:BaseModel, IEdit, ICokluSecenek, IEkle, IslemYetkiKontrol
    {
        public DysAna()
        {
            // Starts empty, so documents can be attached before the header is saved.
            DysDokumanlar = new List<DysDokuman>();
        }

        string _DataModelAdi;
        public string DataModel
        {
            get { return _DataModelAdi; }
            set { _DataModelAdi = value; }
        }

        int _DataModelId;
        public int DataModelId
        {
            get { return _DataModelId; }
            set { _DataModelId = value; }
        }

        public virtual ICollection<DysDokuman> DysDokumanlar { set; get; }
    }
}
