/*
 * A button that carries table and interface IDs, a permission callback that takes the edit form,
 * and its layout item, and that exposes its visibility and enabled state through YetkiAlirControl.
 */
using Velrevex.Interface;
using System;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using DevExpress.XtraEditors;

namespace Velrevex.Base.Components
{
    public class VelrevexSimpleButton : SimpleButton, YetkiAlirControl
    {
        public int TabloId { get; set; }
        public int InterfaceId { get; set; }

        public bool AlternateIslem { get; set; } = false;

        /// <summary>
        /// Buton Türleri
        /// </summary>
        public Func<IEditForm, Func<bool>> ButonActionIzin { get; set; }

        /// <summary>
        /// Layout control işlemleri için
        /// </summary>
        public LayoutControlItem layoutitem { get; set; }


        public VelrevexSimpleButton() : base()
        {
            EnabledChanged += VelrevexSimpleButton_EnabledChanged;
        }

        private void VelrevexSimpleButton_EnabledChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Explicit interface members pass straight through to the control's own Visible and
        /// Enabled, so code holding only a YetkiAlirControl changes the real button.
        /// </summary>
        bool YetkiAlirControl.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }


        bool YetkiAlirControl.Enabled
        {
            get { return this.Enabled; }
            set { this.Enabled = value; }
        }




    }
}
