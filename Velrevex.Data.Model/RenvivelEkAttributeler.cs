/*
 * Defines two custom attributes for data model classes. The first carries a table's short name,
 * whether the table is held in memory, and the member names a data grid uses for editing and for
 * display. The second carries a friendly name, a web permission type and a menu module. Both only
 * store the values set through their properties or constructor.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model
{
    /// <summary>
    /// Data.model class ları için ek özellikler.Bu class üzerinden tabloların kisa adları Ramde olup olmadığı ve datagrid çizimlerinde düzenle(edit) ve Görüntüle(display) değerleri belirlenirler.
    /// </summary>
    public class VelrevexTabloAttribute:Attribute
    {
        private string _tabloadi;
        public virtual string TabloAdi
        {
            get { return _tabloadi; }
            set { _tabloadi = value; }
        }

        private bool _ramde;

        public virtual bool Ramde
        {
            get { return _ramde; }
            set { _ramde = value; }
        }

        private string _editvalue;

        public virtual string Editvalue
        {
            get { return _editvalue; }
            set { _editvalue = value; }
        }

        private string _displayvalue;

        public virtual string Displayvalue
        {
            get { return _displayvalue; }
            set { _displayvalue = value; }
        }

        /// <summary>
        /// With no arguments the attribute marks the table as held in memory and points both the
        /// edit and display values at "Adi", so a class using the attribute without named arguments
        /// gets these defaults.
        /// </summary>
        public VelrevexTabloAttribute()
        { _ramde = true; _editvalue = "Adi";_displayvalue= "Adi"; }
    }

    public class VelrevexWebAttribute:Attribute
    {
        public virtual string GuzelAdi { get; set; }
        public virtual WebIzinTipi WebIzinTipi { get; set; }
        public virtual MenuModul MenuModul { get; set; }
        /// <summary>
        /// All three values are constructor parameters, so every use of this attribute must supply
        /// a name, a permission type and a menu module.
        /// </summary>
        public VelrevexWebAttribute(string _guzelAdi, WebIzinTipi _webIzinTipi, MenuModul _menuModul)
        {
            WebIzinTipi = _webIzinTipi;
            GuzelAdi = _guzelAdi;
            MenuModul = _menuModul;
        }
    }
}
