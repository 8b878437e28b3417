/*
 * Builds a horizontal toolbar for a list form at runtime. btnolustur first rebuilds a DevExpress
 * layout with layoutekle. It then reads the GenelStaticler.InterfaceListeAdi registry and may add
 * four kinds of item: single buttons, an add button that reflects into EnBaseModel.StaticEkle, a
 * reference lookup and a company popup. Each item's click or value change calls that entry's
 * ButonAction(TForm). TekButtonEkle, LookupEkle and LookupEkleSirket share lc, litem, baselitem
 * and the ref flag ilkmi. The first item goes into the root and each later one is inserted to the
 * right of the previous, so call order decides left-to-right order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity.Migrations;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors.Controls;

namespace Velrevex.Base.Components.UserContol
{
    public class   RapButon : UserControl, RenvivelButtonBar
    {
        /// <summary>
        /// Holds the last reference lookup created by btnolustur; it is reassigned on each matching
        /// registry entry, so only the most recent one stays reachable here.
        /// </summary>
        public LookUpEditRenvivel lkp;

        /// <summary>
        /// The most recently placed layout item; the next added control is inserted to its right.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem baselitem;
        private DevExpress.XtraLayout.LayoutControl lc;
        private DevExpress.XtraLayout.LayoutControlGroup lcg;
        private DevExpress.XtraLayout.LayoutControlItem litem;

        /// <summary>
        /// Casts by underlying numeric value in both directions, so each DockStyleRenvivel value
        /// maps to the DockStyle with the same number.
        /// </summary>
        public DockStyleRenvivel DockRenvivel
        {
            get { return (DockStyleRenvivel)Dock; }
            set { Dock = (DockStyle)value; }
        }

        public IRenvivelList dataGrid { get; set; }
        /// <summary>
        /// Read only inside btnolustur, so it must be set before that call to add the company
        /// popup.
        /// </summary>
        public bool SirketFiltreAc=false;

        private IContainer components = null;

        /// <summary>
        /// InitializeComponent sets 608x32, then the size is overridden to 600x30.
        /// </summary>
        public RapButon()
        {
            InitializeComponent();
            this.Size = new System.Drawing.Size(600, 30);
        }

        /// <summary>
        /// ResourceManager.GetObject returns null for an unknown name, which leaves the button
        /// without an image; a resource that is not an Image makes the cast throw.
        /// </summary>
        public Image getResourcesImage(string resimAdi)
        {
            return (System.Drawing.Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject(resimAdi);
        }
        /// <summary>
        /// Passing no grid means the edit and save entries are skipped in the loop below.
        /// </summary>
        public void btnolustur(IRenvivelListForm TForm)
        {
            btnolustur(TForm,null);
        }
        public void btnolustur(IRenvivelListForm TForm,IRenvivelList RenvivelGri)
        {
            // Stays null when no grid is passed or it is another IRenvivelList, which drops the edit
            // and save buttons.
            VelrevexGridControl RenvivelGriYonet=null;
            if (RenvivelGri is VelrevexGridControl)
            {
                 RenvivelGriYonet = (VelrevexGridControl)RenvivelGri;
            }
          

            // Must run before any add helper, because they all place items into lc.Root; it also
            // clears earlier controls so a second call rebuilds the bar instead of appending.
            layoutekle();
            VelrevexSimpleButton bt;
            PopupContainerEditRenvivel pop;
            bool ilkmi = true;

          var interfa =  GenelStaticler.InterfaceListeAdi
                .Where(s => s.Value.ButonTip == ButonTip.Tek && s.Value.ButonYerlesim ==  ButonYerlesim.Bar &&
                            s.Value is InterfaceListeBilgileri).
                OrderBy(s => s.Value.ButonSira).ToList();
            
            // Takes only single bar buttons backed by InterfaceListeBilgileri, ascending by
            // ButonSira, which becomes their left-to-right order.
            foreach (var item in GenelStaticler.InterfaceListeAdi.Where(s => s.Value.ButonTip ==  ButonTip.Tek && s.Value.ButonYerlesim ==  ButonYerlesim.Bar &&
                                                                             s.Value is InterfaceListeBilgileri).
                OrderBy(s => s.Value.ButonSira))
            {

                InterfaceListeBilgileri getAllintValue = (InterfaceListeBilgileri)item.Value;
                if (item.Key == typeof(IEditYap))
                {
                    // Edit is shown only for a VelrevexGridControl whose RamData allows updates;
                    // any null along the chain skips the button.
                    if (RenvivelGriYonet?.RamData?.UpdateEdilebilirmi() == true)
                    {
                        
                    }
                    else
                    {
                        continue;
                    }
                }
                
                else if (item.Key == typeof(IUpdateKaydet))
                {
                    // Save is offered only when the grid's linked view model has a non-null
                    // Context.
                    if (RenvivelGriYonet?.UpdateEdilirViewModelLink?.Context != null)
                    {
                        
                    }

                    else
                    {
                        continue;
                    }
                }

                // model is null here, so button text comes from ButonAdi unless IslemAdi starts
                // with "Yeni".
                bt = TekButtonEkle(getAllintValue, ref ilkmi,null);
                if (getAllintValue.ButonAction != null)
                {
                    // getAllintValue is declared inside the loop body, so each closure captures
                    // its own entry; ButonAction(TForm) is evaluated on every click to get the
                    // handler.
                    bt.Tag = this;
                    bt.Click += delegate(object sender, EventArgs e)
                    {
                        getAllintValue.ButonAction(TForm)(sender, e);
                    };
                }

            }
            // The add button needs all three: EklenecekTip set, an interface named "IEkle" found
            // by GetInterface, and a public static StaticEkle on EnBaseModel.
            if (TForm.EklenecekTip != null)
            {
                if (TForm.EklenecekTip.GetInterface("IEkle") != null)
                {
                    var Method = typeof(EnBaseModel)?.GetMethod(
                        "StaticEkle",
                        System.Reflection.BindingFlags.Static
                        | System.Reflection.BindingFlags.Public
                    );
                    if (Method != null)
                    {
                        // If no IEkle entry is registered, FirstOrDefault yields a default pair
                        // whose Value is null.
                        var inbApp = GenelStaticler.InterfaceListeAdi.FirstOrDefault(s => s.Key == typeof(IEkle)).Value;

                        // Passing the type name lets TekButtonEkle label the button "Yeni " plus
                        // that name.
                        bt = TekButtonEkle(inbApp, ref ilkmi,TForm.EklenecekTip.Name);
                        bt.Tag = this;
                        bt.Click += delegate(object sender, EventArgs e)
                        {
                            var dataGrid = this.dataGrid;

                            string EkleEditor = " ";
                            // An editor name shorter than two characters, such as "" or " ",
                            // counts as unset; a fresh instance of EklenecekTip supplies
                            // DefEditor, which needs a parameterless constructor and a BaseModel
                            // type.
                            if (TForm.EklenecekEditor.Length < 2)
                            {
                                var model = Activator.CreateInstance(TForm.EklenecekTip) as Data.Model.BaseModel;
                                EkleEditor = model.DefEditor();
                            }

                            else
                            {
                                EkleEditor = TForm.EklenecekEditor;
                            }
                            // Static method, so the target is null; the arguments are the editor
                            // name and the form.
                            Method.Invoke(null, new object[] {EkleEditor, TForm});
                           
                        };
                    }
                }

            }



            var referansButtonu = false;
            // The block is entered only when EklenecekTip is set or the form's type is named
            // "FrmBlokajxx".
            if (TForm.EklenecekTip != null || TForm.GetType().Name == "FrmBlokajxx")
            {
                // Rez, Oda, OdaKonum or a form named "FrmBlokaj" always get the reference filter.
                if (TForm.EklenecekTip == typeof(Rez) || TForm.EklenecekTip == typeof(Oda) || TForm.EklenecekTip == typeof(OdaKonum) || TForm.GetType().Name == "FrmBlokaj")
                {
                    referansButtonu = true;
                }

                // The CRM types get it only when the CrmGirisSirketEki parameter converts to true.
                if (Convert.ToBoolean(Data.Model.Ortak.CrmParam.GetParam(CrmParamTip.CrmGirisSirketEki)) && (TForm.EklenecekTip == typeof(Anket) ||
                    TForm.EklenecekTip == typeof(Rezervasyon) || TForm.EklenecekTip == typeof(CrmYorumAna) || TForm.EklenecekTip == typeof(CrmSaglik) ||
                    TForm.EklenecekTip == typeof(Reklamasyon) || TForm.EklenecekTip == typeof(Operasyon) || TForm.GetType().Name == "FrmBlokajxx"))
                {
                    referansButtonu = true;
                }

                // Checked last, so a form named "FrmOperasyon" never gets the filter even if an
                // earlier rule set it.
                if (TForm.GetType().Name == "FrmOperasyon")
                {
                    referansButtonu = false;
                }
            }

            

            if (referansButtonu)
            {
              
                // Takes choice-box entries on the bar, except the one named "Şirket", which is
                // handled separately below.
                foreach (var item in GenelStaticler.InterfaceListeAdi
                    .Where(s => s.Value.ButonTip == ButonTip.SecimliKutucuk &&
                                s.Value.ButonYerlesim ==  ButonYerlesim.Bar && s.Value.ButonAdi != "Şirket" &&
                                s.Value is InterfaceListeBilgileri).OrderBy(s => s.Value.ButonSira))
                {

                    InterfaceListeBilgileri getAllintValue = (InterfaceListeBilgileri)item.Value;

                    // Deger is read from the first PlanlamaModu row, so such a row must exist; the
                    // lookup is added only when it converts to true.
                    if (Convert.ToBoolean(Velrevex.Interface.Data.ReadRam<Data.Model.Ortak.OnbParam>(s => s.Parametre == OnbParamTip.PlanlamaModu)
                        .FirstOrDefault().Deger))
                    {
                        lkp = LookupEkle(getAllintValue, ref ilkmi,  null);
                        if (getAllintValue.ButonAction != null)
                        {
                            lkp.Tag = this;
                            lkp.EditValueChanged += delegate(object sender, EventArgs e)
                            {
                                getAllintValue.ButonAction(TForm)(sender, e);
                            };

                            // LookupEkle may preselect a row through ItemIndex before this handler
                            // is attached, so no change event fired; calling the action directly
                            // applies that initial value at once.
                            if (lkp.EditValue!=null)
                            {
                                
                                getAllintValue.ButonAction(TForm)(lkp, new ChangingEventArgs(null, lkp.EditValue));
                            }
                        }
                    }
                }

            }

            

            // Company filter appears only when SirketFiltreAc is set and the module is
            // "Velrevex.InsanKaynaklari".
            if (SirketFiltreAc && GenelStaticler.MODULUM == "Velrevex.InsanKaynaklari")
            {
               
                // Looked up by interface name "ISirketGoruntule"; Value is cast to
                // InterfaceListeBilgileri.
                InterfaceListeBilgileri getAllintValue = (InterfaceListeBilgileri)GenelStaticler.InterfaceListeAdi.Where(s => s.Key.Name == "ISirketGoruntule")
                    .FirstOrDefault().Value;

                pop = LookupEkleSirket(getAllintValue, ref ilkmi,null);
                if (getAllintValue.ButonAction != null)
                {
                    pop.Tag = this;
                    pop.EditValueChanged += delegate(object sender, EventArgs e)
                    {
                        getAllintValue.ButonAction(TForm)(sender, e);
                    };
                }

            }
        }

        /// <summary>
        /// Creates a company popup loaded through SirketYetkiYukle for MenuModul.Sirket, showing
        /// Kodu and Adi, labelled "Şirket :" at a fixed 150x24.
        /// </summary>
        private PopupContainerEditRenvivel LookupEkleSirket(InterfaceListeBilgileri getAllintValue, ref bool ilkmi, object p)
        {
            var pop = new PopupContainerEditRenvivel();
            pop.Properties.SirketYetkiYukle(MenuModul.Sirket,new string[]
                {"Kodu", "Adi"});

            litem = new DevExpress.XtraLayout.LayoutControlItem();
            // The first item goes into the root; others go right of baselitem, which is then moved
            // here and ilkmi cleared so the next item follows this one.
            if (ilkmi)
                litem = lc.Root.AddItem();
            else litem = lc.Root.AddItem(baselitem, DevExpress.XtraLayout.Utils.InsertType.Right);
            baselitem = litem;
            ilkmi = false;
            litem.Control = pop;
            // The Guid suffix keeps layout item names unique when ButonAdi repeats or the bar is
            // rebuilt.
            litem.Name = ( getAllintValue.ButonAdi )  + "_" + Guid.NewGuid().ToString();

            litem.TextVisible = true;
            litem.Text = "Şirket :";
            litem.TextLocation = DevExpress.Utils.Locations.Left;
            litem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            litem.ControlMinSize = new System.Drawing.Size(150, 24);
            litem.ControlMaxSize = new System.Drawing.Size(150, 24);


            return pop;
        }

        /// <summary>
        /// Lists non-deleted OnbReferans rows from RAM; when KulYetkiliRefler is null every row is
        /// shown, otherwise only rows whose Id it contains.
        /// </summary>
        private LookUpEditRenvivel LookupEkle(InterfaceListeBilgileri getAllintValue, ref bool ilkmi, object p)
        {
            var lkp = new LookUpEditRenvivel();
            var OnbReferans = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.OnbReferans>(x=>x.Silinmis == false && (Data.Model.Ortak.Kullanici.KulYetkiliRefler == null || Data.Model.Ortak.Kullanici.KulYetkiliRefler.Contains(x.Id)));

            lkp.Properties.DataSource = OnbReferans;
            lkp.Properties.tname = "OnbReferans";
            lkp.Properties.PopulateColumns();
            lkp.Properties.DisplayMember = "Adi";
            lkp.Properties.ValueMember = "Id";
            lkp.Properties.ForceInitialize();
            // Shown when EditValue is null, meaning no reference filter.
            lkp.Properties.NullText = "Hepsi";
            lkp.Properties.tname = "OnbReferans";

            // Only unrestricted users get the clear button, so restricted users cannot return to
            // the unfiltered null value.
            if (Data.Model.Ortak.Kullanici.KulYetkiliRefler == null)
            {
                lkp.Properties.Buttons.AddRange(new[]
                {
                    new EditorButton(ButtonPredefines.Delete, "Temizle")
                });

                lkp.ButtonClick += Lkp_ButtonClick;

            }

            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] dd = new LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kodu", "Kodu"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi", "Adı") };
            lkp.Properties.Columns.AddRange(dd);
            // Narrows the first column, Kodu, to width 10.
            lkp.Properties.Columns[0].Width = 10;

            litem = new DevExpress.XtraLayout.LayoutControlItem();
            if (ilkmi)
                litem = lc.Root.AddItem();
            else litem = lc.Root.AddItem(baselitem, DevExpress.XtraLayout.Utils.InsertType.Right);
            baselitem = litem;
            ilkmi = false;
            litem.Control = lkp;
            litem.Name = (getAllintValue.ButonAdi) + "_" + Guid.NewGuid().ToString();

            litem.TextVisible = true;
            litem.Text = "Referans :";
            litem.TextLocation = DevExpress.Utils.Locations.Left;
            litem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            litem.ControlMinSize = new System.Drawing.Size(150, 24);
            litem.ControlMaxSize = new System.Drawing.Size(150, 24);

            // Restricted users start on the first authorised row instead of the unfiltered null
            // value.
            if (Data.Model.Ortak.Kullanici.KulYetkiliRefler != null)
            {
                lkp.ItemIndex = 0;
            }
            return lkp;
        }

        /// <summary>
        /// Identifies the clear button by its ToolTip "Temizle" and resets EditValue to null, which
        /// shows the "Hepsi" text again.
        /// </summary>
        void Lkp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.ToolTip)
            {

                case "Temizle":
                    ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;

                    break;

            }
        }

        /// <summary>
        /// Adds a button to the layout after baselitem. Text is " " plus ButonAdi, or "Yeni " plus
        /// model when IslemAdi starts with "Yeni". The item is 85x24 by default; "Yeni" buttons get
        /// 150 when model is longer than 10 characters, else 100. For example, "Rezervasyon" with
        /// 11 characters gives 150x24 and "Oda" gives 100x24.
        /// </summary>
        public VelrevexSimpleButton TekButtonEkle(InterfaceBilgiBase getAllintValue, ref bool ilkmi,string model)
        {

            var bt = new VelrevexSimpleButton();
            var isNew = false;
            if (getAllintValue.IslemAdi != null)
            {
                isNew = getAllintValue.IslemAdi.StartsWith("Yeni");
            }

            bt.Text = " " + getAllintValue.ButonAdi;

            if (isNew)
            {
                bt.Text = "Yeni " + model;
                if (model.Length > 10)
                {
                    bt.Width = 95;
                }
            }
              

            bt.ImageOptions.Image = getResourcesImage(getAllintValue.ButonResim);

            litem = new DevExpress.XtraLayout.LayoutControlItem();
            if (ilkmi)
                litem = lc.Root.AddItem();
            else litem = lc.Root.AddItem(baselitem, DevExpress.XtraLayout.Utils.InsertType.Right);
            baselitem = litem;
            ilkmi = false;
            litem.Control = bt;
            litem.Name = getAllintValue.ButonAdi + "_" + Guid.NewGuid().ToString();

            litem.TextVisible = false;
            litem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            litem.ControlMinSize = new System.Drawing.Size(85, 24);
            litem.ControlMaxSize = new System.Drawing.Size(85, 24);

            if (isNew)
            {
                if (model?.Length > 10)
                {
                    litem.ControlMinSize = new System.Drawing.Size(150, 24);
                    litem.ControlMaxSize = new System.Drawing.Size(150, 24);
                }
                else
                {
                    litem.ControlMinSize = new System.Drawing.Size(100, 24);
                    litem.ControlMaxSize = new System.Drawing.Size(100, 24);
                }
               
            }
            // Runs after the "Yeni" sizing, so entry Id 333 always ends at 105x24.
            if (getAllintValue.Id == 333)
            {
                bt.Width = 150;
                litem.ControlMinSize = new System.Drawing.Size(105, 24);
                litem.ControlMaxSize = new System.Drawing.Size(105, 24);
            }

            return bt;
        }


        /// <summary>
        /// Replaces the layout root with a new borderless group and docks the layout control to
        /// fill this control.
        /// </summary>
        public void layoutekle()
        {
            this.Controls.Clear();
            lc = new DevExpress.XtraLayout.LayoutControl();
            lc.Root.GroupBordersVisible = false;
            lc.Dock = DockStyle.Fill;
            this.lcg = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg.GroupBordersVisible = false;

            lc.Root = this.lcg;


            this.Controls.Add(lc);
        }

        /// <summary>
        /// Disposes the designer container if one exists, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets font-based autoscaling, a single fixed border, the control name "FuncButon" and an
        /// initial size that the constructor then overrides.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "FuncButon";
            this.Size = new System.Drawing.Size(608, 32);
            this.ResumeLayout(false);
        }

    }
}
