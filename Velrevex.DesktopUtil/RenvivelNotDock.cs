/*
 * Shows notes as cards in a grid docked in a panel 120 pixels high. The constructor builds columns
 * for four Notlar fields, attaches memo, date and lookup editors to them and hides every other
 * column. Ekle then binds the grid to the notes of a list whose Silinmis is false, puts the list
 * count in the panel caption and shows a warning message for each such note whose Uyari is true.
 * Temizle only unbinds the grid, and YenidenBagla and Cikar do nothing here.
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
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using Image = System.Drawing.Image;

namespace Velrevex.DesktopUtil
{
    public class RenvivelNotDock : RenvivelDock
    {

        public static Bitmap EEIcon = System.Drawing.SystemIcons.Error.ToBitmap();
        public static Bitmap EIcon = new Bitmap(EEIcon, new Size(15, 15));
        public static Bitmap WWIcon = System.Drawing.SystemIcons.Warning.ToBitmap();
        public static Bitmap WIcon = new Bitmap(WWIcon, new Size(15, 15));



        /// <summary>
        /// The grid's first data source; Ekle replaces the grid's source with Notlar items, so
        /// after Ekle this list is no longer what the grid shows.
        /// </summary>
        public BindingList<Listenot> ListeNotlar = new BindingList<Listenot>();
        LayoutView gridView1;
        public GridControl gridControl1;

        public RenvivelNotDock(DockPanel D) : base(D)
        {
            Dpanel.Height = 120;


            RepositoryItemMemoEdit Memorepo = new RepositoryItemMemoEdit();
            Memorepo.Name = "memo1";

            RepositoryItemDateEdit repositoryItemDateEdit = new RepositoryItemDateEdit();
            repositoryItemDateEdit.Mask.MaskType = MaskType.DateTime;
            repositoryItemDateEdit.Name = "dateedit1";
            // Displays and edits the note time as day, month, year and 24-hour time with seconds;
            // UseMaskAsDisplayFormat makes the display use the same pattern.
            repositoryItemDateEdit.EditMask = "dd/MM/yyyy HH:mm:ss";
            repositoryItemDateEdit.Mask.UseMaskAsDisplayFormat = true;

            RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit.Name = "lookupedit";
            repositoryItemLookUpEdit.PopulateColumns();
            // Kullanici records with Silinmis false are read once, here; the lookup shows AdSoyad
            // for the Id stored in a note's KullaniciId.
            repositoryItemLookUpEdit.DataSource = Interface.Data.ReadRam<Kullanici>(x => x.Silinmis == false);
            repositoryItemLookUpEdit.DisplayMember = "AdSoyad";
            repositoryItemLookUpEdit.ValueMember = "Id";

            gridControl1 = new GridControl();
            gridView1 = new LayoutView(gridControl1);
            gridControl1.Location = new Point(1, 1);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(100, 200);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView1});
       
            gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView1.CardCaptionFormat = "{1} - {5}";
            gridView1.ViewCaption = "";
            gridView1.Name = "gridView1";
            var AyaGrid = this.HL.AddItem();
            AyaGrid.Control = gridControl1;

            this.gridControl1.Dock = DockStyle.Fill;

            this.gridControl1.DataSource = this.ListeNotlar;
            gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowHeaderPanel = false;

            this.gridView1.OptionsView.ViewMode = LayoutViewMode.Column;
            this.gridView1.OptionsBehavior.Editable = false;
            HL.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            // These columns must exist before the editors below are attached by field name, or
            // those lookups by field name return null.
            NotKolonEkle("Not", nameof(Notlar.NotText));
            NotKolonEkle("Giren Kullanıcı", nameof(Notlar.KullaniciId));
            NotKolonEkle("Giriş Zamanı", nameof(Notlar.NotZaman));
            NotKolonEkle("Hedefler", nameof(Notlar.HedefListe));



            gridView1.OptionsView.ShowCardCaption = true;
            gridView1.OptionsView.ShowCardExpandButton = true;

            gridView1.CardCaptionFormat = "Not: {0}";
            gridView1.CardMinSize = new Size(200, 100);

            gridView1.Columns["NotText"].ColumnEdit = Memorepo;
            gridView1.Columns["NotZaman"].ColumnEdit = repositoryItemDateEdit;
            gridView1.Columns["KullaniciId"].ColumnEdit = repositoryItemLookUpEdit;

            // Hides every column, including any made from the bound list's own properties, then
            // shows just the four note fields again.
            foreach (LayoutViewColumn column in gridView1.Columns)
            {
                column.Visible = false;
            }

            gridView1.Columns["NotText"].Visible = true;
      
            gridView1.Columns["NotZaman"].Visible = true;
            gridView1.Columns["KullaniciId"].Visible = true;
            gridView1.Columns["HedefListe"].Visible = true;

        }


        public void NotKolonEkle(string caption, string field)
        {
            LayoutViewColumn c = new LayoutViewColumn();

            c.Caption = caption;
            c.FieldName = field;
            c.Name = "gcol" + field;
            c.Visible = true;
            // The view gets a new column built by AddVisible from the field name and caption, and
            // that column is the one the constructor later finds by field name.
            gridView1.Columns.AddVisible(c.FieldName,c.Caption );


            LayoutViewField vvf = c.LayoutViewField;
     
        }

        public override void Ekle(object o)
        {
            var liste = (List<Notlar>) o;
            var img = WIcon;

            gridView1.OptionsBehavior.AutoPopulateColumns = true;
         
                // Binds a deferred query, so the grid reads the list through the filter and notes
                // with Silinmis true never appear.
                gridControl1.DataSource = liste.Where(x => x.Silinmis == false);
                // Counts the whole list, Silinmis notes included: five notes with two of them
                // Silinmis give " Notlar(5)" while the grid shows three cards.
                this.Dpanel.Text =" Notlar("+ liste.Count.ToString()+")";




                // One warning message box per note with Silinmis false whose Uyari converts to
                // true, titled "Notlarım" and showing the note text.
                foreach (var item in liste.Where(x=>x.Silinmis==false && Convert.ToBoolean(x.Uyari)==true))
                {
                    GenelStaticler.UserMessages.MesajVer(item.NotText,"Notlarım",RenvivelMessageBoxButtons.OK,RenvivelMessageBoxIcon.Warning);
                }
        }

        public override void Temizle()
        {
            // Only unbinds the grid; the base Temizle, which unbinds chart and grid controls
            // through the interface, is not called.
            gridControl1.DataSource = null;
        }

        public override void YenidenBagla(object o)
        {
           
        }

        public override void Cikar(object Kaynak,bool ic=false)

        {
         

        }


        public class Listenot
        {
            public Image Image { get; set; }
            public string ModelAdi { get; set; }
            public string InterfaceAdi { get; set; }
            public string Text { get; set; }

        }
    }
}
