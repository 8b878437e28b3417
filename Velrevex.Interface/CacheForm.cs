/*
 * Keeps a static pool of reusable form instances, limited to the type names listed in
 * CachelenebilirFormAdlar. PutBosForm returns a form to the pool: it adds an entry the first time
 * that form comes back and otherwise marks the existing entry free. GetBosForm hands out the first
 * free entry whose type name matches and marks it taken, or returns null if none is free.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;


namespace Velrevex.Interface
{
    public class CacheProgressReport
    {
        public int cekilen { get; set; }
        public int? toplam { get; set; }
        public Type Tip { get; set; }
        public bool bitti { get; set; }
    }

   

    public class CacheForm
    {
        public CacheForm() { }
        public CacheForm(IBaseForm f)
        {
            Form = f;
            adi = f.GetType().Name;
            bos = true;
        }

        public bool bos { get; set; }
        public string adi { get; set; }

        public IBaseForm Form { get; set; }
        public static List<CacheForm> Formlar { get; set; } = new List<CacheForm>();

        public static List<string> CachelenebilirFormAdlar = new List<string> { "OzelForm" };

        public static bool CachFormmu(string fadi)
        {
            return CachelenebilirFormAdlar.Contains(fadi);
        }

        public static IBaseForm GetBosForm(string fadi)
        {
            var _f = Formlar.FirstOrDefault(s => s.adi == fadi && s.bos);
            if (_f != null)
            {
                // Marking the entry taken means a second request gets another instance or null.
                _f.bos = false;
                return _f.Form;
            }
            else return null;
        }

        public static bool PutBosForm(IBaseForm f)
        {
            if (!CachFormmu(f.GetType().Name)) return false;

            // Entries are matched by reference, so one instance never gets two entries.
            var _f = Formlar.FirstOrDefault(s => s.Form == f);
            if (_f == null)
            {
                Formlar.Add(new CacheForm(f));
            }
            else
            {
                _f.bos = true;
            }

            return true;
        }

    }
}
