using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Win32;

namespace Velrevex.Data
{
    /// <summary>
    /// Objects kept in the registry: under kok\Software\Velrevex\bolum\TypeName each sub key is
    /// one object, each of its values one public property of it, by name.
    /// </summary>
    public static class Class2Registry
    {
        /// <summary>
        /// Every object saved under the section, in sub key order; empty when the section is
        /// missing (it is made when olustur is true).
        /// </summary>
        public static List<T> LoadFromRegistryGeneric<T>(RegistryKey kok, bool olustur, string bolum) where T : new()
        {
            var liste = new List<T>();
            string yol = @"Software\Velrevex\" + bolum + @"\" + typeof(T).Name;
            if (kok == null) return liste; // no registry (net10.0 off Windows)
            using (RegistryKey anahtar = olustur ? kok.CreateSubKey(yol) : kok.OpenSubKey(yol))
            {
                if (anahtar == null) return liste;
                foreach (string altAd in anahtar.GetSubKeyNames())
                {
                    using (RegistryKey alt = anahtar.OpenSubKey(altAd))
                    {
                        T nesne = new T();
                        foreach (var prop in typeof(T).GetProperties())
                        {
                            object deger = alt.GetValue(prop.Name);
                            if (deger == null || !prop.CanWrite) continue;
                            prop.SetValue(nesne, TypeDescriptor.GetConverter(prop.PropertyType).ConvertFromInvariantString(deger.ToString()));
                        }
                        liste.Add(nesne);
                    }
                }
            }
            return liste;
        }
    }
}
