/*
 * RamTekUpdate<T> pairs a model's new state with an earlier state taken from CustomClone when it
 * is built. RamTekFullUpdate<T> marks a row by its xmin and id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    public class RamTekUpdate<T> where T : EnBaseModel
    {
        public string xmin;
        public T Eskiobj;
        public T Yeniobj;
        //bu liste ram tekleriydi biz en az update ileri tutalım diye bunu
        //do commit kısmında delaytasks listesine alıyoruz
        public List<System.Threading.Tasks.Task> tekaltupdaterlar;
        public RamTekUpdate(T obj)
        {
            Yeniobj = obj;
            Eskiobj = (T)Yeniobj.CustomClone();
        }
        public RamTekUpdate(T obj,bool yeni)
        {
            Yeniobj = obj;
            // For an EnBaseModel type, default is null, so this constructor records no earlier
            // state.
            Eskiobj = default;
        }
        public RamTekUpdate()
        {
        }
    }
    public class RamTekFullUpdate<T> where T : EnBaseModel
    {
        public string xmin;
        public int id;
        public RamTekFullUpdate()
        {
        }
        public RamTekFullUpdate(string xmin, int id)
        {
            this.xmin = xmin;
            this.id = id;
        }
    }

}
