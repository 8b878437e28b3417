/*
 * Shows a floating panel of customers whose names resemble the one being entered. Craate reuses or
 * creates one control per key in a list shared with the caller, copies the typed and real customer
 * from an MTekMusteri key, then DataSourceAt runs a fuzzy name query and fills a list box. All
 * controls share the caller's list and parent panel, and Sira gives each visible control a
 * vertical slot that Goster and Kapat keep packed when one closes. Double-clicking a match links
 * it after a confirmation, and a right-click menu opens merge or detail forms. A text editor
 * subclass that opens an on-screen keyboard on double-click follows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraBars;
using System.Threading.Tasks;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data;
using Velrevex.Interface;
using Velrevex.DesktopUtil;
using System.Drawing;

namespace Velrevex.Base.Components
{
    public class ProfilMergeUserControl : DevExpress.XtraEditors.XtraUserControl
    {

        Control panelmus = null;
        /// <summary>
        /// Slot index within the shared list; -1 marks a hidden control, which Goster(true) then
        /// appends after the highest slot.
        /// </summary>
        int Sira = 0;
        bool Kullanimda = true;
        /// <summary>
        /// Replaced by the caller's list in the private constructor, so every control built for one
        /// panel sees the same siblings.
        /// </summary>
        List<ProfilMergeUserControl> Liste = new List<ProfilMergeUserControl>();
        /// <summary>
        /// Slot size: the control is sized en-20 by boy-15 (280 by 135), and slot n sits at y =
        /// n*boy + 25.
        /// </summary>
        int en = 300;
        int boy = 150;
        bool eklenecek = false;
        public Velrevex.Base.Forms.panendeg puandeg;
        public Musteri GercekMusteri = null;
        ContextMenuStrip ct;
        DevExpress.XtraEditors.ListBoxControl listBox1 = new DevExpress.XtraEditors.ListBoxControl();
        System.Windows.Forms.TextBox textBox1 = new TextBox();
        public Musteri Gelenmus;
        public Musteri EskiMus;
        /// <summary>
        /// Holds only rows that passed the filters in DataSourceAt, in the same order as listBox1's
        /// items. ListBox1_DoubleClick relies on this when it indexes it by the selected index.
        /// </summary>
        List<Muskısa> liste;
        /// <summary>
        /// Key the control is looked up by in Craate; `==` on object compares references, so only
        /// the same key instance reuses a control.
        /// </summary>
        public object unique;

        /// <summary>
        /// Attaches the static popup menu to a new bar manager. The three items point at images 0,
        /// 1 and 2 in the order they were added to the collection.
        /// </summary>
        public static DevExpress.XtraBars.BarManager CreateBarManager()
        {
            var fBarManager = new DevExpress.XtraBars.BarManager();
            fBarManager.ForceInitialize();
            menu.Manager = fBarManager;
            var imageCollection = new DevExpress.Utils.ImageCollection();

            imageCollection.Images.Add(Properties.Resources.Chart_16x16);
            imageCollection.Images.Add(Properties.Resources.GroupRows_16x16);
            imageCollection.Images.Add(Properties.Resources.BODepartment_16x16);
            fBarManager.Images = imageCollection;
            var barItem1 = new DevExpress.XtraBars.BarButtonItem(fBarManager, "Profil Detay", 0);

            var barItem2 = new DevExpress.XtraBars.BarButtonItem(fBarManager, "Profil Merge", 1);
            var barItem3 = new DevExpress.XtraBars.BarButtonItem(fBarManager, "Refresh", 2);

            menu.AddItems(new[] { barItem1, barItem2, barItem3 });
            // Draws a group separator above the Refresh item.
            barItem3.Links[0].BeginGroup = true;

            fBarManager.ItemClick += BarManager1_ItemClick;

            return fBarManager;
        }
        public static PopupMenu menu = new PopupMenu();
        public static BarManager barManager1 = new BarManager();

        private static void BarManager1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        public ProfilMergeUserControl()
        {
        }
        /// <summary>
        /// Hiding through Goster(false) also detaches the control from the panel and drops it from
        /// the shared list.
        /// </summary>
        public void Kapat()
        {
            Kullanimda = false;
            Goster(false);
        }

        private void PointBul()
        {
            int j = Sira;
            int y = j;
            // X is fixed at 3 and y follows the slot; for example, Sira 1 gives y = 1*150 + 25 =
            // 175.
            Location = new System.Drawing.Point(3, y * boy + 25);
        }

        private ProfilMergeUserControl(Control panelmus, List<ProfilMergeUserControl> Liste, object uniq)
        {

            

            this.Liste = Liste;
            unique = uniq;
            // Takes one past the highest slot rather than the count, so gaps are not reused; slots
            // {0, 2} give 3.
            Sira = Liste.Count == 0 ? 0 : Liste.Select(s => s.Sira).Max() + 1;
            Name = "listBox1";
            Size = new System.Drawing.Size(en - 20, boy - 15);
            TabStop = false;
            this.panelmus = panelmus;
            eklenecek = true;
            // Removing the handler before adding it keeps exactly one DoubleClick subscription.
            listBox1.DoubleClick -= ListBox1_DoubleClick;
            listBox1.DoubleClick += ListBox1_DoubleClick;
        }
        /// <summary>
        /// The delay with ConfigureAwait(false) moves the rest off the caller's context, which is
        /// why construction is marshalled to panelmus's thread with Invoke. A new control is not
        /// added to the list here; DataSourceAt adds it only when it finds matches.
        /// </summary>
        public static async Task<ProfilMergeUserControl> Craate(Control panelmus, List<ProfilMergeUserControl> Liste, object uniq, Velrevex.Base.Forms.panendeg paneldeg)
        {

            await Task.Delay(1).ConfigureAwait(false);

            ProfilMergeUserControl donus = null;

            donus = Liste.Where(s => s.unique == uniq).FirstOrDefault();

            if (donus == null)
            {
                panelmus.Invoke((MethodInvoker)(() =>
        {
            donus = new ProfilMergeUserControl(panelmus, Liste, uniq);
        }));
            }

            // Only an MTekMusteri key fills Gelenmus and GercekMusteri, and DataSourceAt
            // dereferences both.
            if (uniq is MTekMusteri)
            {
                donus.Gelenmus = ((MTekMusteri)uniq).textmusteri;
                donus.GercekMusteri = ((MTekMusteri)uniq).musteri;
            }
            donus.puandeg = paneldeg;

            await donus.DataSourceAt();

            return donus;

        }

        /// <summary>
        /// With true, acts only on a hidden control (Sira -1): it gets the slot after the current
        /// maximum and becomes visible. With false, every visible control in a later slot moves up
        /// one. For example, closing slot 1 of {0, 1, 2} moves slot 2 to 1 before this control is
        /// detached.
        /// </summary>
        private void Goster(bool islem)
        {
            if (islem)
            {
                if (Sira == -1)
                {

                    int j = Liste.Select(s => s.Sira).ToList().Max();

                    Sira = j + 1;

                    PointBul();

                    Visible = true;
                }
            }
            else
            {
                Visible = false;
                // Captures the slot before it is reset to -1 below.
                int sirx = Sira;
                foreach (var item in Liste.Where(s => s.Visible && s.Sira > sirx))
                {
                    item.Sira = item.Sira - 1;
                    item.PointBul();
                }
                Sira = -1;
                panelmus.Controls.Remove(this);
                Liste.Remove(this);
            }
        }

        /// <summary>
        /// Lays out the text box above the list box and attaches both context menus. The children
        /// are added on the panel's thread. DataSourceAt calls this only while ct is still null, so
        /// the layout happens once.
        /// </summary>
        public async Task ListEkle(int i)
        {
            int x = 0;
            int y = i;
            int en = 265;
            int boy = 150;

            listBox1.Location = new System.Drawing.Point(15, 25);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(250, 120);
            listBox1.MouseDown += ListBox1_MouseDown;

            ct = new ContextMenuStrip();
            ct.Opening += Ct_Opening;
            listBox1.ContextMenuStrip = ct;

            textBox1.Location = new System.Drawing.Point(15, 2);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(250, 20);

            panelmus.Invoke((MethodInvoker)(() =>
           {

               Controls.Add(listBox1);
               Controls.Add(textBox1);

               // Binds the shared static popup menu through the static barManager1.
               barManager1.SetPopupContextMenu(listBox1, menu);

           }));

        }

        private void ListBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click first selects the item under the pointer; over empty space the
                // index is -1 and no menu opens.
                listBox1.SelectedIndex = listBox1.IndexFromPoint(e.Location);
                if (listBox1.SelectedIndex == -1)
                { }
                else
                    ct.Show();
            }
        }

        private void Ct_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is rebuilt on each opening, so entries do not pile up.
            ct.Items.Clear();
            ct.Items.Add("MERGE", null, new EventHandler(Merge_Button_Click));
            ct.Items.Add("DETAY", null, new EventHandler(Detay_Button_Click));
        }

        private void Merge_Button_Click(Object sender, EventArgs e)
        {

            // Null when nothing is selected, and then nothing opens.
            var secili = ((Muskısa)listBox1.SelectedItem)?.id;

            if (secili != null)
            {
                IRenvivelParam par = new Velrevex.Interface.BasitParams();

                // Opens the form registered as "MergeForm" for the selected candidate's id.
                Velrevex.Interface.EnBaseModel.IcFormAc("MergeForm", secili.Value, ref par);
            }

        }
        private void Detay_Button_Click(Object sender, EventArgs e)
        {
            var secili = ((Muskısa)listBox1.SelectedItem)?.id;

            if (secili != null)
            {
                // The detail form is keyed by the Musteri type to the candidate id and shown
                // modally.
                Dictionary<Type, int> sozl = new Dictionary<Type, int>();

                sozl.Add(typeof(Musteri), (int)secili);

                LinkIViewModel lvm = new LinkIViewModel(sozl);

                FrmMusteri fm = new FrmMusteri(lvm);

                fm.ShowDialog();

            }

        }

        public void Ct_ItemClicked()
        {
        }

        /// <summary>
        /// One row of the fuzzy search. ToString supplies the list box text: the names, the birth
        /// date as dd-MM-yyyy, then "Kalis:" and the value with no space before it.
        /// </summary>
        public class Muskısa
        {
            public int id; public string adi; public string soyadi; public int? yas; public DateTime? Dogtar; public int Kalis;

            public override string ToString()
            {
                return adi + " " + soyadi + " " + Dogtar?.ToString("dd-MM-yyyy") + "Kalis:" + Kalis;
            }
        }

        /// <summary>
        /// Queries only when the name or surname differs from the previous call and both are longer
        /// than one character. EskiMus is recorded at the end either way, so repeating the same
        /// name skips the query. With no matches the list box is cleared but the control stays
        /// where it is.
        /// </summary>
        public async Task DataSourceAt()
        {
            if ((Gelenmus.Ad != EskiMus?.Ad || Gelenmus.Soyadi != EskiMus?.Soyadi) && Gelenmus.Ad.Length > 1 && Gelenmus.Soyadi.Length > 1)
            {
                liste = new List<Muskısa>();

                // Doubles single quotes so names like O'Neil stay inside the SQL string literals.
                string ad = Gelenmus.Ad.Replace("'", "''");
                string soyadi = Gelenmus.Soyadi.Replace("'", "''");

                // Rows are read from the first table of the result.
                DataSet dt = Velrevex.Data.Context.baglanti.staticbag.DataSetAlExternalConnect("Select * from FuzzySearchMusteri ('" + ad + "' , '" + soyadi + "', 100, 0.4 )");

                foreach (DataRow item in dt.Tables[0].Rows)
                {
                    int kalis = 0;

                    Muskısa m = new Muskısa();

                    m.id = item.Field<int>("id");

                    // The real customer's own record is left out of the candidates.
                    if (m.id != GercekMusteri.Id)
                    {
                        // A null or non-numeric kalis leaves 0, so such rows are dropped like a
                        // zero.
                        Int32.TryParse(item["kalis"]?.ToString(), out kalis);

                        if (kalis != 0)
                        {
                            m.adi = item.Field<string>("ad");
                            m.soyadi = item.Field<string>("soyadi");
                            m.Dogtar = item.Field<DateTime?>("dogumtarihi");
                            m.Kalis = item.Field<int?>("kalis") ?? default(int);
                            m.yas = item.Field<int?>("yas");
                            liste.Add(m);
                        }
                    }

                }

                panelmus.Invoke((MethodInvoker)(() =>
                {

                    listBox1.Items.Clear();
                    textBox1.Text = Gelenmus.Ad + " " + Gelenmus.Soyadi;

                    if (liste.Count > 0)
                    {
                        if (ct == null)
                            ListEkle(Sira);
                        // The Contains check keeps a refreshed control from being added to the
                        // list or panel twice.
                        if (!Liste.Contains(this))
                        {
                            Liste.Add(this);
                            panelmus.Controls.Add(this);
                        }
                        PointBul();

                        foreach (var satir in liste)
                        {
                            if (satir.id != GercekMusteri.Id)
                                listBox1.Items.Add(satir);
                        }

                        // Goster(true) only re-slots a control hidden earlier (Sira -1).
                        if(!Visible)
                        Goster(true);

                        // The parent panel is shown only when puandeg.icerde is set.
                        if (puandeg.icerde)
                            if (liste.Count > 0)
                                panelmus.Visible = true;
                    }

                }));
            }
            // Updated even when the query was skipped, so the next call compares against this
            // name.
            EskiMus = new Musteri();
            EskiMus.Ad = Gelenmus.Ad;
            EskiMus.Soyadi = Gelenmus.Soyadi;

        }

        private void ListBox1_DoubleClick(object sender, EventArgs e)
        {

            if (listBox1.SelectedIndex < 0)
                return;

            // This works because liste and the list box items share the same order.
            Muskısa seli = liste[listBox1.SelectedIndex];

            if (GercekMusteri.Id != seli.id)
            {
                if (GenelStaticler.UserMessages.SoruSor("Misafir Profili Bağlansın mı?"))
                {
                    if (unique is MTekMusteri)
                    {

                        ((MTekMusteri)unique).OncekiMusAt();
                        ((MTekMusteri)unique).idlibagla(seli, true);

                        ((MTekMusteri)unique).MTekBase_Leave("ATLA", new EventArgs());
                        // Closes this panel once the link has been made.
                        this.Kapat();



                    }

                }
            }


        }

    }
    /// <summary>
    /// Double-clicking opens a keyboard flyout chosen by KeyboardStyle and copies the typed text
    /// into EditValue. It can then invoke EnterEvent. These properties are hidden from designer
    /// serialization.
    /// </summary>
    public class TextEditRenvivelKeyboard : TextEditRenvivel
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KeyboardStyle KeyboardStyle
        {
            get { return _KeyboardStyle; }
            set { _KeyboardStyle = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action EnterEvent { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Forms.BaseAnaForm BaseAnaForm { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PerformEnterKeyOnClosing
        {
            get { return _PerformEnterKeyOnClosing; }
            set { _PerformEnterKeyOnClosing = value; }
        }
        KeyboardStyle _KeyboardStyle;
        bool _PerformEnterKeyOnClosing;

        public TextEditRenvivelKeyboard():base()
        {
            DoubleClick += TextEditRenvivelKeyboard_DoubleClick1;
        }

        public void PerformDoubleClick()
        {
            // The numeric keyboard built here serves Numbers and the default case; AlfaNum builds
            // its own.
            var kv = new UserContol.KeyboardUC();
            System.Windows.Forms.DialogResult result;

            switch (KeyboardStyle)
            {
                case KeyboardStyle.AlfaNum:
                    var ke = new UserContol.KeyboardAlfaNumUC();
                    result = Velrevex.Base.Components.CustomFlyoutDialog.ShowForm(BaseAnaForm, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutAction(), ke, false);
                    this.EditValue = ke.GetText;
                    break;
                case KeyboardStyle.Numbers:
                    result = Velrevex.Base.Components.CustomFlyoutDialog.ShowForm(BaseAnaForm, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutAction(), kv, false);
                    this.EditValue = kv.GetText;
                    break;
                // Opens nothing and leaves the value unchanged.
                case KeyboardStyle.NumbersWithoutTextEdit:
                    break;
                default:
                    result = Velrevex.Base.Components.CustomFlyoutDialog.ShowForm(BaseAnaForm, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutAction(), kv, false);
                    this.EditValue = kv.GetText;
                    break;
            }
            // EnterEvent is invoked without a null check, so it must be set whenever this flag is
            // true.
            if (PerformEnterKeyOnClosing)
            {
                EnterEvent();
            }
        }

        private void TextEditRenvivelKeyboard_DoubleClick1(object sender, EventArgs e)
        {
            PerformDoubleClick();
        }
    }
}
