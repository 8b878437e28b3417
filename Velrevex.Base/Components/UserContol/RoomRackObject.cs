/*
 * A WinForms user control draws one room tile on a room rack: room name and location, guest name,
 * housekeeping state, and a reservation state with a matching background color. The host sets
 * _Oda, _OdaKonum, _Musteri, _OdaTemiz and _Rez, and OnLoad builds the child controls and pushes
 * those values into the labels. A mouse click rebuilds a popup menu by reflection. For the room,
 * and for the reservation if there is one, it collects the action interfaces that extend
 * IListeIslem, checks permissions, and creates one RenvivelBarButtonItemRack per action. Each
 * button asks its model through a method named "<interface>Runable" whether to appear, and calls
 * "<interface>Run" when clicked.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    public class RoomRackObject : UserControl
    {
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl vipStateLbl;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl resStateLbl;
        private DevExpress.XtraEditors.LabelControl roomStateLbl;
        private DevExpress.XtraEditors.LabelControl roomLocationLbl;
        private DevExpress.XtraEditors.LabelControl GuestNameLbl;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label roomNameLbl;

        public Musteri _Musteri { get; set; }  
        public Oda _Oda { get; set; }  
        public Rez _Rez { get; set; }  
        public OdaTemiz _OdaTemiz { get; set; }  
        public OdaKonum _OdaKonum { get; set; }  
        public int ObjectKey { get; set; }

        public RoomRackObject()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            // Child controls are created here rather than in the constructor, so SetRez,
            // SetMusteri, SetOdaTemiz, UnsetBlockage and BindProperties can only be called after
            // the control has loaded.
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
            // Only the direct children of panel3 get the click handler, and here that is panel1
            // alone.
            foreach (var item in panel3.Controls)
            {
                ((Control)item).MouseClick += RoomRackObject_Click;
            }
            // Values assigned to the properties before load are applied now. SetRez also writes
            // its argument back into _Rez.
            SetMusteri(_Musteri);
            SetOdaTemiz(_OdaTemiz);
            SetRez(_Rez);
            // barManager1 exists from field initialization, but the popup can only be shown once
            // it is tied to this control and to the menu.
            barManager1.Form = this;
            popupMenu1.Manager = barManager1;
            base.OnLoad(e);
        }
        private void RoomRackObject_Click(object sender, MouseEventArgs e)
        {
            // Every click rebuilds the menu from scratch, so items, links and the type map from an
            // earlier click are discarded.
            CustomMenuItems = new List<BarLargeButtonItem>();
            popupMenu1.ClearLinks();
            CokInterlist = new Dictionary<Type, Type[]>();
            CokInterlist.Clear();
            // TList maps each model's runtime type to its Id, and that Id becomes the gid passed
            // to each button.
            Dictionary<Type, int> TList = new Dictionary<Type, int>();
            TList.Clear();

            // _Oda must be set before any click, because its type and Id are read without a null
            // check.
            TList.Add(_Oda.GetType(), _Oda.Id);
            if (_Rez != null)
                TList.Add(_Rez.GetType(), _Rez.Id);
            CokInterlist.Add(_Oda.GetType(), GetTipInterfaces(_Oda.GetType(), typeof(IListeIslem)));
            if (_Rez != null)
                CokInterlist.Add(_Rez.GetType(), GetTipInterfaces(_Rez.GetType(), typeof(IListeIslem)));

            foreach (KeyValuePair<Type, Type[]> TekType in CokInterlist)
            {
                Type[] Interlist = TekType.Value;
                foreach (var item in Interlist)
                {
                    // IEkle actions never appear on the rack menu.
                    if (item == typeof(IEkle)) continue;
                    // An interface that extends ICokluSecenek gets one button per option. For an
                    // interface named IX, the options come from a method named IXGetSecenekler,
                    // invoked on a new instance of the model type.
                    if (item.GetInterfaces().Contains(typeof(ICokluSecenek)))
                    {
                        MethodInfo setend = item.GetMethod(item.Name + "GetSecenekler");
                        List<string> Secenekler = null;
                        BaseModel bse = Activator.CreateInstance(TekType.Key) as BaseModel;
                        Secenekler = setend.Invoke(bse, null) as List<string>;

                        if (Secenekler != null)
                        {
                            foreach (string Secenek in Secenekler)
                            {
                                // An option made of a single space produces no button.
                                if (Secenek != " ")
                                {
                                    // The permission check here is per interface and option only;
                                    // user, model and company are passed as null.
                                    bool boolyetki = BaseModel.YetkiKontrol(new YetkiKontrolLink { inter = item, secenek = Secenek, kullanici = null, model = null, sirket = null });
                                    if (!boolyetki) continue;
                                    TekBarButtonEkle(item, TekType.Key, new object[] { Secenek }, TList.Where(c => c.Key == TekType.Key).FirstOrDefault().Value);
                                }
                            }
                        }
                    }
                    else
                    {
                        bool boolyetki = BaseModel.YetkiKontrol(new YetkiKontrolLink { inter = item, secenek = null, kullanici = null, model = null, sirket = null });
                        if (!boolyetki) continue;


                        TekBarButtonEkle(item, TekType.Key, null, TList.Where(c => c.Key == TekType.Key).FirstOrDefault().Value);
                    }
                }
            }

            object group = null;
            // listesira is 1 for reservation buttons and 0 for room buttons, so reservation
            // actions come first. OrderByDescending is stable, so buttons keep their creation
            // order within each model.
            foreach (var bt in CustomMenuItems.OrderByDescending(x => ((RenvivelBarButtonItemRack)x).listesira))
            {
                // Tag holds the model Type, and a Type object is unique per type. A header is
                // therefore inserted each time the type changes, giving each model exactly one
                // header.
                if (group != bt.Tag)
                {
                    // The header shows the model type's name unless the first button's caption
                    // contains "Grafi".
                    string caption = bt.Caption.Contains("Grafi") ? "Grafik" : (bt as RenvivelBarButtonItemRack).ObjectType.Name;
                    popupMenu1.AddItem(new BarHeaderItem { Name = bt.Tag.ToString(), Caption = caption });
                    popupMenu1.MultiColumn = DevExpress.Utils.DefaultBoolean.False;
                    popupMenu1.OptionsMultiColumn.ColumnCount = 10;
                    popupMenu1.ShowCaption = false;
                    popupMenu1.OptionsMultiColumn.ShowItemText = DevExpress.Utils.DefaultBoolean.False;
                }
                popupMenu1.AddItem(bt);
                group = bt.Tag;
            }

            // The menu opens at the click position converted to screen coordinates.
            popupMenu1.ShowPopup(PointToScreen(new Point(e.X, e.Y)));
        }
        /// <summary>
        /// GetInterfaces on an interface returns all of its ancestors. An interface implemented by
        /// the model is therefore kept if it inherits InterfaceTip at any depth, while InterfaceTip
        /// itself is dropped because it does not inherit itself.
        /// </summary>
        private Type[] GetTipInterfaces(Type ModelTip, Type InterfaceTip)
        {
            return ModelTip.GetInterfaces().Where(inter => inter.GetInterfaces().Contains(InterfaceTip)).ToArray();
        }
        private Dictionary<Type, Type[]> CokInterlist;

        private BarManager barManager1 = new BarManager();
        private Bar bar;
        public RenvivelBarButtonItem DefButton;

        private DevExpress.XtraLayout.LayoutControl baglicontrol = null;
        private Panel baglicontrolPanel = null;
        private DevExpress.XtraTab.XtraTabPage baglicontroltabpage = null;

        /// <summary>
        /// Holds only the buttons whose Runable check passed during the current click.
        /// </summary>
        List<DevExpress.XtraBars.BarLargeButtonItem> CustomMenuItems = null;
        /// <summary>
        /// Needs _Oda and _OdaKonum set and the control loaded. The VIP label is hidden every time.
        /// </summary>
        public void BindProperties()
        {
            this.roomNameLbl.Text = _Oda.Adi;
            this.roomLocationLbl.Text = _OdaKonum.Adi;
            this.vipStateLbl.Visible = false;
        }
        /// <summary>
        /// CHECKIN with a checkout date equal to OnburoParams.OnburoTarihi shows "Check / Out" in
        /// red. Any other CHECKIN shows "Check / In" in green, and KESINLEŞMİŞ shows "Confirmed" in
        /// pink. Other statuses leave the label and colors unchanged, and null shows the empty-room
        /// text in blue. panel2 and panel3 always get the same color.
        /// </summary>
        public void SetRez(Rez rez)
        {
            if(rez is not null)
            {
                if (rez.Status == TipRezStatus.CHECKIN)
                {
                    if (rez.CoutTarih == OnburoParams.OnburoTarihi)
                    {
                        resStateLbl.Text = "Check / Out";
                        panel2.BackColor = Color.FromArgb(231, 86, 97); //Red            
                        panel3.BackColor = Color.FromArgb(231, 86, 97); //Red            

                    }
                    else
                    {
                        resStateLbl.Text = "Check / In";
                        panel2.BackColor = Color.FromArgb(135, 237, 186);
                        panel3.BackColor = Color.FromArgb(135, 237, 186);
                    }
                }else if (rez.Status == TipRezStatus.KESINLEŞMİŞ)
                {
                    resStateLbl.Text = "Confirmed";
                    panel2.BackColor = Color.FromArgb(255, 149, 255);
                    panel3.BackColor = Color.FromArgb(255, 149, 255);
                }
            }
            else
            {
                resStateLbl.Text = "Boş Oda";
                panel3.BackColor = Color.FromArgb(166, 210, 255);//blue
                panel2.BackColor = Color.FromArgb(166, 210, 255);//blue
            }
            // Stored after the visuals so that the next click's menu includes this reservation and
            // its Id.
            _Rez = rez;
        }

        public void SetMusteri(Musteri musteri)
        {
            // For null the label is hidden, and its text becomes a single space because the
            // null-conditional parts concatenate as empty strings.
            if (musteri is null) GuestNameLbl.Visible = false;
            else GuestNameLbl.Visible = true;
            this.GuestNameLbl.Text = musteri?.Ad + " " + musteri?.Soyadi;
        }

        /// <summary>
        /// A null argument, or a Temiz value outside the four cases, leaves the previous text in
        /// place.
        /// </summary>
        public void SetOdaTemiz(OdaTemiz oda)
        {
            if(oda is not null)
            {
                switch (oda.Temiz)
                {
                    case TipOdaTemiz.TEMİZ:
                        roomStateLbl.Text = "Temiz";
                        break;
                    case TipOdaTemiz.KİRLİ:
                        roomStateLbl.Text = "Kirli";
                        break;
                    case TipOdaTemiz.TOUCH:
                        roomStateLbl.Text = "Touch";
                        break;
                    case TipOdaTemiz.İŞLEMDE:
                        roomStateLbl.Text = "İşlemde";
                        break;
                }
            }
        }
        /// <summary>
        /// Gives the same look as SetRez(null) and also hides the guest name, but _Musteri keeps
        /// its value.
        /// </summary>
        public void UnsetBlockage()
        {
            resStateLbl.Text = "Boş Oda";
            panel3.BackColor = Color.FromArgb(166, 210, 255);//blue
            panel2.BackColor = Color.FromArgb(166, 210, 255);//blue

            GuestNameLbl.Visible = false; 

            _Rez = null;

        }

        public void RoomCin()
        {

        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoomRackObject));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.GuestNameLbl = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.vipStateLbl = new DevExpress.XtraEditors.LabelControl();
            this.resStateLbl = new DevExpress.XtraEditors.LabelControl();
            this.roomStateLbl = new DevExpress.XtraEditors.LabelControl();
            this.roomLocationLbl = new DevExpress.XtraEditors.LabelControl();
            this.roomNameLbl = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.vipStateLbl);
            this.panel1.Controls.Add(this.resStateLbl);
            this.panel1.Controls.Add(this.roomStateLbl);
            this.panel1.Controls.Add(this.roomLocationLbl);
            this.panel1.Controls.Add(this.roomNameLbl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(248, 78);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel2.Controls.Add(this.GuestNameLbl);
            this.panel2.Controls.Add(this.simpleButton1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(248, 28);
            this.panel2.TabIndex = 6;
            // 
            // GuestNameLbl
            // 
            this.GuestNameLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GuestNameLbl.Appearance.Options.UseFont = true;
            this.GuestNameLbl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.GuestNameLbl.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("GuestNameLbl.ImageOptions.Image")));
            this.GuestNameLbl.Location = new System.Drawing.Point(3, 4);
            this.GuestNameLbl.Name = "GuestNameLbl";
            this.GuestNameLbl.Size = new System.Drawing.Size(105, 20);
            this.GuestNameLbl.TabIndex = 1;
            this.GuestNameLbl.Text = "Deniz Arslan";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.AutoSize = true;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(214, 3);
            this.simpleButton1.LookAndFeel.SkinName = "VS2010";
            this.simpleButton1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(24, 22);
            this.simpleButton1.TabIndex = 1;
            // 
            // vipStateLbl
            // 
            this.vipStateLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.vipStateLbl.Appearance.Options.UseFont = true;
            this.vipStateLbl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.vipStateLbl.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("vipStateLbl.ImageOptions.Image")));
            this.vipStateLbl.Location = new System.Drawing.Point(170, 56);
            this.vipStateLbl.Name = "vipStateLbl";
            this.vipStateLbl.Size = new System.Drawing.Size(38, 20);
            this.vipStateLbl.TabIndex = 5;
            this.vipStateLbl.Text = "VIP";
            // 
            // resStateLbl
            // 
            this.resStateLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.resStateLbl.Appearance.Options.UseFont = true;
            this.resStateLbl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.resStateLbl.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resStateLbl.ImageOptions.Image")));
            this.resStateLbl.Location = new System.Drawing.Point(85, 55);
            this.resStateLbl.Name = "resStateLbl";
            this.resStateLbl.Size = new System.Drawing.Size(80, 20);
            this.resStateLbl.TabIndex = 4;
            this.resStateLbl.Text = "CONFIRMED";
            // 
            // roomStateLbl
            // 
            this.roomStateLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.roomStateLbl.Appearance.Options.UseFont = true;
            this.roomStateLbl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.roomStateLbl.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("roomStateLbl.ImageOptions.Image")));
            this.roomStateLbl.Location = new System.Drawing.Point(169, 32);
            this.roomStateLbl.Name = "roomStateLbl";
            this.roomStateLbl.Size = new System.Drawing.Size(46, 20);
            this.roomStateLbl.TabIndex = 3;
            this.roomStateLbl.Text = "Temiz";
            // 
            // roomLocationLbl
            // 
            this.roomLocationLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.roomLocationLbl.Appearance.Options.UseFont = true;
            this.roomLocationLbl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.roomLocationLbl.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("roomLocationLbl.ImageOptions.Image")));
            this.roomLocationLbl.Location = new System.Drawing.Point(85, 32);
            this.roomLocationLbl.Name = "roomLocationLbl";
            this.roomLocationLbl.Size = new System.Drawing.Size(56, 20);
            this.roomLocationLbl.TabIndex = 2;
            this.roomLocationLbl.Text = "FAMILY";
            // 
            // roomNameLbl
            // 
            this.roomNameLbl.AutoSize = true;
            this.roomNameLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.roomNameLbl.Location = new System.Drawing.Point(5, 38);
            this.roomNameLbl.Name = "roomNameLbl";
            this.roomNameLbl.Size = new System.Drawing.Size(78, 31);
            this.roomNameLbl.TabIndex = 0;
            this.roomNameLbl.Text = "0214";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(254, 84);
            this.panel3.TabIndex = 2;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            // 
            // RoomRackObject
            // 
            this.Controls.Add(this.panel3);
            this.Name = "RoomRackObject";
            this.Size = new System.Drawing.Size(260, 90);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// With an option, the caption is the interface name followed by the option, and both
        /// parameter arrays get two slots, with the option in slot 1. For interface IX and option
        /// "A", the caption is "IXA" and Runparams is [null, "A"]. Slot 0 is filled with a
        /// BasitParams by Run or Runable before each invoke.
        /// </summary>
        private void TekBarButtonEkle(Type item, Type ObjectType, object[] digerparams, int gid)
        {
            if (item == typeof(IBaseModel)) return;

            RenvivelBarButtonItemRack bbtn = new RenvivelBarButtonItemRack();
            if (digerparams != null)
            {
                bbtn.Caption = item.Name + digerparams[0]?.ToString();
                bbtn.Secenek = Convert.ToString(digerparams[0]);
                bbtn.Runableparams = new object[2];
                bbtn.Runparams = new object[2];
                bbtn.Runableparams[1] = digerparams[0];
                bbtn.Runparams[1] = digerparams[0];
            }
            else
            {
                bbtn.Runableparams = new object[1];
                bbtn.Runparams = new object[1];
                bbtn.Caption = item.Name;
            }
            bbtn.ObjectType = ObjectType;
            bbtn.mtype = item;
            bbtn.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            bbtn.listesira = ObjectType == typeof(Rez) ? 1 : 0;
            bbtn.Tag = ObjectType;
            // The handler captures gid as it was when the menu was built, so the action runs on
            // that Id even if the tile's models change later.
            bbtn.ItemClick += (sender, e) =>
            {
                bbtn.Run(item, gid, ObjectType);
            };
            if (baglicontrol != null | baglicontrolPanel != null)
            {
                bar.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(bbtn) });
                barManager1.Items.AddRange(new BarItem[] { bbtn });
            }
            // Runable is called while the menu is being built, so each click queries every
            // candidate action. It sets the button's visibility whether or not the button is
            // added.
            if (bbtn.Runable(item, gid, ObjectType))
            {
                CustomMenuItems.Add(bbtn);
            }
        }

        public class YeniObjeEventArgs : EventArgs
        {
            public object UstIdArg { get; set; }
            public object EnumIdArg { get; set; }
            public string BaslikArg { get; set; }
            public object GelenModel { get; set; }
            public object TiklananModel { get; set; }
        }

        /// <summary>
        /// A menu button that remembers its action interface (mtype) and model type, loads the
        /// model by Id, and invokes the interface's named methods on it.
        /// </summary>
        public class RenvivelBarButtonItemRack : BarLargeButtonItem
        {
            public IRenvivelParam Runparam;
            public IRenvivelParam Runableparam;
            public Type mtype;
            public Type ObjectType;
            public object[] Runparams;
            public object[] Runableparams;
            public string Secenek;
            public VelrevexGridView View;
            public LinkIGraph GraphLink;
            public int listesira = 0;

            /// <summary>
            /// Looks up "&lt;mtype.Name&gt;Run" on the interface type and invokes it on the model
            /// returned by VelrevexDbManager.Instance.RamdenTekModel for ObjectType and gid. It
            /// returns that method's bool, or false when gid is zero or negative.
            /// </summary>
            public bool Run(Type item, int gid, Type ObjectType)
            {
                zamanla sure = new zamanla("Run ");
                Runparam = new BasitParams();
                Runparam.PutParam("View", View);
                Runparams[0] = Runparam;
                bool sonuc = false;
                MethodInfo runMetot = mtype.GetMethod(mtype.Name + "Run");
                if (gid > 0)
                {
                    zamanla ramSure = new zamanla("Run-RamdenTekModel ");
                    IBaseModel model = VelrevexDbManager.Instance.RamdenTekModel(ObjectType, gid, false);
                    ramSure.bitir();
                    zamanla calismaSure = new zamanla("Run- " + model.modellisteadi());
                    sonuc = (bool)runMetot.Invoke(model, Runparams);
                    calismaSure.bitir();
                    sure.bitir();
                    return sonuc;
                }
                else return false;
            }

            private string GetSecenek()
            {
                // The separator is added only for options longer than one character: "A" gives an
                // empty string, and "AB" gives " - AB".
                if (Secenek != null && Secenek.Length > 1) return " - " + Secenek;
                else return "";
            }

            /// <summary>
            /// A null mtype returns true without touching visibility. Otherwise the button is
            /// visible only when gid is positive, the model is found, and
            /// "&lt;mtype.Name&gt;Runable" returns true. In every other case Visibility becomes
            /// Never and the result is false.
            /// </summary>
            public bool Runable(Type item, int gid, Type ObjectType)
            {
                if (mtype == null) return true;

                zamanla sure = new zamanla(mtype.Name + "runable");
                Runableparam = new BasitParams();
                Runableparam.PutParam("View", View);
                Runableparams[0] = Runableparam;
                MethodInfo runableMetot = mtype.GetMethod(mtype.Name + "Runable");
                bool gorunur = true;
                bool calisabilir = true;
                IBaseModel model = null;
                if (gid > 0)
                {
                    zamanla ramSure = new zamanla(mtype.Name + "RamdeTek");
                    model = VelrevexDbManager.Instance.RamdenTekModel(ObjectType, gid, false);
                    if (model != null)
                        calisabilir = (bool)runableMetot.Invoke(model, Runableparams);
                    else
                        calisabilir = false;
                    ramSure.bitir();
                }
                else calisabilir = false;

                if (!calisabilir) gorunur = false;

                if (gorunur)
                {
                    Visibility = BarItemVisibility.Always;
                    InterfaceBilgiBase bilgi = GenelStaticler.GetInterfaceListeAdi(mtype);
                    if (bilgi != null)
                    {
                        // Visible buttons stay in the menu, but this per-table permission check
                        // decides whether they can be clicked.
                        bool yetki = BaseModel.IslemYetkiKontrol(model.TablId(), bilgi.Id);
                        Enabled = yetki;
                        // Placeholders in the caption template are replaced. With an option of
                        // "AB", "#Model#: #Kayit##Secenek#" becomes the model name, a colon, the
                        // record name, then " - AB".
                        Caption = bilgi.IslemAdi.Replace("#Kayit#", model.kayitlisteadi()).Replace("#Model#", model.modellisteadi()).Replace("#Secenek#", GetSecenek());
                        ImageOptions.LargeImage = (Image)Properties.Resources.ResourceManager.GetObject(GenelStaticler.GetInterfaceListeAdi(mtype).ButonResimBuyuk);
                        ShowCaptionOnBar = false;
                        // For IEdit the shortcut comes from the model type's Kisayol method, and a
                        // zero value leaves no shortcut set. All other interfaces take
                        // ButonKisaYol from the interface info.
                        if (mtype == typeof(IEdit))
                        {
                            MethodInfo kisayolMetot = ObjectType.GetMethod("Kisayol");
                            RenvivelShortcut kisayol = (RenvivelShortcut)kisayolMetot.Invoke(model, new object[0]);
                            if (kisayol != 0)
                            {
                                ItemShortcut = new BarShortcut((Keys)kisayol);
                            }
                        }
                        else
                        {
                            ItemShortcut = new BarShortcut((Keys)GenelStaticler.GetInterfaceListeAdi(mtype).ButonKisaYol);
                        }
                    }
                }
                else Visibility = BarItemVisibility.Never;

                sure.bitir();
                return gorunur;
            }
        }

        public delegate void YeniObjeEkleEventHandler(object source, YeniObjeEventArgs args);
    }
}
