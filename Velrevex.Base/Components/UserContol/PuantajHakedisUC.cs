/*
 * Builds a four-group DevExpress layout of numeric cells for a List<PuantajHakedis> and keeps the
 * cells data-bound to that list. Assigning PuantajHakedis calls Action, which on its first run
 * calls DefaultYukle to create rows for the Hakedis definitions of the first record's company,
 * plus total rows. Action then binds each cell either to the record with the matching HakedisId or
 * to the shared Puantaj of the first record. Each editor carries a HakSecenek in its Tag, which
 * Action and Text1_Leave read to know which record and property the cell stands for. Leaving an
 * editable cell writes its parsed value into that record, creating and appending one when none
 * exists, and then calls altToplamTetikle to write the totals back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Velrevex.Data.Model.Personel;
using Velrevex.Interface;
using DevExpress.XtraLayout;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// Exposes its data only through the PuantajHakedis property, and the layout is built lazily
    /// from that data, so the control stays empty until a list is assigned.
    /// </summary>
    public class PuantajHakedisUC : UserControl
    {
        
        #region Public
        /// <summary>
        /// Gun, Saat and Ucret are used through ToString() as the data member names when a cell is
        /// bound to a PuantajHakedis, so they must match that class's property names; Tip cells are
        /// never bound.
        /// </summary>
        public enum HakEnum
        {
            Gun =1,
            Saat =2,
            Ucret =3,
            Tip =4,
            AltToplam =5
        }

        /// <summary>
        /// Describes one cell and is stored in its editor's Tag. Row cells set Hakedis and leave
        /// altToplam false. Total cells leave Hakedis null, set altToplam and HakedisTipi, and name
        /// in bindField the Puantaj property they show.
        /// </summary>
        public class HakSecenek
        {
            public HakEnum HakEnumTip { get; set; }
            public Hakedis Hakedis { get; set; }
            public bool altToplam { get; set; }
            public PerHakedisTipi? HakedisTipi { get; set; }
            public string bindField { get; set; }
        }
        
        /// <summary>
        /// Holds the last non-null list assigned; Text1_Leave and altToplamTetikle cast it back to
        /// List&lt;PuantajHakedis&gt; and may append records to it.
        /// </summary>
        private object _PuantajHakedis;
        /// <summary>
        /// Only a List&lt;PuantajHakedis&gt; may be assigned, because the setter casts it and any
        /// other type throws InvalidCastException. Null is ignored and the previous list is kept.
        /// Every assignment calls Action, which builds the layout on the first call and binds each new list.
        /// </summary>
        public object PuantajHakedis
        {
            get { return _PuantajHakedis; }
            set
            {
                if (value != null)
                {
                    _PuantajHakedis = value;
                    Action((List<PuantajHakedis>)_PuantajHakedis);
                }
            }
        }
        #endregion
        public PuantajHakedisUC()
        {
            Init();
        }

        public void Init()
        {
            InitializeComponent();
           this.BackColor=Color.Transparent;
        }

        /// <summary>
        /// Stays true until Action has finished its first pass, so DefaultYukle runs once per
        /// control instance.
        /// </summary>
        bool ilkAction = true;
        /// <summary>
        /// True when DesignMode is set, when LicenseManager reports design time, or when the host
        /// process is named devenv; Action then skips building the layout.
        /// </summary>
        private bool IsInDesignMode
        {
            get
            {
                return !(!DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
                  || Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }

        #region Çizim

        private LayoutControl lc;
        private LayoutControlGroup lcg;

        /// <summary>
        /// Column groups kept as fields so DefaultYukle can chain each new group to the right of
        /// the previous one and sum their widths at the end.
        /// </summary>
        LayoutControlGroup lygroupPuantaj;
        LayoutControlGroup lygroupFazla;
        LayoutControlGroup lygroupIlave;
        LayoutControlGroup lygroupKesintiler;

        /// <summary>
        /// Scratch item shared by LayoutAt and BaslikAt: each call overwrites it with the item it
        /// just added.
        /// </summary>
        LayoutControlItem litem;
        /// <summary>
        /// Last item of the current row. BaslikAt also overwrites it, so DefaultYukle must not rely
        /// on it across calls.
        /// </summary>
        LayoutControlItem baselitem;

        /// <summary>
        /// Clears all child controls and rebuilds the layout, reading the company id from the first
        /// record's Puantaj. An empty list makes FirstOrDefault return null and the chained
        /// property read throws.
        /// </summary>
        private void DefaultYukle()
        {
            this.Controls.Clear();
            this.lc = new LayoutControl();
            this.lc.Root.GroupBordersVisible = false;
            this.lc.Dock = DockStyle.Fill;
            this.lc.Margin =new Padding(0);
            this.lcg = new LayoutControlGroup();
            this.lcg.GroupBordersVisible = false;
            this.lc.Root = this.lcg;
            this.Controls.Add(this.lc);
            // Every Hakedis query below filters on this company id, so all rows come from the
            // company of the first record only.
            var defSirketId = ((List<PuantajHakedis>)_PuantajHakedis).FirstOrDefault().Puantaj.PersonelSirket.PSirketId;

            #region Puantaj
            lygroupPuantaj = new LayoutControlGroup();
            lc.Root.AddGroup(lygroupPuantaj);
            lygroupPuantaj.Text = "Puantaj";
            //BaslikMantigi
            var cnt = Velrevex.Interface.Data.ReadRam((Hakedis s) => s.SirketId == defSirketId && !s.Silinmis
            && s.HakedisTipi == PerHakedisTipi.Puantaj);
                

            // A header row of column titles is added only when the category has two or more
            // definitions. With one or none, the cells appear without titles.
            if (cnt.Count() > 1)
                BaslikAt(lygroupPuantaj, new string[] { "Gün", "Saat" }, new int[] { 55, 15 });
            //************************

            foreach (Hakedis item in cnt)
            {
                //1. gun
                baselitem = LayoutAt(lygroupPuantaj, 40, 40, item.Adi,
                    new HakSecenek { bindField = "Gun", HakEnumTip = HakEnum.Gun, Hakedis = item }, _noTab: false, pasif: false, _baselitem: null, altToplam: false, gizle: false);

                baselitem = LayoutAt(lygroupPuantaj, 0, 40, "",
                     new HakSecenek { bindField = "Saat", HakEnumTip = HakEnum.Saat, Hakedis = item }, _noTab: true, pasif: true, baselitem, altToplam: false, gizle: false);
            }

            //Toplam Bölümü
            //-------------
            altTopCalGun = LayoutAt(lygroupPuantaj, 40, 40, "Top Shift",
                    new HakSecenek
                    {
                        bindField = "CalTopGun",
                        altToplam = true,
                        HakEnumTip = HakEnum.Gun,
                        Hakedis = null,
                        HakedisTipi = PerHakedisTipi.Puantaj
                    }, _noTab: true, pasif: true, _baselitem: null, altToplam: true, gizle: false);

            altTopCalSaat = LayoutAt(lygroupPuantaj, 0, 40, "",
                     new HakSecenek
                     {
                         bindField = "CalTopSaat",
                         altToplam = true,
                         HakEnumTip = HakEnum.Saat,
                         Hakedis = null,
                         HakedisTipi = PerHakedisTipi.Puantaj
                     }, _noTab: true, pasif: true, altTopCalGun, altToplam: true, gizle: false);


  
            altTopCalGun = LayoutAt(lygroupPuantaj, 40, 40, "Top Ssk",
                    new HakSecenek
                    {
                        bindField = "TopSskGun",
                        altToplam = true,
                        HakEnumTip = HakEnum.Gun,
                        Hakedis = null,
                        HakedisTipi = PerHakedisTipi.Puantaj
                    }, _noTab: true, pasif: true, _baselitem: null, altToplam: true, gizle: false);

            // bindField is empty here, so Action leaves this cell unbound and it keeps the "0"
            // text that LayoutAt gave it.
            altTopCalSaat = LayoutAt(lygroupPuantaj, 0, 40, "",
                     new HakSecenek
                     {
                         bindField = "",
                         altToplam = true,
                         HakEnumTip = HakEnum.Saat,
                         Hakedis = null,
                         HakedisTipi = PerHakedisTipi.Puantaj
                     }, _noTab: true, pasif: true, altTopCalGun, altToplam: true, gizle: false);

            #endregion

            #region Fazla
            lygroupFazla = new LayoutControlGroup();
            // InsertType.Right places the overtime group beside the attendance group; the İlave
            // and Kesinti groups are chained the same way, giving four columns side by side.
            lc.Root.AddGroup(lygroupFazla, lygroupPuantaj, DevExpress.XtraLayout.Utils.InsertType.Right);
            lygroupFazla.Text = "Fazla Mesai";
            //BaslikMantigi
            var cntf = Velrevex.Interface.Data.ReadRam((Hakedis s) => s.SirketId == defSirketId && !s.Silinmis
            && s.HakedisTipi == PerHakedisTipi.FazlaMesai);

            if (cntf.Count() > 1)
                BaslikAt(lygroupFazla, new string[] { "Gün", "Saat" }, new int[] { 55, 15 });

            // Unlike the attendance rows, both the Gun and the Saat cell of an overtime row are
            // editable and can take the tab stop.
            foreach (Hakedis item in cntf)
            {
                baselitem = LayoutAt(lygroupFazla, 40, 40, item.Adi,
                    new HakSecenek
                    {
                        bindField = "Gun",
                        HakEnumTip = HakEnum.Gun,
                        Hakedis = item
                    }, _noTab: false, pasif: false, _baselitem: null, altToplam: false, gizle: false);

                baselitem = LayoutAt(lygroupFazla, 0, 40, "",
                     new HakSecenek
                     {
                         bindField = "Saat",
                         HakEnumTip = HakEnum.Saat,
                         Hakedis = item
                     }, _noTab: false, pasif: false, baselitem, altToplam: false, gizle: false);
            }

            //Toplam Bölümü
            //-------------

            altTopFazlaGun = LayoutAt(lygroupFazla, 40, 40, "Toplam",
                      new HakSecenek
                      {
                          bindField = "FazlaTopGun",
                          altToplam = true,
                          HakEnumTip = HakEnum.Gun,
                          Hakedis = null,
                          HakedisTipi = PerHakedisTipi.FazlaMesai
                      }, _noTab: true, pasif: true, _baselitem: null, altToplam: true, gizle: false);

            altTopFazlaSaat = LayoutAt(lygroupFazla, 0, 40, "",
                     new HakSecenek
                     {
                         bindField = "FazlaTopSaat",
                         altToplam = true,
                         HakEnumTip = HakEnum.Saat,
                         Hakedis = null,
                         HakedisTipi =PerHakedisTipi.FazlaMesai
                     }, _noTab: true, pasif: true, altTopFazlaGun, altToplam: true, gizle: false);
            #endregion
             
            #region Ilave
            this.lygroupIlave = new LayoutControlGroup();
            lc.Root.AddGroup(lygroupIlave, lygroupFazla, DevExpress.XtraLayout.Utils.InsertType.Right);
            lygroupIlave.Text = "İlave Kazanç";
            //BaslikMantigi
            var cil = Velrevex.Interface.Data.ReadRam((Hakedis s) => s.SirketId == defSirketId && !s.Silinmis
            && s.HakedisTipi == PerHakedisTipi.Ilave);

            if (cil.Count() > 1)
                BaslikAt(lygroupIlave, new string[] { "Tutar", "Tip" }, new int[] { 70, 70 });
            
            // Each additional-earning row has an editable Ucret cell with a wider 60 px label and
            // 80 px editor, plus a read-only Tip cell that shows the definition's UcretTipi as
            // text.
            foreach (Hakedis item in cil)
            {
                baselitem = LayoutAt(lygroupIlave, 60, 80, item.Adi,
                    new HakSecenek
                    {
                        bindField = "Ucret",
                        HakEnumTip = HakEnum.Ucret,
                        Hakedis = item
                    }, _noTab: false, pasif: false, _baselitem: null, altToplam: false, gizle: false);

                baselitem = LayoutAt(lygroupIlave, 0, 40, "",
                     new HakSecenek
                     {
                         HakEnumTip = HakEnum.Tip,
                         Hakedis = item
                     }, _noTab: true, pasif: true, baselitem, altToplam: false, gizle: false);
            }

            //Toplam Bölümü
            //-------------

            altTopIlaveTutar = LayoutAt(lygroupIlave, 60, 80, "Toplam",
                      new HakSecenek
                      {
                          bindField = "IlaveTopTutar",
                          altToplam = true,
                          HakEnumTip = HakEnum.Ucret,
                          Hakedis = null,
                          HakedisTipi = PerHakedisTipi.Ilave
                      }, _noTab: true, pasif: true, _baselitem: null, altToplam: true, gizle: false);

            // The Tip cell of the total row is created with gizle set, so it stays hidden but
            // keeps the row shaped like the rows above it.
            baselitem = LayoutAt(lygroupIlave, 0, 40, "",
                     new HakSecenek
                     {
                         altToplam = true,
                         HakEnumTip = HakEnum.Tip,
                         Hakedis = null,
                         HakedisTipi = PerHakedisTipi.Ilave
                     }, _noTab: true, pasif: true, altTopIlaveTutar, altToplam: true, gizle: true);

            #endregion
            
            #region Kesinti

            this.lygroupKesintiler = new LayoutControlGroup();
            lc.Root.AddGroup(lygroupKesintiler, lygroupIlave, DevExpress.XtraLayout.Utils.InsertType.Right);
            lygroupKesintiler.Text = "Kesintiler";
            var ckes = Velrevex.Interface.Data.ReadRam((Hakedis s) => s.SirketId == defSirketId && !s.Silinmis
            && s.HakedisTipi == PerHakedisTipi.Kesinti);
            // Only one title is given, so BaslikAt returns after adding it and the second width,
            // 15, is not read.
            if (ckes.Count() > 1)
                BaslikAt(lygroupKesintiler, new string[] { "Tutar" }, new int[] { 70, 15 });
            // Deduction rows have a single Ucret cell, created read-only and with no Leave
            // handler, so their values come only from binding.
            foreach (Hakedis item in ckes)
            {
                baselitem = LayoutAt(lygroupKesintiler, 60, 80, item.Adi,
                    new HakSecenek
                    {
                        bindField = "Ucret",
                        HakEnumTip = HakEnum.Ucret,
                        Hakedis = item
                    }, _noTab: true, pasif: true, _baselitem: null, altToplam: false, gizle: false);
            }

            //Toplam Bölümü
            //-------------

            altTopKesintiTutar = LayoutAt(lygroupKesintiler, 60, 80, "Toplam",
                      new HakSecenek
                      {
                          bindField = "KesintiTopTutar",
                          altToplam = true,
                          HakEnumTip = HakEnum.Ucret,
                          Hakedis = null,
                          HakedisTipi = PerHakedisTipi.Kesinti
                      }, _noTab: true, pasif: true, _baselitem: null, altToplam: true, gizle: false);
            #endregion

           
            // One empty space item fills the area right of the last group and another is added to
            // the layout, so the groups keep their set sizes instead of stretching.
            EmptySpaceItem e = new EmptySpaceItem();
            lc.Root.AddItem(e, lygroupKesintiler, DevExpress.XtraLayout.Utils.InsertType.Right);

            e = new EmptySpaceItem();
            lc.AddItem(e);

            //Boyutlandırmayı düzgünce bitiriyor
            this.BackColor = Color.Red;

            // The first MaximumSize is replaced two lines below. The kept limit is the sum of the
            // four group widths by the height of the Puantaj group, read after all items have been
            // added.
            this.MaximumSize = new Size(844, 408);
            int wid = lygroupPuantaj.Width + lygroupFazla.Width + lygroupIlave.Width + lygroupKesintiler.Width;
            int hei = lygroupPuantaj.Height;

            this.MaximumSize = new Size(wid, hei);
            this.lc.AutoScroll = false;
        }

        /// <summary>
        /// Total cells of each group, kept from DefaultYukle; Action finds and binds them through
        /// their Tag rather than through these fields.
        /// </summary>
        LayoutControlItem altTopCalGun;
        LayoutControlItem altTopCalSaat;
        LayoutControlItem altTopFazlaGun;
        LayoutControlItem altTopFazlaSaat;
        LayoutControlItem altTopIlaveTutar;
        LayoutControlItem altTopKesintiTutar;

        /// <summary>
        /// _lygroup'a hakedis-gun/saat/tutar+tip itemlerini ekler
        /// </summary>
        /// <param name="_lygroup"></param>
        /// <param name="_baselitem"></param>
        /// <param name="_controlMaxSize">mantik yok,tutar gün için kullanılcak sayiya göre size ayarlanmıştır</param>
        /// <returns></returns>
        public LayoutControlItem LayoutAt(LayoutControlGroup _lygroup, int _textSize, int _controlMaxSize,
            string _Name, HakSecenek _hakSecenek, bool _noTab, bool pasif, LayoutControlItem _baselitem, bool altToplam, bool gizle)
        {
           
            // Creates one editor and its layout item. _noTab removes the tab stop, pasif makes the
            // editor read-only and skips the Leave and Click handlers, and gizle hides the item.
            TextEditRenvivel ta = new TextEditRenvivel();
            ta.Name = _Name;
            ta.TabStop = !_noTab;
            ta.Tag = _hakSecenek;
            // A Tip cell shows the UcretTipi text of its definition, or an empty text when Hakedis
            // is null, and gets no numeric mask.
            if (_hakSecenek.HakEnumTip == HakEnum.Tip)
                ta.Text = _hakSecenek.Hakedis?.UcretTipi.ToString();

            // Every other cell gets a numeric mask with two decimals and thousands grouping,
            // right-to-left alignment and an initial value of 0.
            if (_hakSecenek.HakEnumTip != HakEnum.Tip)
            {
                ta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                ta.Properties.Mask.EditMask = "#,##0.00";
                ta.Properties.Mask.UseMaskAsDisplayFormat = true;
                ta.RightToLeft = RightToLeft.Yes;
                ta.Text = 0.ToString();
            }

            if (pasif)
            {
                ta.ReadOnly = true;
            }
            if (!pasif)
            {
                ta.Leave += Text1_Leave;
                ta.Click += Text1_Click;
            }

            // With no _baselitem the item is added on its own, starting a row; otherwise it goes
            // to the right of _baselitem, which is how the second cell joins the same row.
            if (_baselitem == null)
                this.litem = _lygroup.AddItem();
            else
                this.litem = _lygroup.AddItem(_baselitem, DevExpress.XtraLayout.Utils.InsertType.Right);

            litem.Control = ta;
            litem.Name = _Name;
            litem.TextVisible = true;
            // Label width and editor size are fixed through custom constraints, with min, max and
            // current size all set to _controlMaxSize by a height of 20, so the layout cannot
            // resize the editors.
            litem.TextAlignMode = TextAlignModeItem.CustomSize;
            litem.TextSize = new Size(_textSize, 20);
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new Size(_controlMaxSize, 20);
            litem.ControlMinSize = new Size(_controlMaxSize, 20);
            litem.Size = new Size(_controlMaxSize, 20);
            if (gizle) litem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            return litem;
        }

        /// <summary>
        /// Runs when focus leaves an editable cell. Cells without a HakSecenek, without a list or
        /// without a Hakedis (the total cells) are ignored.
        /// </summary>
        private void Text1_Leave(object sender, EventArgs e)
        {
            TextEditRenvivel olusanText = sender as TextEditRenvivel;
            if (olusanText == null) return;
            HakSecenek getHakSec = olusanText.Tag as HakSecenek;
            if (getHakSec == null) return;
            if (_PuantajHakedis == null) return;
            if (getHakSec.Hakedis == null) return; //Gun Saat muhabbeti
            // Looks up the record for this cell's definition by HakedisId; when several records
            // share the id, the first one is used.
            PuantajHakedis getPH = ((List<PuantajHakedis>)_PuantajHakedis).Where(s => s.HakedisId == getHakSec.Hakedis.Id).FirstOrDefault();

            // No record yet: a new PuantajHakedis is created for this definition, shares the
            // Puantaj of the first list item and is appended to the list, so later lookups in
            // Action and here find it.
            if (getPH == null)  //Bu event sonucu PuantajUC._PHakedisScroll içerisinde Edit db yazılmıyor
            {
                //bind temizle
                olusanText.DataBindings.Clear();

                PuantajHakedis tPHakedis = new PuantajHakedis();
                tPHakedis.HakedisId = getHakSec.Hakedis.Id;
                tPHakedis.Puantaj = ((List<PuantajHakedis>)_PuantajHakedis).FirstOrDefault().Puantaj;
                tPHakedis.HakedisId = getHakSec.Hakedis.Id;
                tPHakedis.SetHataAlici(tPHakedis.Puantaj);
                // A text that does not parse leaves gun at 0. The same number is copied into saat
                // and ucret, but the switch writes only the property the cell stands for: typing 8
                // into a Gun cell sets Gun to 8 and leaves Saat and Ucret unset.
                decimal gun, saat, ucret;
                 decimal.TryParse(olusanText.Text, out gun);
                 saat = gun;
                 ucret = gun;
                // Adding a binding makes Windows Forms load the Text from the data source. The
                // typed text is saved first and put back afterwards, so the new value is not
                // replaced by the object's old value.
                string oldtext = olusanText.Text;//bindden sonrasını garanti eder
                ((List<PuantajHakedis>)_PuantajHakedis).Add(tPHakedis);
                olusanText.DataBindings.Add("Text", tPHakedis, getHakSec.HakEnumTip.ToString());
                  
                 switch (getHakSec.HakEnumTip)
                 {
                    case HakEnum.Gun: tPHakedis.Gun = gun; break;
                    case HakEnum.Saat: tPHakedis.Saat = saat; break;
                    case HakEnum.Ucret: tPHakedis.Ucret = ucret; break;
                    default:
                        break;
                 }
                olusanText.Text = oldtext;//bindden sonrasını garanti eder

            }
            else
            {
                //bind temizle
                olusanText.DataBindings.Clear();
                decimal.TryParse(olusanText.Text, out decimal daa);
                string oldtext = olusanText.Text;//bindden sonrasını garanti eder
              
                olusanText.DataBindings.Add("Text", getPH, getHakSec.HakEnumTip.ToString());

                switch (getHakSec.HakEnumTip)
                {
                    case HakEnum.Gun: getPH.Gun = daa; break;
                    case HakEnum.Saat: getPH.Saat = daa; break;
                    case HakEnum.Ucret: getPH.Ucret = daa; break;
                    default:
                        break;
                }
                olusanText.Text = oldtext;//bindden sonrasını garanti eder
            }

            // Both branches add a binding, so this message appears only if no binding is left on
            // the cell afterwards.
            if (olusanText.DataBindings.Count == 0)
                MessageBox.Show("Databind broken!");
           
            altToplamTetikle();
        }
       /// <summary>
       /// Reads each of the six totals from the first record's Puantaj and assigns it back through
       /// the same property, so the property setters run again. An empty list makes FirstOrDefault
       /// return null and the first line throws.
       /// </summary>
       public void altToplamTetikle()
        {
            
            ((List<PuantajHakedis>)_PuantajHakedis).FirstOrDefault().Puantaj.CalTopGun = ((List<PuantajHakedis>)_PuantajHakedis).FirstOrDefault().Puantaj.CalTopGun;
            ((List<PuantajHakedis>)_PuantajHakedis).FirstOrDefault().Puantaj.CalTopSaat = ((List<PuantajHakedis>)_PuantajHakedis).FirstOrDefault().Puantaj.CalTopSaat;
            ((List<PuantajHakedis>)_PuantajHakedis).FirstOrDefault().Puantaj.FazlaTopGun = ((List<PuantajHakedis>)_PuantajHakedis).FirstOrDefault().Puantaj.FazlaTopGun;
            ((List<PuantajHakedis>)_PuantajHakedis).FirstOrDefault().Puantaj.FazlaTopSaat = ((List<PuantajHakedis>)_PuantajHakedis).FirstOrDefault().Puantaj.FazlaTopSaat;
            ((List<PuantajHakedis>)_PuantajHakedis).FirstOrDefault().Puantaj.IlaveTopTutar = ((List<PuantajHakedis>)_PuantajHakedis).FirstOrDefault().Puantaj.IlaveTopTutar;
            ((List<PuantajHakedis>)_PuantajHakedis).FirstOrDefault().Puantaj.KesintiTopTutar = ((List<PuantajHakedis>)_PuantajHakedis).FirstOrDefault().Puantaj.KesintiTopTutar;
        }

        /// <summary>
        /// The editor that last took a click. Clicking another editor selects all of its text,
        /// while clicking the same editor again leaves the caret where it lands.
        /// </summary>
        private TextEditRenvivel secText;
        private void Text1_Click(object sender, EventArgs e)
        {
            TextEditRenvivel edit = sender as TextEditRenvivel;
            if (secText != edit)
            {
                secText = edit;
                // BeginInvoke posts the SelectAll to the message queue, so it runs after the
                // click's own caret placement instead of being undone by it.
                this.BeginInvoke((MethodInvoker)delegate { edit.SelectAll(); });
            }
        }

        /// <summary>
        /// _lygroup'ın solüne array girilen  Gun/Saat/Tutar/Tip kadar başlık ekler
        /// </summary>
        /// <param name="_lygroup"></param>
        /// <param name="Basliklar"></param>
        /// <param name="SolBosluk"></param>
        public void BaslikAt(LayoutControlGroup _lygroup, string[] Basliklar, int[] SolBosluk)
        {
            // Adds one or two label items as column titles. Each title is the item's Name, and the
            // matching SolBosluk entry is its left spacing; the second title goes to the right of
            // the first.
            VelrevexLabel h1 = new VelrevexLabel();

            litem = _lygroup.AddItem();
            litem.Control = h1;
            litem.Name = Basliklar[0];
            litem.TextVisible = true;
            litem.TextAlignMode = TextAlignModeItem.CustomSize;
            litem.TextSize = new Size(40, 20);
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new Size(40, 20);
            litem.Spacing = new DevExpress.XtraLayout.Utils.Padding(SolBosluk[0], 0, 0, 0);
            baselitem = litem;
            // With a single title the method stops here, so SolBosluk needs only one entry.
            // Otherwise both arrays must hold at least two.
            if (Basliklar.Count() == 1) return;
            //******************************************
            VelrevexLabel h2 = new VelrevexLabel();

            litem = _lygroup.AddItem(baselitem, DevExpress.XtraLayout.Utils.InsertType.Right);
            litem.Control = h2;
            litem.Name = Basliklar[1];
            litem.TextVisible = true;
            litem.TextAlignMode = TextAlignModeItem.CustomSize;
            litem.TextSize = new Size(40, 20);
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            litem.ControlMaxSize = new Size(40, 20);
            litem.Spacing = new DevExpress.XtraLayout.Utils.Padding(SolBosluk[1], 0, 0, 0);

        }

        /// <summary>
        /// Binds every editor cell to the matching record, and every total cell to the shared
        /// Puantaj. The layout is built on the first call only; later calls with a different list
        /// rebind the editors to that list's objects.
        /// </summary>
        List<PuantajHakedis> bagliListe;
        /// <summary>
        /// Passing the same list object again does nothing, so a caller that adds records to the
        /// bound list in place must assign a new list to get them rebound.
        /// </summary>
        void Action(List<PuantajHakedis> puantajHakedis)
        {
            if (ReferenceEquals(puantajHakedis, bagliListe)) return;
            if (ilkAction && !IsInDesignMode)
                DefaultYukle();
            

            // Only the editors placed directly inside each top-level group are visited. That is
            // where DefaultYukle puts every row and total cell, while header labels are skipped
            // because they are not TextEditRenvivel.
            foreach (BaseLayoutItem item0 in lc.Root.Items)
            {
                if (!(item0 is LayoutControlGroup item1)) continue;
                foreach (LayoutControlItem item2 in item1.Items)
                {

                    if (!(item2.Control is TextEditRenvivel cItem)) continue;
                    // Old bindings are cleared before rebinding, so a cell never stays bound to an
                    // object from the previous list.
                    cItem.DataBindings.Clear();
                    HakSecenek getHakSec = cItem.Tag as HakSecenek;
                    if (getHakSec == null) continue;
                    if (getHakSec.HakEnumTip == HakEnum.Tip) continue;
                    
                    // Total cells have a null Hakedis, so they find no record here and fall
                    // through to the altToplam branch below.
                    PuantajHakedis getPHakedis = puantajHakedis.Where(s => s.HakedisId == getHakSec.Hakedis?.Id).FirstOrDefault();
                    // A row cell whose definition has no record in this list is shown as 0 and
                    // left unbound. Text1_Leave creates and binds its record when the user edits
                    // it.
                    if (getPHakedis == null && getHakSec.altToplam == false) { cItem.Text = 0.ToString(); continue; }
                    
                    {

                        // Totals bind to the Puantaj of the first list item through bindField, for
                        // example CalTopGun or FazlaTopSaat. A total with an empty bindField stays
                        // unbound.
                        if (getHakSec.altToplam)
                        {
                            //Alt Toplam binddataları
                            if (getHakSec.bindField != "")
                                cItem.DataBindings.Add("Text", ((List<PuantajHakedis>)puantajHakedis).FirstOrDefault().Puantaj,
                             getHakSec.bindField);
                        }
                        else
                        {
                            //normal tablo items bindingi 
                            cItem.DataBindings.Add("Text", getPHakedis, getHakSec.HakEnumTip.ToString());
                        }

                    }

                }
            }
            // The list reference is recorded, and ilkAction is cleared only after the first full
            // pass, so the layout is not rebuilt on later assignments.
            bagliListe = puantajHakedis;
            ilkAction = false;//tek dongu surecek pholdrscroll içinde sonsuz dongu icin
        }
        #endregion



        #region Designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container; the layout control and editors added in
            // DefaultYukle are child controls and go with base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PuantajHakedisUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PuantajHakedisUC";
            this.Size = new System.Drawing.Size(405, 337);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
