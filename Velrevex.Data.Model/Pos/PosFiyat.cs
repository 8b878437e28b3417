/*
 * Holds one PosFiyatTipi value on a BaseModel, raising a PosFiyatTipi change notification only
 * when the assigned value differs from the current one.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos
{
    public class PosFiyat : BaseModel
    {
        private PosFiyatTipi _PosFiyatTipi { get; set; }
        public PosFiyatTipi PosFiyatTipi
        {
            get { return this._PosFiyatTipi; }
            set
            {
                if (this._PosFiyatTipi != value)
                {
                    this._PosFiyatTipi = value;
                    this.OnPropertyChanged("PosFiyatTipi");
                }
            }
        }
    }
}
