/*
 * Wraps a single TekPropertyAktar control in a fixed-width layout item labelled with the
 * descriptor's GuzelAd. It is built either from a descriptor alone or from a descriptor plus an
 * explicit old/new value pair, the form AktarGroup uses for collection elements. Aktar and Aktif
 * both cast Control to the control type, so Control must stay the instance OrtakInit creates.
 */
using System.Windows.Forms;

namespace Velrevex.Base.Forms
{
    using System;
   
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Customization;
    using DevExpress.XtraLayout.Helpers;
    using DevExpress.XtraLayout.Utils;


    public class AktarItem : DevExpress.XtraLayout.LayoutControlItem,Aktarli 
    {

         Aktarproplari aktarprop;
        AktarGroup grup;


        public void Aktar()
        {
            ((Aktarli)Control).Aktar();
        }

        /// <summary>
        /// Set only by the three-argument constructor, before OrtakInit passes them to the control;
        /// otherwise both stay null.
        /// </summary>
        public object ValueEski = null;
        public object ValueYeni = null;


        public AktarItem()
        {
            OrtakInit();
        }

        public bool Aktif
        {
            get { return ((TekPropertyAktar)Control).Aktif; }
        }
        public AktarItem(Aktarproplari gaktar)
        {
            aktarprop = gaktar;
            // Resolves the property from EskiVeri's type alone, so EskiVeri must be non-null
            // whenever PropAdi is set and propinfo is still empty.
            if (gaktar.PropAdi != null && gaktar.propinfo == null) gaktar.propinfo = gaktar.EskiVeri.GetType().GetProperty(gaktar.PropAdi);
            OrtakInit();
        }

        public AktarItem(Aktarproplari gaktar,object ValueEski,Object ValueYeni )
        {

            this.ValueEski = ValueEski;
            this.ValueYeni = ValueYeni;
            aktarprop = gaktar;
            if (gaktar.PropAdi != null && gaktar.propinfo == null) gaktar.propinfo = gaktar.EskiVeri.GetType().GetProperty(gaktar.PropAdi);
            OrtakInit();

        }
        public void Yenile()
        {

        }

       
        private void OrtakInit()
        {
            Control = new TekPropertyAktar(aktarprop, ValueEski, ValueYeni);
            // Min and max are equal, which locks the width to the control width plus 175. For a
            // control 200 wide that gives 375. The initial Size of 250 is raised to that
            // constraint.
            MaxSize = new System.Drawing.Size(Control.Size.Width+175, Control.Size.Height);
            MinSize = new System.Drawing.Size(Control.Size.Width+175, Control.Size.Height);
            Name = "layoutControlItem" + aktarprop.GuzelAd;
            Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Size = new System.Drawing.Size(Control.Size.Width+50, Control.Size.Height);
            SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            Text = aktarprop.GuzelAd;
            // Reserves a 70-pixel label column at the control's height.
            TextSize = new System.Drawing.Size(70, Control.Size.Height);

        }
    }
}
