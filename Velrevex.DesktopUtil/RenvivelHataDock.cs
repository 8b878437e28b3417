/*
 * Shows validation results as cards in a grid docked in the panel. Each IValidate passed to Ekle
 * first removes any entry with the same model and property names, then adds a new entry when sonuc
 * is false or warning is true, so the list holds at most one card per model-property pair added
 * through Ekle. The grid is bound to Listehatalar, so adding to or removing from that list is what
 * updates the display; YenidenBagla feeds a whole collection through Ekle and Temizle empties the
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using Image = System.Drawing.Image;

namespace Velrevex.DesktopUtil
{
    public class RenvivelHataDock : RenvivelDock
    {

        /// <summary>
        /// Shared by all instances: system error and warning icons scaled to 15 by 15 pixels for
        /// the card images.
        /// </summary>
        public static Bitmap EEIcon = System.Drawing.SystemIcons.Error.ToBitmap();
        public static Bitmap EIcon = new Bitmap(EEIcon, new Size(15, 15));
        public static Bitmap WWIcon = System.Drawing.SystemIcons.Warning.ToBitmap();
        public static Bitmap WIcon = new Bitmap(WWIcon, new Size(15, 15));
        LayoutView gridView1;
        GridControl gridControl1;


        public BindingList<Listehata> Listehatalar = new BindingList<Listehata>();

        public RenvivelHataDock(DockPanel D) : base(D)
        {
            RepositoryItemMemoEdit Memorepo = new RepositoryItemMemoEdit();
            Memorepo.Name = "memo1";

            gridControl1 = new GridControl();
            gridView1 = new LayoutView(gridControl1);
            gridControl1.Location = new Point(1, 1);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(100, 200);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView1});
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            var AyaGrid = this.HL.AddItem();
            AyaGrid.Control = gridControl1;
            gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView1.CardCaptionFormat = "{1} - {5}";
            gridView1.ViewCaption = "";
            this.gridControl1.Dock = DockStyle.Fill;

            this.gridControl1.DataSource = this.Listehatalar;
            gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowHeaderPanel = false;

            this.gridView1.OptionsView.ViewMode = LayoutViewMode.Column;
            this.gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowCardCaption = true;
            gridView1.OptionsView.ShowCardExpandButton = true;

            // Replaces the caption format set above, so cards are titled with the first field
            // only.
            gridView1.CardCaptionFormat = "Hata : {0}";
            gridView1.CardMinSize = new Size(200, 100);

            // Relies on the grid having made a column for the HataMesaji property of the bound
            // Listehata items, and shows that column with a multi-line memo editor.
            gridView1.Columns["HataMesaji"].ColumnEdit = Memorepo;

        }

        public override void Ekle(object o)
        {
            int imarked=0;
            int umarked=0;
            
            var hata = (Interface.IValidate) o;
            
            // Removing first means a result with sonuc true and warning false only clears the
            // earlier card: the old entry goes and nothing is added.
            Cikar(hata,ic:true);
            
            Image img;

            // sonuc false gets the error icon; any other result that reaches the list is there
            // because warning is true, so it gets the warning icon.
            if (hata.sonuc == false)
                img = EIcon;
            else
                img = WIcon;


            if ((hata.sonuc == false || hata.warning == true))
            {
                Listehatalar.Add(new Listehata
                {
                    Image = img,
                    propname = hata.propertyguzelad,
                    HataMesaji = hata.HataText,
                    CozumMesaji = hata.CozumText,
                    hata = hata

                });
            }

           

            if (Listehatalar.Count >0)
            {
                string uniquetext="";
                foreach (var item in Listehatalar)
                {
                    uniquetext = item.hata.uniquetext;
                    if (item.hata.sonuc == true)
                    {
                        imarked++;
                       
                    }
                    else
                    {
                        umarked++;
                     
                    }
                }
                
            }
            else
            {
                Dpanel.Text = Dpanel.Text + Listehatalar.Count.ToString();
            }

        }

        public override void Temizle()
        {
            Listehatalar.Clear();
        }

        public override void YenidenBagla(object olar)
        {
            // Does not clear the list first; entries already present for the same model and
            // property are replaced by Ekle.
            var list = (ICollection<Interface.IValidate>) olar;
            foreach (var item in list)
            {
                Ekle(item);
            }
        }

        public override void Cikar(object Kaynak,bool ic=false)

       {
           try
           {
               // A source that is not an IValidate throws here and the catch below swallows it, so
               // the call then removes nothing.
               var hata = (Interface.IValidate) Kaynak;

               // ToArray copies the matches before any removal, so the BindingList is not changed
               // while the query is still enumerating it.
               var sil = Listehatalar.Where(s => s.hata.propertyname == hata.propertyname && hata.modelname == s.hata.modelname).ToArray();


              
                   if (sil != null)
                   {
                       foreach (var item in sil)
                       {
                           Listehatalar.Remove(item);
                       }

                   }
               
           }
           catch (Exception)
           {
              
           }
            finally
           {

           }

           
       }


        public class Listehata
        {
            /// <summary>
            /// A field rather than a property, so data binding makes no column for it; Cikar reads
            /// it to match entries by model and property name.
            /// </summary>
            public Interface.IValidate hata;

            public Image Image { get; set; }
            public string propname { get; set; }
            public string HataMesaji { get; set; }
            public string CozumMesaji { get; set; }

        }
    }
}
