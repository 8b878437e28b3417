/*
 * A list of IDataUpdateAlici receivers; Ekle appends even duplicates, and Cikar removes only the
 * first equal entry and does nothing when none is found.
 */
using System.Collections.Generic;

namespace Velrevex.Interface
{
    public class DataUpdataAlicilar:List<IDataUpdateAlici>,IDataUpdateAlicilar
    {
        
        public void Cikar(IDataUpdateAlici Alici)
        {
            Remove(Alici);
            if (Count == 0)
            {
                

            }
        }

        public void Ekle(IDataUpdateAlici Alici)
        {
            Add(Alici);
            if (Count == 0)
            {
                
            }
        }
    }
}
