/*
 * Builds a row of action buttons for an edit form from the marker interfaces its model implements.
 * The static constructor writes a label, a kind, an action and a permission check into the shared
 * GenelStaticler.InterfaceListeAdi entries for each interface. The IBaseModel overload of
 * btnolustur then walks those entries. Tarayici-kind entries the model implements become buttons
 * placed side by side in a LayoutControl, and Iptal-kind ones become items of a single "İşlemler"
 * dropdown. Created controls are kept in Buttonlar, and later calls on the same instance only
 * refresh their visibility through butoonlariupdateet; the menu also rechecks its items each time
 * it opens. layoutekle must create the layout before any item is added, and hatavar switches the
 * save button's layout item on or off.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Interface;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Padding = System.Windows.Forms.Padding;

namespace Velrevex.Base.Components.UserContol
{
    public partial class FuncButon : UserControl
    {

        /// <summary>
        /// Layout item of the IEdit button, captured during the build and switched by hatavar; it
        /// stays null when the model has no IEdit entry, and hatavar then only records the value.
        /// </summary>
        private LayoutControlItem Kaydetitem;

        /// <summary>
        /// Form whose thread YetkiUpdateler invokes on; set by either btnolustur overload.
        /// </summary>
        private Form GUIForm;
        /// <summary>
        /// Most recently added layout item; each new item is inserted relative to it, so the items
        /// form a chain in creation order.
        /// </summary>
        private LayoutControlItem baselitem;
        /// <summary>
        /// Holds every button; recreated by layoutekle and null until that has run.
        /// </summary>
        private LayoutControl lc;
        private LayoutControlGroup lcg;
        /// <summary>
        /// Scratch reference to the item currently being added.
        /// </summary>
        private LayoutControlItem litem;

        private bool _hatavar = false;
        /// <summary>
        /// When true, btnolusturAsync returns without building anything.
        /// </summary>
        public bool btnYukleme = false;
        /// <summary>
        /// Side on which each new item goes relative to baselitem, used for the generated buttons
        /// and disardanfuncbutton; the İşlemler dropdown and the other btnolustur overload use
        /// Right. With Right, buttons A, B, C created in that order end up as A B C from left to
        /// right.
        /// </summary>
        public InsertType InsertType = InsertType.Right;
        /// <summary>
        /// True until the first item is placed: the first goes in with AddItem() because there is
        /// no neighbour to insert against, and every later one with AddItem(baselitem, ...).
        /// </summary>
        private bool ilkmi = true;
        /// <summary>
        /// Set once buttons exist; from then on the IBaseModel overload of btnolustur only
        /// refreshes them instead of building again.
        /// </summary>
        public bool btnolustu = false;

        /// <summary>
        /// Guards Buttonlar during the build loops and in YetkiUpdateler, which walks the same list
        /// on the form's thread.
        /// </summary>
        public object LockobjectButtons = new object();

        /// <summary>
        /// One dropdown shared by all Iptal-kind entries; it is placed in the layout only if at
        /// least one such entry applies to the model.
        /// </summary>
        private DropDownButton drpbtn = new DropDownButton();
        /// <summary>
        /// Every button and menu item created by the IBaseModel build, in creation order;
        /// butoonlariupdateet and YetkiUpdateler walk it to apply permissions.
        /// </summary>
        public List<YetkiAlirControl> Buttonlar = new List<YetkiAlirControl>();
        /// <summary>
        /// Popup behind drpbtn; butoonlariupdateet removes and re-adds its items, and a re-added
        /// item goes to the end.
        /// </summary>
        private DevExpress.Utils.Menu.DXPopupMenu menu = new DXPopupMenu();

        public FuncButon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The edit-form entries of GenelStaticler.InterfaceListeAdi: the form's own save (IEdit) and
        /// close (IKapat) are buttons, the model's other actions items of the "İşlemler" dropdown.
        /// Each runs the form's handler for it and is offered while the form's check allows it.
        /// </summary>
        static FuncButon()
        {
            // Save and close are the only Tarayici-kind entries set here, so they alone become
            // separate buttons; AlternateButtonAdi is the label used instead when alternatemi
            // flags the IEdit button of a kaydetsiz form.
            FormButonu<IEdit>("Kaydet", f => f.OnKaydet, f => f.KayitYapilabilrmi, ButonTip.Tarayici).AlternateButtonAdi = "Tamam";
            FormButonu<IKapat>("Kapat", f => f.OnKapat, f => f.Kapatabilirmiyim, ButonTip.Tarayici);
            // Without a tip argument the kind defaults to Iptal, so this and every entry below
            // become items of the İşlemler dropdown.
            FormButonu<IBakimOlustur>("Bakım Oluştur", f => f.OnBakimOlusturAc, f => f.OnBakimOlusturAcIzin);
            FormButonu<IBilbordAc>("Bilbord", f => f.OnBilbordAc, f => f.OnBilbordAcIzin);
            FormButonu<IBlokajIptal>("Blokaj İptal", f => f.OnBlokajIptalAc, f => f.OnBlokajIptalAcIzin);
            FormButonu<IBlokajKilit>("Blokaj Kilit", f => f.OnBlokajKilit, f => f.OnBlokajKilitIzin);
            FormButonu<ICin>("Check In", f => f.OnCin, f => f.CinYapabilirmi);
            FormButonu<ICinIptal>("Check In İptal", f => f.OnCinIptal, f => f.CinIptalYapabilirmi);
            FormButonu<ICogalt>("Çoğalt", f => f.OnCogalt, f => f.OnCogaltIzin);
            FormButonu<ICout>("Check Out", f => f.OnCout, f => f.CoutYapabilirmi);
            FormButonu<ICoutIptal>("Check Out İptal", f => f.OnCoutIptal, f => f.CoutIptalYapabilirmi);
            FormButonu<IDokumanYazdir>("Yazdır", f => f.OnDokumanYazdirAc, f => f.OnDokumanYazdirAcIzin);
            FormButonu<IDysOperasyon>("Dokümanlar", f => f.DysOperasyon, f => f.DysOperasyonIzin);
            FormButonu<IErkenCout>("Erken Check Out", f => f.OnErkenCout, f => f.OnErkenCoutIzin);
            FormButonu<IExtention>("Uzatma", f => f.OnUzatmaYap, f => f.OnUzatmaYapabilirmi);
            FormButonu<IExtraFolioAc>("Extra Folio", f => f.OnExtraFolioAc, f => f.OnExtraFolioAcYapabilirmi);
            FormButonu<IExtraHrkGir>("Extra Hareket", f => f.OnExtraHrk, f => f.OnExtraHrkIzin);
            FormButonu<IFaturaGoruntule>("Fatura Görüntüle", f => f.OnFaturaGoruntule, f => f.OnFaturaGoruntuleIzin);
            FormButonu<IFaturaIptal>("Fatura İptal", f => f.OnFaturaIptal, f => f.OnFaturaIptalIzin);
            FormButonu<IFaturaKullanimAc>("Fatura Kullanıma Aç", f => f.OnFaturaKullanimAc, f => f.OnFaturaKullanimAcIzin);
            FormButonu<IFiyatHesapla>("Fiyat Hesapla", f => f.OnFiyatHesapla, f => f.OnFiyatHesaplaIzin);
            FormButonu<IFiyatPlanlama>("Fiyat Planlama", f => f.OnFiyatPlanlama, f => f.OnFiyatPlanlamaIzin);
            FormButonu<IFolioAcikHesap>("Açık Hesap", f => f.OnFolioAcikHesap, f => f.OnFolioAcikHesapIzin);
            FormButonu<IFolioGit>("Folio", f => f.OnFolioAc, f => f.OnFolioAcIzin);
            FormButonu<IFolioHesapKapat>("Hesap Kapat", f => f.OnFolioHesapKapat, f => f.OnFolioHesapKapatIzin);
            FormButonu<IFolioKapat>("Folio Kapat", f => f.OnFolioKapat, f => f.OnFolioKapatIzin);
            FormButonu<IFolioRouteYap>("Folio Route", f => f.OnFolioRouteYap, f => f.OnFolioRouteYapIzin);
            // A null check leaves ButonActionIzin as the entry already had it, because FormButonu
            // only assigns it when one is given.
            FormButonu<IGecelemeAc>("Geceleme", f => f.OnGeceleme, null);
            FormButonu<IHesayrAc>("Hesap Ayrıntı", f => f.OnHesayr, null);
            FormButonu<IHesSorgula>("HES Sorgula", f => f.HesSorgula, f => f.HesSorgulaIzin);
            FormButonu<IIptal>("İptal", f => f.OnIptal, f => f.IptalYapabilirmi);
            FormButonu<IIslemLog>("İşlem Log", f => f.OnIslemLogGor, null);
            FormButonu<IKaynakFolio>("Kaynak Folio", f => f.IKaynakFolio, f => f.IKaynakFolioIzin);
            FormButonu<IKontenjanAc>("Kontenjan", f => f.OnKontenjanAc, f => f.OnKontenjanAcIzin);
            FormButonu<IKonumUpgrade>("Upgrade", f => f.OnKonumUpgrade, f => f.OnKonumUpgradeIzin);
            FormButonu<IKopyala>("Kopyala", f => f.OnKopyala, f => f.OnKopyalaIzin);
            FormButonu<IKvkkSoru>("KVKK", f => f.OnKvkkSoru, f => f.OnKvkkSoruIzin);
            FormButonu<ILogGor>("Log", f => f.OnLogGor, f => f.LogGorebilirmiyim);
            FormButonu<INotluModel>("Notlar", f => f.OnNotluModel, null);
            FormButonu<IOnlineRezBilgi>("Online Rez. Bilgi", f => f.OnOnlineRezBilgi, f => f.OnOnlineRezBilgiIzin);
            FormButonu<IOtelDefaultuAta>("Otel Varsayılanı Yap", f => f.OnOtelDefaultOlarakAta, null);
            FormButonu<IPosKartTanim>("Pos Kart", f => f.OnPosKartTanim, f => f.PosKartTanimlayabilirmi);
            FormButonu<IPreCin>("Ön Check In", f => f.OnPreCin, f => f.OnPreCinIzin);
            FormButonu<IRezDetayBilgi>("Detay Bilgi", f => f.OnRezDetayBilgi, f => f.OnRezDetayBilgiIzin);
            FormButonu<IRezExtraIndirim>("Extra İndirim", f => f.IRezExtraIndirim, f => f.RezExtraIndirimIzin);
            FormButonu<IRoomChange>("Oda Değişim", f => f.OnDegisimYap, f => f.OnDegisimYapabilirmi);
            FormButonu<IShareCoz>("Share Çöz", f => f.OnShareCoz, f => f.OnShareCozIzin);
            FormButonu<IShareEt>("Share Et", f => f.OnShareEt, f => f.OnShareEtIzin);
            FormButonu<IShareEt2>("Share Et 2", f => f.OnShareEt2, f => f.OnShareEt2Izin);
            FormButonu<ISil>("Sil", f => f.OnSil, f => f.SilYapabilirmi);
            FormButonu<ISilRezGeriAl>("Silineni Geri Al", f => f.OnSilRezGeriAl, f => f.SilRezGeriAlYapabilirmi);
            FormButonu<IUzakKopyala>("Uzak Kopyala", f => f.OnUzakKopyalaBilgi, f => f.OnUzakKopyalaBilgiIzin);
            FormButonu<IVarsayilanKaydet>("Varsayılan", f => f.OnVarsayilanAc, f => f.OnVarsayilanAcIzin);
        }

        /// <summary>
        /// Looks up the shared entry for T, overwrites its label, kind, placement and delegates,
        /// and returns it for chaining. The stored delegates cast their form argument to
        /// BaseTanimForm, so calling them with any other form throws InvalidCastException.
        /// ButonAction(form) yields the form's event handler, which the IBaseModel build then
        /// invokes with the click's sender and arguments.
        /// </summary>
        static InterfaceBilgileri FormButonu<T>(string ad, Func<BaseTanimForm, Action<object, EventArgs>> action, Func<BaseTanimForm, Func<bool>> izin, ButonTip tip = ButonTip.Iptal)
        {
            // The entry is changed in place, so every later read of InterfaceListeAdi sees these
            // values.
            var bilgi = (InterfaceBilgileri)GenelStaticler.InterfaceListeAdi[typeof(T)];
            bilgi.ButonAdi = ad;
            bilgi.ButonTip = tip;
            bilgi.ButonYerlesim = ButonYerlesim.Duzenle;
            bilgi.ButonAction = f => action((BaseTanimForm)f);
            if (izin != null) bilgi.ButonActionIzin = f => izin((BaseTanimForm)f);
            return bilgi;
        }
        /// <summary>
        /// The setter acts only when the value changes. It then sets the save item's Enabled to the
        /// inverse of the new value, except in Visual Studio debug mode, where the item stays
        /// enabled. A value set before the build is kept and applied when the IEdit item is
        /// created.
        /// </summary>
        public bool hatavar
        {
            get { return _hatavar; }
            set
            {
                if (value != _hatavar)
                {
                    _hatavar = value;
                    if (Kaydetitem != null)
                    {
                        if (GenelStaticler.AreYouInVisualStudio && GenelStaticler.DebugMode)
                        {
                            Kaydetitem.Enabled = true;
                        }
                        else
                        {
                            Kaydetitem.Enabled = !hatavar;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends a button built elsewhere after the last item, with the same slot size and
        /// left-aligned look as generated buttons. lc must already exist, so call this after
        /// layoutekle or a build. The button is not added to Buttonlar, so permission refreshes do
        /// not touch it.
        /// </summary>
        public void disardanfuncbutton(VelrevexSimpleButton btn)
        {
            litem = new LayoutControlItem();
            if (ilkmi) litem = lc.Root.AddItem();
            else litem = lc.Root.AddItem(baselitem, InsertType);
            baselitem = litem;
            ilkmi = false;
            litem.Control = (SimpleButton)btn;
            // The GUID suffix keeps layout item names distinct even when two buttons share a
            // caption.
            litem.Name = btn.Text + "_" + Guid.NewGuid().ToString();
            litem.TextVisible = false;
            litem.SizeConstraintsType = SizeConstraintsType.Custom;
            // Custom constraints with an 80×30 minimum give every slot the same lower size bound.
            litem.ControlMinSize = new System.Drawing.Size(80, 30);
            (btn).Padding = new Padding(5, 0, 0, 0);
            (btn).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            (btn).Appearance.Options.UseTextOptions = true;
        }

        /// <summary>
        /// Looks up an image in the project resources by name; ResourceManager.GetObject returns
        /// null for an unknown name, and the button is then left without an image.
        /// </summary>
        public Image getResourcesImage(string resimAdi)
        {
            return (Image)Properties.Resources.ResourceManager.GetObject(resimAdi);
        }

        /// <summary>
        /// Builds buttons from the form's own Interfaceler list rather than from the model's
        /// interfaces, skipping each entry whose check fails and placing the rest in a row to the
        /// right. These buttons are not registered in Buttonlar, so the refresh methods leave them
        /// alone. Because btnolustu is set here, a later IBaseModel build call on this instance
        /// only refreshes.
        /// </summary>
        public void btnolustur(object baseModel, FrmTopluEditBase TForm)
        {
            btnolustu = true;
            GUIForm = TForm;
            TForm.dockbtn.Visible = true;
            layoutekle();
            Type tForm = baseModel.GetType();
            VelrevexSimpleButton sbtn;
            Type[] tinterfaces = tForm.GetInterfaces();
            lock (LockobjectButtons)
            {
                foreach (var getAllint in TForm.Interfaceler)
                {
                    var getAllintValue = getAllint;

                    sbtn = new VelrevexSimpleButton();
                    if (getAllintValue.ButonAction != null)
                    {
                        // The handler is attached before the permission check, so a skipped
                        // entry's button is simply never placed.
                        sbtn.Click += delegate (object sender, EventArgs e)
                        {
                            getAllintValue.ButonAction(TForm)();
                        };
                    }


                    if (getAllintValue.ButonActionIzin != null)
                    {
                        // The check runs once, at build time, and is not reconsidered later for
                        // these buttons.
                        if (!getAllintValue.ButonActionIzin(TForm)())
                        {
                            continue;
                        }
                    }

                    sbtn.Text = " " + getAllintValue.ButonAdi;
                    sbtn.ImageOptions.Image = getResourcesImage(getAllintValue.ButonResim);

                    litem = new LayoutControlItem();
                    if (ilkmi) litem = lc.Root.AddItem();
                    else litem = lc.Root.AddItem(baselitem, InsertType.Right);
                    baselitem = litem;
                    ilkmi = false;
                    litem.Control = sbtn;
                    litem.Name = getAllintValue.ButonAdi + "_" + Guid.NewGuid().ToString();
                    litem.TextVisible = false;
                    litem.SizeConstraintsType = SizeConstraintsType.Custom;
                    litem.ControlMinSize = new System.Drawing.Size(80, 30);

                    (sbtn).Padding = new Padding(5, 0, 0, 0);
                    (sbtn).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    (sbtn).Appearance.Options.UseTextOptions = true;

                }
            }

        }

        /// <summary>
        /// Marks the IEdit button for its alternate label when the form is kaydetsiz; other types
        /// and forms leave AlternateIslem unchanged.
        /// </summary>
        public void alternatemi(Type tip, InterfaceBilgiBase inter, BaseForm BForm, VelrevexSimpleButton btn)
        {
            if (tip == typeof(IEdit) && (BForm.kaydetsiz)) btn.AlternateIslem = true;
        }

        /// <summary>
        /// Contains no await, so the whole build runs on the calling thread before the returned
        /// task completes, and an exception from it is carried by that task. Every path below ends
        /// in the same synchronous IBaseModel overload of btnolustur.
        /// </summary>
        public async Task btnolusturAsync(IBaseModel baseModel, BaseTanimForm TForm)
        {
            if (btnYukleme) return;

            try
            {
                if (this.InvokeRequired)
                {
                    // Any exception from showing the dock panel is swallowed, so the build still
                    // goes ahead.
                    TForm.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                }
            }
            catch (Exception)
            {

            }
            if (!IsHandleCreated)
            {
                if (this.InvokeRequired)
                {
                    btnolustur(baseModel, TForm);
                }
                else
                {
                    btnolustur(baseModel, TForm);
                }
            }
            else
            {
                btnolustur(baseModel, TForm);
            }

        }

        /// <summary>
        /// Re-applies permissions to every item in Buttonlar by TabloId and InterfaceId, setting
        /// Enabled only and leaving visibility as butoonlariupdateet last set it. The work is
        /// marshalled onto GUIForm's thread with Invoke, which blocks the caller until it finishes.
        /// Nothing happens before a build has set GUIForm, and any exception, including one from
        /// Invoke, is swallowed.
        /// </summary>
        public void YetkiUpdateler()
        {
            try
            {
                if (GUIForm != null)
                {
                    // Forms named FrmKullaniciTanim are left as they are.
                    if (GUIForm.Name != "FrmKullaniciTanim")
                    {
                        GUIForm.Invoke(new MethodInvoker(() =>
                        {
                            lock (LockobjectButtons)
                            {
                                foreach (var item in Buttonlar)
                                {
                                    bool Visibler = BaseModel.IslemYetkiKontrol(item.TabloId, item.InterfaceId);
                                    item.Enabled = Visibler;
                                }
                            }
                        }));
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Applies the model's permission and each item's own check to every built item. A denied
        /// permission removes a menu item from the popup or hides a button's layout item, and a
        /// failed check hides the menu item or layout item. Otherwise a missing menu item is put
        /// back at the end of the popup, or the button and its slot are shown and enabled. Items
        /// are told apart by layoutitem, which the build sets for buttons but not for menu items.
        /// </summary>
        public void butoonlariupdateet(IBaseModel baseModel, BaseTanimForm TForm)
        {

            foreach (var item in Buttonlar)
            {
                // Unlike YetkiUpdateler, this asks the model instance with the interface id alone.
                bool Visibler = ((BaseModel)baseModel).IslemYetkiKontrol(item.InterfaceId);

                if (!Visibler)
                {
                    if (item.layoutitem == null)
                    {
                        // The Contains checks make removal and re-adding repeatable across
                        // refreshes without duplicates or errors.
                        if (menu.Items.Contains((DXMenuItem)item))
                        {
                            menu.Items.Remove((DXMenuItem)item);
                        }
                    }
                    else item.layoutitem.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    if (item.ButonActionIzin != null)
                    {
                        if (item.ButonActionIzin(TForm)() == false)
                        {
                            // A menu item that fails its check stays in the popup, only invisible;
                            // Menu_BeforePopup recomputes its state when the menu opens.
                            if (item.layoutitem == null)
                                item.Visible = false;
                            else item.layoutitem.Visibility = LayoutVisibility.Never;
                        }
                        else
                        {
                            if (item.layoutitem == null)
                            {
                                if (!menu.Items.Contains((DXMenuItem)item))
                                {
                                    menu.Items.Add((DXMenuItem)item);
                                }
                            }
                            else
                            {
                                item.layoutitem.Visibility = LayoutVisibility.Always;
                                item.Visible = true;
                                // Enabled is forced back on here, overriding any earlier value set
                                // by YetkiUpdateler.
                                item.Enabled = true;
                            }
                        }
                    }
                    else
                    {
                        if (item.layoutitem == null)
                        {
                            if (!menu.Items.Contains((DXMenuItem)item))
                            {
                                menu.Items.Add((DXMenuItem)item);
                            }
                        }
                        else
                        {
                            item.layoutitem.Visibility = LayoutVisibility.Always;
                            item.Visible = true;
                            item.Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the bar once per instance; later calls with a model only refresh visibility. A
        /// null model does nothing, not even a refresh.
        /// </summary>
        public void btnolustur(IBaseModel baseModel, BaseTanimForm TForm)
        {
            if (baseModel == null) return;
            if (btnolustu) butoonlariupdateet(baseModel, TForm);
            else
            {
                TForm.dockbtn.Visible = true;
                GUIForm = TForm;
                layoutekle();
                Type tForm = baseModel.GetType();
                VelrevexSimpleButton sbtn;
                Type[] tinterfaces = tForm.GetInterfaces();
                lock (LockobjectButtons)
                {
                    // Emptied first so the build starts from an empty list.
                    Buttonlar.Clear();
                    // Only Tarayici-kind entries placed with Duzenle become buttons. They are
                    // taken in ButonSira order, which with InsertType Right is also their
                    // left-to-right order.
                    foreach (var getAllint in GenelStaticler.InterfaceListeAdi.Where(s => s.Value.ButonTip == ButonTip.Tarayici && s.Value.ButonYerlesim == ButonYerlesim.Duzenle && s.Value is InterfaceBilgileri).OrderBy(s => s.Value.ButonSira))
                    {
                        InterfaceBilgileri getAllintValue = (InterfaceBilgileri)getAllint.Value;
                        // Matching is by the interface's simple Name, not by Type identity, so an
                        // interface with the same name from another namespace also counts.
                        if (tinterfaces.Where(s => s.Name == getAllint.Key.Name).FirstOrDefault() == null)
                        {
                            continue;
                        }
                        // CikmayacakMetodlar lets a form suppress entries its model would
                        // otherwise show.
                        if (TForm.CikmayacakMetodlar.Contains(getAllint.Key)) continue;
                        sbtn = new VelrevexSimpleButton();
                        sbtn.InterfaceId = getAllint.Value.Id;
                        sbtn.TabloId = baseModel.TablId();

                        Buttonlar.Add(sbtn);

                        // Must run before the label is chosen below, since it decides between
                        // ButonAdi and AlternateButtonAdi.
                        alternatemi(getAllint.Key, getAllint.Value, TForm, sbtn);
                        if (getAllintValue.ButonAction != null)
                        {
                            sbtn.Click += async delegate (object sender, EventArgs e)
                            {
                                // Waits for the form's pending task first, so the action runs only
                                // after that task has finished.
                                if(TForm.BekleyenBilgiTaskiVar())
                                {
                                    await TForm.BekleyenBilgiTaskiniBekle();
                                }

                                VelrevexSimpleButton btn = (VelrevexSimpleButton)sender;
                                // Reads the ids from the sender rather than the closure; when
                                // ProgramSifreIslem returns false the click ends without running
                                // the action.
                                bool ProgramSifreliIslem = BaseTanimForm.ProgramSifreIslem(btn.InterfaceId, btn.TabloId);
                                if (!ProgramSifreliIslem) return;
                                getAllintValue.ButonAction(TForm)(sender, e);
                            };
                        }

                        if (getAllintValue.ButonActionIzin != null)
                        {
                            // Stored on the button so butoonlariupdateet can re-run the check on
                            // each refresh.
                            sbtn.ButonActionIzin = getAllintValue.ButonActionIzin;
                        }

                        if (sbtn.AlternateIslem)
                        {
                            sbtn.Text = getAllint.Value.AlternateButtonAdi;
                            // A shortcut with integer value 0 adds no suffix. For ButonAdi
                            // "Kaydet" and a shortcut whose text is "F2", the caption becomes
                            // "Kaydet<b>-F2</b>", drawn with a bold suffix because AllowHtmlDraw
                            // is set below.
                            if ((int)getAllint.Value.ButonKisaYol != 0)
                            {
                                sbtn.Text = getAllint.Value.AlternateButtonAdi + "<b>-" + getAllint.Value.ButonKisaYol.ToString() + "</b>";
                            }
                        }
                        else
                        {
                            sbtn.Text = getAllint.Value.ButonAdi;
                            if ((int)getAllint.Value.ButonKisaYol != 0)
                            {
                                sbtn.Text = getAllint.Value.ButonAdi + "<b>-" + getAllint.Value.ButonKisaYol.ToString() + "</b>";
                            }
                        }

                        // The tooltip gets the shortcut's text even when the shortcut is 0 and no
                        // suffix was added.
                        sbtn.ToolTip = getAllint.Value.ButonKisaYol.ToString();
                        sbtn.AutoWidthInLayoutControl = true;
                        sbtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                        // Size 7 in the family of the button's current font.
                        sbtn.Font = new Font(sbtn.Font.FontFamily, 7);
                        sbtn.ImageOptions.Image = getResourcesImage(getAllint.Value.ButonResim);
                        sbtn.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;

                        litem = new LayoutControlItem();
                        if (ilkmi) litem = lc.Root.AddItem();
                        else litem = lc.Root.AddItem(baselitem, InsertType);
                        baselitem = litem;
                        ilkmi = false;
                        litem.Control = sbtn;
                        // The back-reference lets butoonlariupdateet hide or show the whole slot
                        // rather than just the button.
                        sbtn.layoutitem = litem;
                        litem.Name = getAllint.Value.ButonAdi + "_" + Guid.NewGuid().ToString();
                        litem.TextVisible = false;
                        litem.SizeConstraintsType = SizeConstraintsType.Custom;
                        litem.ControlMinSize = new System.Drawing.Size(80, 30);
                        // Remembered so hatavar can switch it later; an error state already set is
                        // applied right away.
                        if (getAllint.Key == typeof(IEdit))
                        {
                            Kaydetitem = litem;
                            if (hatavar)
                            {
                                Kaydetitem.Enabled = false;
                            }
                        }
                        (sbtn).Padding = new Padding(5, 0, 0, 0);
                        (sbtn).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        (sbtn).Appearance.Options.UseTextOptions = true;

                    }

                    // Becomes 1 once any dropdown entry applies, which decides whether the
                    // dropdown is placed at all.
                    int Visibilitydrp = 0;
                    drpbtn.Location = new System.Drawing.Point(80, 10);
                    drpbtn.Name = "btn1";
                    drpbtn.Size = new System.Drawing.Size(80, 30);
                    drpbtn.TabIndex = 0;
                    drpbtn.Text = "İşlemler";
                    drpbtn.Tag = "0";
                    drpbtn.ImageOptions.Image = getResourcesImage("star_16x16");
                    // Dropdown entries are the Iptal-kind ones; unlike the button loop, placement
                    // is not filtered here.
                    foreach (var getAllint in GenelStaticler.InterfaceListeAdi.Where(s => s.Value.ButonTip == ButonTip.Iptal && (s.Value is InterfaceBilgileri)).OrderBy(s => s.Value.ButonSira))
                    {
                        InterfaceBilgileri getAllintValue = (InterfaceBilgileri)getAllint.Value;
                        if (tinterfaces.Where(s => s.Name == getAllint.Key.Name).FirstOrDefault() == null)
                        {
                            continue;
                        }
                        if (TForm.CikmayacakMetodlar.Contains(getAllint.Key)) continue;
                        Visibilitydrp = 1;
                        VelrevexDXMenuItem itm = new VelrevexDXMenuItem(" " + getAllint.Value.ButonAdi);
                        itm.InterfaceId = getAllint.Value.Id;
                        itm.TabloId = baseModel.TablId();
                        menu.Items.Add(itm);
                        Buttonlar.Add(itm);
                        // menu.Items[menu.Items.Count - 1] is the item just added, itm.
                        menu.Items[menu.Items.Count - 1].ImageOptions.Image = getResourcesImage(getAllint.Value.ButonResim);
                        menu.Items[menu.Items.Count - 1].Tag = "0";
                        // Keeping the form on the item lets Menu_BeforePopup run the check without
                        // any other form reference.
                        itm.TForm = TForm;
                        if (getAllintValue.ButonAction != null)
                        {
                            menu.Items[menu.Items.Count - 1].Click += delegate (object sender, EventArgs e)
                            {
                                // Menu item clicks skip the pending-task wait and the
                                // ProgramSifreIslem check that button clicks go through.
                                getAllintValue.ButonAction(TForm)(sender, e);
                            };
                        }
                        if (getAllintValue.ButonActionIzin != null)
                        {
                            itm.ButonActionIzin = getAllintValue.ButonActionIzin;
                        }
                    }
                    if (Visibilitydrp == 1)
                    {
                        drpbtn.DropDownControl = menu;
                        // Subscribed only inside this one-time build, so the handler is attached
                        // once per instance.
                        menu.BeforePopup += Menu_BeforePopup;
                        litem = new LayoutControlItem();
                        if (ilkmi) litem = lc.Root.AddItem();
                        else litem = lc.Root.AddItem(baselitem, InsertType.Right);
                        baselitem = litem;
                        ilkmi = false;
                        litem.Control = drpbtn;
                        litem.Name = "OzelIslemler_" + Guid.NewGuid().ToString();
                        litem.TextVisible = false;
                        litem.SizeConstraintsType = SizeConstraintsType.Custom;
                        litem.ControlMinSize = new System.Drawing.Size(80, 30);
                        (drpbtn).Padding = new Padding(5, 0, 0, 0);
                        (drpbtn).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        (drpbtn).Appearance.Options.UseTextOptions = true;
                    }

                }

                // Marked as built only after the loops, then refreshed at once so permissions
                // apply straight away.
                btnolustu = true;
                butoonlariupdateet(baseModel, TForm);

            }
        }


        /// <summary>
        /// Permissions are evaluated again each time the menu opens, so an item shown at build time
        /// can still be hidden later. Every item in this menu must be a VelrevexDXMenuItem, or the
        /// cast in the loop throws.
        /// </summary>
        private void Menu_BeforePopup(object sender, EventArgs e)
        {
            // The sender is the popup this handler is attached to, which is menu.
            DevExpress.Utils.Menu.DXPopupMenu drpPopup = (DevExpress.Utils.Menu.DXPopupMenu)sender;
            foreach (VelrevexDXMenuItem item in drpPopup.Items)
            {
                // Items without a check or a form keep their current Enabled value.
                if (item.ButonActionIzin != null && item.TForm != null)
                    item.Enabled = item.ButonActionIzin(item.TForm)();

                // Visible follows Enabled, so a disabled item is hidden rather than shown greyed
                // out.
                item.Visible = item.Enabled;
            }
        }

        /// <summary>
        /// Null until layoutekle has run.
        /// </summary>
        public LayoutControl GetLayoutControl { get { return lc; } }

        /// <summary>
        /// Replaces all child controls with a new, border-free LayoutControl that fills this
        /// control and has a fresh root group, so earlier buttons disappear from view. It must run
        /// before any item is added, since every add goes through lc.Root.
        /// </summary>
        public void layoutekle()
        {
            Controls.Clear();
            lc = new LayoutControl();
            lc.Root.GroupBordersVisible = false;
            lc.Dock = DockStyle.Fill;
            lc.Margin = new System.Windows.Forms.Padding(0);

            lcg = new LayoutControlGroup();
            lcg.GroupBordersVisible = false;

            // Assigning the new group as root replaces the default root group that lc was created
            // with.
            lc.Root = lcg;

            this.Controls.Add(lc);

        }

    }
}
