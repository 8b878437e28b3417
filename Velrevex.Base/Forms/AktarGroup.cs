/*
 * Builds a collapsible DevExpress layout group from a tree of Aktarproplari descriptors, showing
 * values taken from an old record (EskiVeri) and a new record (YeniVeri). Construction first adds
 * a "Tümünü Aktar" button. For a list descriptor it then fills the group with one AktarItem per
 * positional pair of elements from the two collections. For other descriptors it walks IcListe,
 * giving each child its records, and adds AktarItems or nested AktarGroups. Aktar, run by the
 * button, calls Aktar on every contained Aktarli item, so nested groups pass the call down their
 * own trees.
 */
using System.Collections;
using System.Linq;

namespace Velrevex.Base.Forms
{
    using System;
    using System.Collections.Generic;
 
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Customization;
    using DevExpress.XtraLayout.Helpers;
    using DevExpress.XtraLayout.Utils;
    using System.Windows.Forms;
    using System.Reflection;

    public class AktarGroup : DevExpress.XtraLayout.LayoutControlGroup,Aktarli 
    {

        Aktarproplari aktarprop;
        public bool Aktif;

   
        /// <summary>
        /// Items that do not implement Aktarli are skipped, such as the plain LayoutControlItem
        /// holding the button. Nested AktarGroup items recurse into their own items.
        /// </summary>
        public void Aktar()
        {
            foreach (object ctr in Items)
            {
                if (ctr is Aktarli)
                {
                    ((Aktarli)ctr).Aktar();
                }
            }
        }

        public AktarGroup()
        {
            OrtakInit();
        }
        public AktarGroup(Aktarproplari gaktar )
        {
            aktarprop = gaktar;
            // Resolves the property on the old record's type, or on the new record's type when the
            // old one is null, so one of them must be non-null here whenever PropAdi is set.
            if (gaktar.PropAdi != null && gaktar.propinfo == null) gaktar.propinfo = (gaktar.EskiVeri ?? gaktar.YeniVeri).GetType().GetProperty(gaktar.PropAdi);
            OrtakInit();
        }

        public void yenile()
        {
            // Only rebuilds when the list property of EskiVeri is a collection. Clearing Items also
            // removes the "Tümünü Aktar" button item.
            if (aktarprop.propinfo != null && aktarprop.propinfo.GetValue(aktarprop.EskiVeri, null) is ICollection)
            {
                Items.Clear();
                CollectionYaz();
            }
        }

        /// <summary>
        /// Pairs elements by position, walking both enumerators in step until both run out; the
        /// shorter side yields null. For example, old [a, b, c] and new [x] give the pairs (a, x),
        /// (b, null) and (c, null). Both property values must be non-null IList instances because
        /// of the casts.
        /// </summary>
        private void CollectionYaz()
        {
            var list = (IList)aktarprop.propinfo.GetValue(aktarprop.EskiVeri, null);
            var enumerator = list.GetEnumerator();

            var liste2 = (IList)aktarprop.propinfo.GetValue(aktarprop.YeniVeri, null);
            var enumerator2 = liste2.GetEnumerator();

            bool x = enumerator.MoveNext();
            bool y = enumerator2.MoveNext();


            // The non-short-circuit | only combines two bools already computed, so the loop
            // continues while either list still has an element.
            while (x|y)
            {
                object ge;
                if (x) ge = enumerator.Current;
                else   ge = null;
                
                object le;
                if (y) le = enumerator2.Current;
                else   le = null;

                var Aktif = (ge != null || !liste2.Contains(ge));

                var newGroup1 = new AktarItem(aktarprop, ge, le);
                    // An item is kept only when its old element is non-null and its string form is
                    // neither "0" nor empty. For example, old 0 with new 5 is dropped. The
                    // AktarItem and its control are still built before this check.
                    if (newGroup1.ValueEski != null && newGroup1.ValueEski.ToString()!="0" && newGroup1.ValueEski.ToString() != "")
                            this.Add(newGroup1);


                // Both enumerators advance on every pass; once one is exhausted, its MoveNext
                // keeps returning false and its side stays null.
                x = enumerator.MoveNext();
            y = enumerator2.MoveNext();
        }
        }
        /// <summary>
        /// Shared by both constructors and reads aktarprop.GuzelAd, so aktarprop must already be
        /// assigned when this runs.
        /// </summary>
        private void OrtakInit()
        {

            LayoutControlItem LayoutControlItem1 = new LayoutControlItem();
            SimpleButton Altbut = new SimpleButton();
            LayoutControlItem1.Control = Altbut;
            Altbut.Click += new System.EventHandler(this.Altbut_Click);
            Altbut.Text = aktarprop.GuzelAd + " Tümünü Aktar";

            this.Add(LayoutControlItem1);


            // For a list descriptor, clearing Items drops the button added just above, so the
            // group holds only the paired elements.
            if (aktarprop.proptip == proptip.Liste)
            {
                Items.Clear();
                CollectionYaz();

            }
            else
            {
                foreach (var itemp in aktarprop.IcListe)
                {
                    // A Group descriptor with a resolved property passes that property's value
                    // from each record down as the child's records. Otherwise the children read
                    // the same records as this group.
                    if (aktarprop.proptip == proptip.Group && aktarprop.propinfo != null)
                    {
                        itemp.EskiVeri = aktarprop.propinfo.GetValue(aktarprop.EskiVeri, null);
                        itemp.YeniVeri = aktarprop.propinfo.GetValue(aktarprop.YeniVeri, null);
                    }
                    else
                    {
                        itemp.EskiVeri = aktarprop.EskiVeri;
                        itemp.YeniVeri = aktarprop.YeniVeri;

                    }

                    // Sabit and Normal are handled alike and added only when their control reports
                    // Aktif. Group and Liste always become nested groups. Any other kind adds
                    // nothing.
                    switch (itemp.proptip)
                    {
                        case proptip.Sabit:
                            var item1 = new AktarItem(itemp);

                            if (item1.Aktif) this.Add(item1);
                            break;
                        case proptip.Normal:


                            var item2 = new AktarItem(itemp);
                            if (item2.Aktif) this.Add(item2);
                            break;
                        case proptip.Group:

                            var group3 = new AktarGroup(itemp);
                            this.Add(group3);
                            break;
                        case proptip.Liste:

                            var group2 = new AktarGroup(itemp);
                            this.Add(group2);

                            break;


                    }
                }
            }


            // Every group receives this same Name; only Text, taken from GuzelAd, differs.
            this.Name = "layoutControlGroup3";
            this.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            ExpandButtonVisible = true;
            this.Text = aktarprop.GuzelAd;
        }

        void Altbut_Click(object sender, EventArgs e)
        {
            Aktar();
        }
    }
}
