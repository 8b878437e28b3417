/*
 * Base WinForms control for IFiyatUserControl that carries a data source, a form reference and
 * optional ids. Setting Fiyatdatasource stores the value, then calls the virtual DataYuklendi,
 * which does nothing here.
 */
using Velrevex.Interface;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol.FiyatUserControl
{
    public class BaseFiyatKontrol : UserControl, IFiyatUserControl
    {
        private IContainer components = null;

        public BaseFiyatKontrol()
        {
            InitializeComponent();
        }

        private object _Fiyatdatasource;
        /// <summary>
        /// DataYuklendi runs on every set, even when the value is null or unchanged.
        /// </summary>
        public object Fiyatdatasource { get => _Fiyatdatasource; set { _Fiyatdatasource = value; DataYuklendi(); } }

        public IFiyatForm FiyatForm { get; set; }

        public virtual LinkTasi LinkTasi { get; set; }

        public int? Carpanid { get; set; }

        public int? Acentaid { get; set; }

        public int? kayitrateid { get; set; }

        public int? onbrefid { get; set; }

        public virtual void DataYuklendi()
        {
            return;
        }

        /// <summary>
        /// The container is disposed only on explicit disposal, not finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
