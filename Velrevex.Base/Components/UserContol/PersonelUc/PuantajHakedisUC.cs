/*
 * Builds at run time a DevExpress layout of numeric editors for one Puantaj (secPuantaj) and binds
 * them to a list of PuantajHakedis rows. The first assignment of PuantajHakedis runs Action.
 * Action has DefaultYukle lay out four groups from the company's Hakedis definitions, binds each
 * editor to its row or, for subtotals, to a secPuantaj property, and then has KesintileriGuncelle
 * fill deductions from secPuantaj.EkKesintiler. Leaving an editable field makes Text1_Leave find
 * or create its row, store the typed value and refresh the subtotals. secPuantaj must be set
 * before PuantajHakedis.
 */
using Velrevex.Data.Model.Personel;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol.PersonelUc {
    /// <summary>
    /// Every handler, Action and KesintileriGuncelle work out what an editor stands for from the
    /// HakSecenek stored in its Tag, not from its position in the layout.
    /// </summary>
    public class PuantajHakedisUC : UserControl {
        /// <summary>
        /// Stored as object, but the setter, Action and Text1_Leave all cast it to
        /// List&lt;PuantajHakedis&gt;, so only such a list can be assigned. Text1_Leave appends
        /// newly created rows to it.
        /// </summary>
        private object _PuantajHakedis;
        /// <summary>
        /// DefaultYukle reads its PersonelSirket.PSirketId to pick the definitions. It is also the
        /// binding source for subtotal editors and the parent of new rows, so it must be assigned
        /// before PuantajHakedis.
        /// </summary>
        public Puantaj secPuantaj;
        /// <summary>
        /// Item that the next editor is inserted to the right of. DefaultYukle and BaslikAt both
        /// overwrite it, so it only has meaning between consecutive calls.
        /// </summary>
        LayoutControlItem baselitem;
        LayoutControl lc;
        LayoutControlGroup lcg;
        /// <summary>
        /// Last item made by LayoutAt or BaslikAt; LayoutAt returns it.
        /// </summary>
        LayoutControlItem litem;
        LayoutControlGroup lygroupPuantaj;
        LayoutControlGroup lygroupFazla;
        LayoutControlGroup lygroupIlave;
        LayoutControlGroup lygroupKesintiler;
        /// <summary>
        /// The Cal pair is assigned twice in DefaultYukle, so once it has run they refer to the Top
        /// Ssk row.
        /// </summary>
        LayoutControlItem altTopCalGun;
        LayoutControlItem altTopCalSaat;
        LayoutControlItem altTopFazlaGun;
        LayoutControlItem altTopFazlaSaat;
        LayoutControlItem altTopIlaveTutar;
        LayoutControlItem altTopKesintiTutar;

        /// <summary>
        /// Editor last clicked. Text1_Click selects all text only on the first click into a
        /// different editor, so later clicks can place the caret.
        /// </summary>
        TextEditRenvivel secText;
        /// <summary>
        /// True until Action has run once. After that, assigning PuantajHakedis only replaces the
        /// stored list that Text1_Leave searches and appends to; the layout and the earlier
        /// bindings stay as they are.
        /// </summary>
        public bool ilkAction = true;
        private System.ComponentModel.IContainer components = null;

        public PuantajHakedisUC() {
            Init();
        }
        public void Init() {
            InitializeComponent();
            BackColor = System.Drawing.Color.Transparent;
        }
        /// <summary>
        /// Equivalent to DesignMode, or LicenseManager reporting design time, or the host process
        /// being named devenv. In that case Action does not call DefaultYukle.
        /// </summary>
        private bool IsInDesignMode => !(!DesignMode && System.ComponentModel.LicenseManager.UsageMode != System.ComponentModel.LicenseUsageMode.Designtime) || System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv";
        public Object PuantajHakedis {
            get { return _PuantajHakedis; }
            // A null assignment is ignored and keeps the previous list.
            set {
                if (value != null) {
                    _PuantajHakedis = value;
                    Action((List<PuantajHakedis>)_PuantajHakedis);
                }
            }
        }
        /// <summary>
        /// Rebuilds the layout from scratch by clearing Controls and adding a new LayoutControl
        /// with a borderless root group. Each group adds one row per non-deleted definition of one
        /// HakedisTipi, followed by subtotal rows whose HakSecenek has Hakedis null and altToplam
        /// true. Editors start at 0 with no bindings; Action binds them afterwards.
        /// </summary>
        private void DefaultYukle() {
            Controls.Clear();
            lc = new LayoutControl();
            lc.Root.GroupBordersVisible = false;
            lc.Dock = DockStyle.Fill;
            lc.Margin = new Padding(0);
            lcg = new LayoutControlGroup();
            lcg.GroupBordersVisible = false;
            lc.Root = lcg;
            Controls.Add(lc);
            // Throws NullReferenceException when secPuantaj or its PersonelSirket is null.
            int defSirketId = secPuantaj.PersonelSirket.PSirketId;

            /******************************************************************/
            lygroupPuantaj = new LayoutControlGroup();
            lc.Root.AddGroup(lygroupPuantaj);
            lygroupPuantaj.Text = "Puantaj";

            var listeLY = Interface.Data.ReadRam<Hakedis>(s => s.SirketId == defSirketId && s.Silinmis == false && s.HakedisTipi == PerHakedisTipi.Puantaj);

            // A header row is added only when the group has two or more definitions. The numbers
            // are the left spacings that place the captions over the day and hour columns.
            if (listeLY.Count() > 1)
                BaslikAt(lygroupPuantaj, new string[] { "Gün", "Saat" }, new int[] { 55, 15 });

            foreach (var item in listeLY) {
                // Each row is a labelled day editor followed by an unlabelled hour editor (text
                // size 0) inserted to its right; passing null as the base item starts a new row.
                // Here the hour editor is read-only and untabbable, while in the Fazla Mesai group
                // it stays editable.
                baselitem = LayoutAt(lygroupPuantaj, 40, 40, item.Adi, new HakSecenek { bindField = "Gun", HakEnumTip = HakEnum.Gun, Hakedis = item }, false, false, null, false, false);
                baselitem = LayoutAt(lygroupPuantaj, 0, 40, "", new HakSecenek { bindField = "Saat", HakEnumTip = HakEnum.Saat, Hakedis = item }, true, true, baselitem, false, false);
            }
            // Subtotal rows are read-only and untabbable. Action binds them to the secPuantaj
            // property named in bindField.
            altTopCalGun = LayoutAt(lygroupPuantaj, 40, 40, "Top Shift", new HakSecenek { bindField = "CalTopGun", altToplam = true, HakEnumTip = HakEnum.Gun, Hakedis = null, HakedisTipi = PerHakedisTipi.Puantaj }, true, true, null, true, false);
            altTopCalSaat = LayoutAt(lygroupPuantaj, 0, 40, "", new HakSecenek { bindField = "CalTopSaat", altToplam = true, HakEnumTip = HakEnum.Saat, Hakedis = null, HakedisTipi = PerHakedisTipi.Puantaj }, true, true, altTopCalGun, true, false);
            altTopCalGun = LayoutAt(lygroupPuantaj, 40, 40, "Top Ssk", new HakSecenek { bindField = "TopSskGunEkran", altToplam = true, HakEnumTip = HakEnum.Gun, Hakedis = null, HakedisTipi = PerHakedisTipi.Puantaj }, true, true, null, true, false);
            // bindField is empty, so Action leaves this hour editor unbound and it keeps showing
            // 0.
            altTopCalSaat = LayoutAt(lygroupPuantaj, 0, 40, "", new HakSecenek { bindField = "", altToplam = true, HakEnumTip = HakEnum.Saat, Hakedis = null, HakedisTipi = PerHakedisTipi.Puantaj }, true, true, altTopCalGun, true, false);
            /******************************************************************/
            lygroupFazla = new LayoutControlGroup();
            // InsertType.Right lines the groups up left to right in creation order.
            lc.Root.AddGroup(lygroupFazla, lygroupPuantaj, DevExpress.XtraLayout.Utils.InsertType.Right);
            lygroupFazla.Text = "Fazla Mesai";
            var listeFM = Interface.Data.ReadRam<Hakedis>(s => s.SirketId == defSirketId && s.Silinmis == false && s.HakedisTipi == PerHakedisTipi.FazlaMesai);

            if (listeFM.Count() > 1)
                BaslikAt(lygroupFazla, new string[] { "Gün", "Saat" }, new int[] { 55, 15 });

            foreach (var item in listeFM) {
                baselitem = LayoutAt(lygroupFazla, 40, 40, item.Adi, new HakSecenek { bindField = "Gun", HakEnumTip = HakEnum.Gun, Hakedis = item }, false, false, null, false, false);
                baselitem = LayoutAt(lygroupFazla, 0, 40, "", new HakSecenek { bindField = "Saat", HakEnumTip = HakEnum.Saat, Hakedis = item }, false, false, baselitem, false, false);
            }
            altTopFazlaGun = LayoutAt(lygroupFazla, 40, 40, "Toplam", new HakSecenek { bindField = "FazlaTopGun", altToplam = true, HakEnumTip = HakEnum.Gun, Hakedis = null, HakedisTipi = PerHakedisTipi.FazlaMesai }, true, true, null, true, false);
            altTopFazlaSaat = LayoutAt(lygroupFazla, 0, 40, "", new HakSecenek { bindField = "FazlaTopSaat", altToplam = true, HakEnumTip = HakEnum.Saat, Hakedis = null, HakedisTipi = PerHakedisTipi.FazlaMesai }, true, true, altTopFazlaGun, true, false);
            /******************************************************************/
            lygroupIlave = new LayoutControlGroup();
            lc.Root.AddGroup(lygroupIlave, lygroupFazla, DevExpress.XtraLayout.Utils.InsertType.Right);
            lygroupIlave.Text = "İlave Kazanç";
            var listeIK = Interface.Data.ReadRam<Hakedis>(s => s.SirketId == defSirketId && s.Silinmis == false && s.HakedisTipi == PerHakedisTipi.IlaveKazanc);

            if (listeIK.Count() > 1)
                BaslikAt(lygroupIlave, new string[] { "Tutar", "Tip" }, new int[] { 70, 70 });

            foreach (var item in listeIK) {
                // The amount editor is editable and wider (60 label, 80 box). The Tip editor
                // beside it is read-only and shows the definition's UcretTipi as text instead of a
                // number.
                baselitem = LayoutAt(lygroupIlave, 60, 80, item.Adi, new HakSecenek { bindField = "Ucret", HakEnumTip = HakEnum.Ucret, Hakedis = item }, false, false, null, false, false);
                baselitem = LayoutAt(lygroupIlave, 0, 40, "", new HakSecenek { HakEnumTip = HakEnum.Tip, Hakedis = item }, true, true, baselitem, false, false);
            }
            altTopIlaveTutar = LayoutAt(lygroupIlave, 60, 80, "Toplam", new HakSecenek { bindField = "IlaveTopTutarEkran", altToplam = true, HakEnumTip = HakEnum.Ucret, Hakedis = null, HakedisTipi = PerHakedisTipi.IlaveKazanc }, true, true, null, true, false);
            // Hidden Tip placeholder on the total row; gizle sets its visibility to Never.
            baselitem = LayoutAt(lygroupIlave, 0, 40, "", new HakSecenek { altToplam = true, HakEnumTip = HakEnum.Tip, Hakedis = null, HakedisTipi = PerHakedisTipi.IlaveKazanc }, true, true, altTopIlaveTutar, true, true);

            /******************************************************************/
            lygroupKesintiler = new LayoutControlGroup();
            lc.Root.AddGroup(lygroupKesintiler, lygroupIlave, DevExpress.XtraLayout.Utils.InsertType.Right);
            lygroupKesintiler.Text = "Kesintiler";
            var listeKS = Interface.Data.ReadRam<Hakedis>(s => s.SirketId == defSirketId && s.Silinmis == false && s.HakedisTipi == PerHakedisTipi.Kesinti);

            if (listeKS.Count() > 1)
                BaslikAt(lygroupKesintiler, new string[] { "Tutar" }, new int[] { 70, 15 });

            foreach (var item in listeKS) {
                // Deduction fields are read-only. Their values come from secPuantaj.EkKesintiler
                // through KesintileriGuncelle, which finds them by HakedisTipi Kesinti. The total
                // carries the same type but is skipped there, keeping its binding.
                baselitem = LayoutAt(lygroupKesintiler, 60, 80, item.Adi, new HakSecenek { bindField = "Ucret", HakEnumTip = HakEnum.Ucret, Hakedis = item, HakedisTipi = PerHakedisTipi.Kesinti }, true, true, null, false, false);
            }
            altTopKesintiTutar = LayoutAt(lygroupKesintiler, 60, 80, "Toplam", new HakSecenek { bindField = "KesintiTopTutar", altToplam = true, HakEnumTip = HakEnum.Ucret, Hakedis = null, HakedisTipi = PerHakedisTipi.Kesinti }, true, true, null, true, false);
            /******************************************************************/

            var ei = new DevExpress.XtraLayout.EmptySpaceItem();
            // One empty space item fills the room to the right of the deduction group, and a
            // second one is added to the root.
            lc.Root.AddItem(ei, lygroupKesintiler, DevExpress.XtraLayout.Utils.InsertType.Right);
            ei = new DevExpress.XtraLayout.EmptySpaceItem();
            lc.AddItem(ei);

            // This first limit is replaced straight away. The final maximum is the four group
            // widths side by side and the Puantaj group's height; for example, widths 200, 180,
            // 240 and 160 give 780.
            MaximumSize = new System.Drawing.Size(844, 408);
            int w = lygroupPuantaj.Width + lygroupFazla.Width + lygroupIlave.Width + lygroupKesintiler.Width;
            int h = lygroupPuantaj.Height;
            MaximumSize = new System.Drawing.Size(w, h);
            lc.AutoScroll = false;
        }
        /// <summary>
        /// Creates one editor and its layout item in _lygroup. _noTab removes it from the tab
        /// order. pasif makes it read-only and leaves out the Leave and Click handlers, so its
        /// value is never written back. A null _baselitem appends the item, a non-null one places
        /// it to the right of that item, and gizle hides it.
        /// </summary>
        public LayoutControlItem LayoutAt(LayoutControlGroup _lygroup, int _textSize, int _controlMaxSize, string _Name, HakSecenek _hakSecenek, bool _noTab, bool pasif, LayoutControlItem _baselitem, bool altToplam, bool gizle) {
            TextEditRenvivel Text1 = new TextEditRenvivel();
            Text1.Name = _Name;
            Text1.TabStop = !_noTab;
            Text1.Tag = _hakSecenek;
            Text1.Spin += Text1_Spin;

            // Tip editors show UcretTipi as plain text. When Hakedis is null, as on the hidden
            // total, the text is null.
            if (_hakSecenek.HakEnumTip == HakEnum.Tip)
                Text1.Text = _hakSecenek.Hakedis?.UcretTipi.ToString();
            if (_hakSecenek.HakEnumTip != HakEnum.Tip) {
                // The numeric mask also drives the display, so 1234.5 shows as 1,234.50 with the
                // current culture's separators. RightToLeft right-aligns the text, which starts at
                // 0.
                Text1.Properties.Mask.MaskType = MaskType.Numeric;
                Text1.Properties.Mask.EditMask = "###,###,##0.00";
                Text1.Properties.Mask.UseMaskAsDisplayFormat = true;
                Text1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                Text1.Text = "0";
            }
            if (pasif) {
                Text1.ReadOnly = true;
            }
            if (!pasif) {
                Text1.Leave += Text1_Leave;
                Text1.Click += Text1_Click;
            }
            if (_baselitem == null)
                litem = _lygroup.AddItem();
            else
                litem = _lygroup.AddItem(_baselitem, DevExpress.XtraLayout.Utils.InsertType.Right);
            litem.Control = Text1;
            litem.Name = _Name;
            litem.TextVisible = true;
            litem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            // Label width is _textSize, and the editor box is fixed at _controlMaxSize by 20
            // pixels because the min and max sizes are equal.
            litem.TextSize = new System.Drawing.Size(_textSize, 20);
            litem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(_controlMaxSize, 20);
            litem.ControlMinSize = new System.Drawing.Size(_controlMaxSize, 20);
            litem.Size = new System.Drawing.Size(_controlMaxSize, 20);
            if (gizle) litem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            return litem;
        }

        private void Text1_Spin(object sender, SpinEventArgs e) {
            // Marks spin requests as handled, so the value changes only by typing.
            e.Handled = true;
        }
        /// <summary>
        /// Writes the editor's text into its PuantajHakedis row. Subtotal editors (Hakedis null)
        /// and editors without a HakSecenek are skipped. If no row exists yet for the definition, a
        /// new one is created with the Puantaj and Hakedis id and added to the list, so leaving an
        /// unbound field, even at 0, adds a row.
        /// </summary>
        private void Text1_Leave(object sender, EventArgs e) {
            TextEditRenvivel textedit = sender as TextEditRenvivel;
            if (textedit == null)
                return;
            var getHakSec = textedit.Tag as HakSecenek;
            if (getHakSec == null)
                return;
            if (_PuantajHakedis == null)
                return;
            if (getHakSec.Hakedis == null)
                return;

            var BindHakedis = ((List<PuantajHakedis>)_PuantajHakedis).Where(s => s.HakedisId == getHakSec.Hakedis.Id).FirstOrDefault();
            if (BindHakedis == null) {
                textedit.DataBindings.Clear();
                PuantajHakedis hak = new PuantajHakedis();
                hak.HakedisId = getHakSec.Hakedis.Id;
                hak.Puantaj = secPuantaj;
                hak.HakedisId = getHakSec.Hakedis.Id;
                hak.SetHataAlici(hak.Puantaj, null);
                // The text is read and saved before the binding is added, because adding a binding
                // pushes the row's current value into the editor and would overwrite what was
                // typed. Blank text counts as 0.
                decimal parsedValue = string.IsNullOrWhiteSpace(textedit.Text) ? 0 : Convert.ToDecimal(textedit.Text);
                string tx = textedit.Text;
                ((List<PuantajHakedis>)_PuantajHakedis).Add(hak);

                // Brut wage amounts are bound to BrutUcret for display, while the typed value is
                // stored in Ucret below. Other editors bind to the property named after HakEnumTip
                // (Gun, Saat or Ucret).
                if (getHakSec.Hakedis.UcretTipi == PerUcretTipi.Brut && (getHakSec.HakEnumTip == HakEnum.Ucret))
                    textedit.DataBindings.Add("Text", hak, "BrutUcret");
                else
                    textedit.DataBindings.Add("Text", hak, getHakSec.HakEnumTip.ToString());

                // No Tip case is needed, because Tip editors are read-only and never get this
                // handler.
                switch (getHakSec.HakEnumTip) {
                    case HakEnum.Gun:
                        hak.Gun = parsedValue;
                        break;
                    case HakEnum.Saat:
                        hak.Saat = parsedValue;
                        break;
                    case HakEnum.Ucret:
                        hak.Ucret = parsedValue;
                        break;
                }
                // Puts the typed text back after the property assignment, in case the row's change
                // notice rewrote the editor.
                textedit.Text = tx;

            } else {
                // Same steps for an existing row: drop the old binding, keep the typed text,
                // rebind to that row and store the value.
                textedit.DataBindings.Clear();
                decimal parsedValue = string.IsNullOrWhiteSpace(textedit.Text) ? 0 : Convert.ToDecimal(textedit.Text);
                string tx = textedit.Text;

                if (getHakSec.Hakedis.UcretTipi == PerUcretTipi.Brut && (getHakSec.HakEnumTip == HakEnum.Ucret))
                    textedit.DataBindings.Add("Text", BindHakedis, "BrutUcret");
                else
                    textedit.DataBindings.Add("Text", BindHakedis, getHakSec.HakEnumTip.ToString());

                switch (getHakSec.HakEnumTip) {
                    case HakEnum.Gun:
                        BindHakedis.Gun = parsedValue;
                        break;
                    case HakEnum.Saat:
                        BindHakedis.Saat = parsedValue;
                        break;
                    case HakEnum.Ucret:
                        BindHakedis.Ucret = parsedValue;
                        break;
                }
                textedit.Text = tx;
            }

            // Reports the case where the editor was left without a binding.
            if (textedit.DataBindings.Count == 0)
                MessageBox.Show("Databind broken!");
            // Subtotals refresh before the edited field is recoloured.
            altToplamTetikle();
            renkAyarla(textedit);
        }

        /// <summary>
        /// Colours editable record fields by value. Zero or unparsable text (TryParse leaves 0)
        /// gives white; a non-zero value gives light yellow for Puantaj and light sky blue for
        /// Fazla Mesai definitions, and other types keep their colours. Subtotals and read-only
        /// fields, such as deduction amounts, are left unchanged. ForeColor is not restored when a
        /// field goes back to white.
        /// </summary>
        public void renkAyarla(TextEditRenvivel getText) {
            var getHakSec = getText.Tag as HakSecenek;

            if (getHakSec == null || getHakSec.Hakedis == null)
                return;
            if (getText.ReadOnly)
                return;

            decimal parsedValue;
            decimal.TryParse(getText.Text, out parsedValue);
            if (parsedValue == 0)
                getText.BackColor = System.Drawing.Color.White;
            else {
                switch (getHakSec.Hakedis.HakedisTipi) {
                    case PerHakedisTipi.Puantaj:
                        getText.BackColor = System.Drawing.Color.LightYellow;
                        getText.ForeColor = System.Drawing.Color.Black;
                        break;
                    case PerHakedisTipi.FazlaMesai:
                        getText.BackColor = System.Drawing.Color.LightSkyBlue;
                        getText.ForeColor = System.Drawing.Color.Black;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Raises change notices for these six secPuantaj properties so that editors bound to them
        /// re-read their values. Subtotals bound to other names, such as TopSskGunEkran or
        /// IlaveTopTutarEkran, are not refreshed by this call.
        /// </summary>
        public void altToplamTetikle() {
            secPuantaj.OnPropertyChanged("CalTopGun");
            secPuantaj.OnPropertyChanged("CalTopSaat");
            secPuantaj.OnPropertyChanged("FazlaTopGun");
            secPuantaj.OnPropertyChanged("FazlaTopSaat");
            secPuantaj.OnPropertyChanged("IlaveTopTutarNet");
            secPuantaj.OnPropertyChanged("KesintiTopTutar");
        }

        private void Text1_Click(object sender, EventArgs e) {
            TextEditRenvivel edit = sender as TextEditRenvivel;
            if (secText != edit) {
                secText = edit;
                // BeginInvoke defers the selection until the click has been processed, so the
                // caret placement from the click does not undo it.
                this.BeginInvoke((Action)(() => edit.SelectAll()));
            }
        }
        /// <summary>
        /// Adds one or two caption items to a group. Basliklar and SolBosluk are read by the same
        /// index, so SolBosluk needs an entry for each caption used. The first caption becomes
        /// baselitem so the second one sits to its right, and a single caption returns early.
        /// </summary>
        public void BaslikAt(LayoutControlGroup _lygroup, string[] Basliklar, int[] SolBosluk) {
            VelrevexLabel Text1 = new VelrevexLabel();

            litem = _lygroup.AddItem();
            litem.Control = Text1;
            litem.Name = Basliklar[0];
            litem.TextVisible = true;
            litem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            litem.TextSize = new System.Drawing.Size(40, 20);
            litem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(40, 20);
            litem.Spacing = new DevExpress.XtraLayout.Utils.Padding(SolBosluk[0], 0, 0, 0);
            baselitem = litem;

            if (Basliklar.Count() == 1) return;

            VelrevexLabel Text2 = new VelrevexLabel();

            litem = _lygroup.AddItem(baselitem, DevExpress.XtraLayout.Utils.InsertType.Right);
            litem.Control = Text2;
            litem.Name = Basliklar[1];
            litem.TextVisible = true;
            litem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            litem.TextSize = new System.Drawing.Size(40, 20);
            litem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            litem.ControlMaxSize = new System.Drawing.Size(40, 20);
            litem.Spacing = new DevExpress.XtraLayout.Utils.Padding(SolBosluk[1], 0, 0, 0);
        }

        /// <summary>
        /// Runs only on the first assignment of PuantajHakedis. After building the layout it walks
        /// the editors of each top-level group: it clears their bindings, skips Tip editors, binds
        /// record editors to the row with the same HakedisId, and binds subtotals to secPuantaj
        /// through bindField. A record editor with no row stays unbound at 0 until Text1_Leave
        /// creates the row.
        /// </summary>
        private void Action(List<PuantajHakedis> puantajHakedis) {
            if (!ilkAction) return;

            if(!IsInDesignMode) DefaultYukle();

            // Only group items are searched; the cast skips the empty space items in the root.
            foreach (var layitem in lc.Root.Items) {
                LayoutControlGroup LayGroup = layitem as LayoutControlGroup;
                if (LayGroup == null) continue;

                foreach (LayoutControlItem lygroitem in LayGroup.Items) {
                    TextEditRenvivel textedit = lygroitem.Control as TextEditRenvivel;
                    if (textedit == null) continue;

                    textedit.DataBindings.Clear();

                    var getHakSec = textedit.Tag as HakSecenek;
                    if (getHakSec == null) continue;
                    if (getHakSec.HakEnumTip == HakEnum.Tip) continue;

                    // Subtotals have Hakedis null and don't use this row; they are bound through
                    // bindField instead.
                    var getHak = puantajHakedis.Where(s => s.HakedisId == getHakSec.Hakedis?.Id).FirstOrDefault();

                    if (getHak == null && !getHakSec.altToplam) continue;
                    if (puantajHakedis.Count == 0 && !getHakSec.altToplam) continue;

                    if (getHakSec.altToplam) {
                        if (getHakSec.bindField != "")
                            textedit.DataBindings.Add("Text", secPuantaj, getHakSec.bindField);
                    } else {
                        if (getHakSec.Hakedis.UcretTipi == PerUcretTipi.Brut && (getHakSec.HakEnumTip == HakEnum.Ucret))
                            textedit.DataBindings.Add("Text", getHak, "BrutUcret");
                        else
                            textedit.DataBindings.Add("Text", getHak, getHakSec.HakEnumTip.ToString());
                    }
                    renkAyarla(textedit);
                }
            }
            KesintileriGuncelle();
            ilkAction = false;
        }
        /// <summary>
        /// Shows secPuantaj.EkKesintiler amounts in the non-total editors whose
        /// HakSecenek.HakedisTipi is Kesinti. Each editor is first set to 0 formatted N2 (0.00). If
        /// a matching entry has a non-zero Tutar, the binding is removed and the amount is shown,
        /// e.g. 1500 as 1,500.00. A missing entry or a Tutar of 0 leaves 0.00 and any existing
        /// binding. The layout must already have been built by Action.
        /// </summary>
        public void KesintileriGuncelle() {
            foreach (var layitem in lc.Root.Items) {
                LayoutControlGroup LayGroup = layitem as LayoutControlGroup;
                if (LayGroup == null) continue;

                foreach (LayoutControlItem lygroitem in LayGroup.Items) {
                    double sifirTutar = 0;
                    TextEditRenvivel textedit = lygroitem.Control as TextEditRenvivel;
                    if (textedit == null) continue;

                    var getHakSec = textedit.Tag as HakSecenek;
                    if (getHakSec == null) continue;
                    if (getHakSec.HakedisTipi != PerHakedisTipi.Kesinti || getHakSec.altToplam) continue;
                    textedit.Text = sifirTutar.ToString("N2");

                    var ekKesinti = secPuantaj.EkKesintiler.Where(s => s.HakedisId == getHakSec.Hakedis?.Id).FirstOrDefault();
                    if (ekKesinti == null || ekKesinti.Tutar == 0) continue;
                    textedit.DataBindings.Clear();
                    textedit.Text = ekKesinti.Tutar.ToString("N2");
                    // renkAyarla returns at once here because deduction editors are read-only.
                    renkAyarla(textedit);
                }
            }
        }

        protected override void Dispose(bool disposing) {
            // Disposes the designer container only when one exists.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PuantajHakedisUC";
            this.Size = new System.Drawing.Size(405, 337);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The names Gun, Saat and Ucret are used through ToString as binding property names on
        /// PuantajHakedis, so renaming one would break those bindings. Tip marks the display-only
        /// wage type column.
        /// </summary>
        public enum HakEnum {
            Gun = 1, Saat, Ucret, Tip
        }
        /// <summary>
        /// Per-editor descriptor stored in Tag. Record editors carry their Hakedis definition;
        /// subtotal editors have Hakedis null, altToplam true and the secPuantaj property name in
        /// bindField. HakedisTipi is set only on subtotals and deduction rows, which
        /// KesintileriGuncelle filters on. bindField is not read for record editors.
        /// </summary>
        public class HakSecenek {
            public HakEnum HakEnumTip { get; set; }
            public Hakedis Hakedis { get; set; }
            public bool altToplam { get; set; }
            public PerHakedisTipi? HakedisTipi { get; set; }
            public string bindField { get; set; }
        }
    }
}
