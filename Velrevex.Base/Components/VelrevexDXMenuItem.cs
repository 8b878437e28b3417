using Velrevex.Interface;
using System;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// Menu item with the same permission properties as VelrevexSimpleButton. TForm additionally
    /// holds the edit form it belongs to.
    /// </summary>
    public class VelrevexDXMenuItem : DXMenuItem, YetkiAlirControl
    {
        public int TabloId { get; set; }
        public int InterfaceId { get; set; }

        public IEditForm TForm { get; set; }

        /// <summary>
        /// Buton Türleri
        /// </summary>
        public Func<IEditForm, Func<bool>> ButonActionIzin { get; set; }

        /// <summary>
        /// Layout control işlemleri için
        /// </summary>
        public LayoutControlItem layoutitem { get; set; }

        public bool AlternateIslem { get; set; } = false;


        public VelrevexDXMenuItem() : base() { }

        public VelrevexDXMenuItem(string s) : base(s) { }



    }
}
