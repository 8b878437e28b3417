/*
 * Describes one property to display: its kind, old and new records, name, label, cached
 * PropertyInfo and child descriptors.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Velrevex.Base.Forms
{
    public class Aktarproplari
    {
        public proptip proptip;
        public Object EskiVeri;
        public Object YeniVeri;
        public string PropAdi;
        public string GuzelAd;
        public PropertyInfo propinfo;
        public List<Aktarproplari> IcListe;

    }
}
