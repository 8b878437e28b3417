/*
 * Edits one collection of customer contact records (addresses, phones, e-mails or plates) that the
 * host assigns to DataSourceOzel before the control loads. On Load the control reads its Tag as a
 * flag, wires the buttons, binds the grid and labels the editors; the first generic type argument
 * of the collection picks which model every method handles. Double-clicking a row copies it into a
 * private set* field and the editors. Save writes the editors back into that row, or into a new
 * one appended to the collection, and Delete flags or removes it. The set* fields are cleared
 * after each save or delete, so the next save adds a new row.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Linq.Expressions;
using Velrevex.DesktopUtil;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Velrevex.Base.Components.UserContol
{
    public partial class GridCokluGir : UserControl
    {
        #region Değişkenler

        #endregion

        #region Constructor

        public GridCokluGir()
        {
            Init();
        }

        public void Init()
        {
            InitializeComponent();
        }
        #endregion
        #region Eventlar


       
        #endregion
        #region Metodlar

        /// <summary>
        /// Backing field for DataSourceOzel. Save and delete cast it and add or remove items on
        /// this same object, so the host's collection holds the changes.
        /// </summary>
        object _DataSourceOzel;
        bool FormYuklendi;

        public object DataSourceOzel
        {
            get
            {
                return _DataSourceOzel;
            }
            set
            {
                // Null assignments are ignored, so once a collection is set it can be replaced but
                // not cleared.
                if (value != null)
                {
                    _DataSourceOzel = value;
                }
            }
        }

        /// <summary>
        /// Stores the collection in the Tags of the save and delete buttons and the grid view,
        /// where the handlers read it back. Each call attaches the handlers again; in the code here
        /// it runs once, from EkranAyarla during Load.
        /// </summary>
        public void EkranDegiskenAyarla(object _gelenModel)
        {
            btnYeni.Click += BtnYeni_Click;
            btnKaydet.Click += BtnKaydet_Click;
            btnSil.Click += BtnSil_Click;
            btnKaydet.Tag = _gelenModel;
            btnSil.Tag = _gelenModel;
            GridView.DoubleClick += GridView_DoubleClick;
            GridView.CustomDrawCell += GridView_CustomDrawCell;
            GridView.Tag = _gelenModel;
        }
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // Hit info from the mouse location tells whether the double-click landed on a data
            // row; clicks on headers, empty space or group rows leave the editors unchanged.
            GridHitInfo info = GridView.CalcHitInfo((e as MouseEventArgs).Location);
            if (info.InDataRow && !info.InGroupRow)
            {
                // The grid view's Tag holds the collection, so its generic argument chooses the
                // case. The clicked row becomes the current record that a later save overwrites
                // instead of adding a new one.
                switch (modelName(view.Tag))
                {
                    case "MusteriAdres":                //Adres
                        setMusteriAdres = (MusteriAdres)view.GetRow(info.RowHandle);
                        txtGiris1.Text = setMusteriAdres.Adres.AdresText;
                        break;
                    case "MusteriTel":                  //Tel
                        setMusteriTel = (MusteriTel)view.GetRow(info.RowHandle);
                        txtGiris1.Text = setMusteriTel.Tel.Telno;
                        break;
                    case "MusteriEmail":                //Email
                        setMusteriEmail = (MusteriEmail)view.GetRow(info.RowHandle);
                        txtGiris1.Text = setMusteriEmail.Email.EmailText;
                        // Password, mail server and operation types are filled only when the
                        // control was loaded with a true Tag, the mode in which EkranGizle shows
                        // those editors.
                        if (kullanicimi)
                        {
                            txtsifre.Text = setMusteriEmail.Email.Sifre;                 
                            cmbGiris1.EditValue =setMusteriEmail.Email.MailSunucuId;
                                
                          // Mail operation types are read from Email.MailIslemler for this e-mail,
                          // and deleted ones are left out.
                          var result =  setMusteriEmail.Email.MailIslemler.Where(x => !x.Silinmis).ToList();
                            // Joins the non-deleted operation types into one comma-separated
                            // string, e.g. two active types A and B give "A,B", which the checked
                            // combo box takes as its checked items.
                            string[] tipler = new string[result.Count()];
                            for (int i = 0; i < result.Count; i++)
                            {
                                tipler[i] =  result[i].MailIslemTipi.ToString();
                            }
                            string paramstring = string.Join(",", tipler);
                            cbtip.SetEditValue(paramstring);
                        }
                        break;
                    case "MusteriPlaka":                //Plaka
                        setMusteriPlaka = (MusteriPlaka)view.GetRow(info.RowHandle);
                        txtGiris1.Text = setMusteriPlaka.Plaka.Plakano;
                        break;
                }
            }
           
        }

        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
           
        }

        /// <summary>
        /// Returns the name of the first generic type argument, e.g. "MusteriTel" for a
        /// List&lt;MusteriTel&gt;. The object must be a constructed generic type: a non-generic
        /// type has no type arguments, and indexing [0] then throws.
        /// </summary>
        public string modelName(object _getObject)
        {
            Type type = _getObject.GetType();
            return type.GenericTypeArguments[0].Name;
        }
        /// <summary>
        /// Makes sure a current record exists before it is written. A row picked by double-click is
        /// kept; otherwise a new model with an empty inner entity is created and appended to the
        /// collection, so it shows after the grid is rebound.
        /// </summary>
        public void setKayitAyarla(object _getObject)
        {
            switch (modelName(_getObject))
            {
                case "MusteriAdres":
                    if (setMusteriAdres != null) return;
                    setMusteriAdres = new MusteriAdres();
                    setMusteriAdres.Adres = new Adres();
                    ((ICollection<MusteriAdres>)_DataSourceOzel).Add(setMusteriAdres);
                    break;
                case "MusteriTel":
                    if (setMusteriTel != null) return;
                    setMusteriTel = new MusteriTel();
                    setMusteriTel.Tel = new Tel();
                    ((ICollection<MusteriTel>)_DataSourceOzel).Add(setMusteriTel);
                    break;
                case "MusteriEmail":
                    if (setMusteriEmail != null) return;
                    setMusteriEmail = new MusteriEmail();
                    setMusteriEmail.Email = new Email();
                    ((ICollection<MusteriEmail>)_DataSourceOzel).Add(setMusteriEmail);
                    break;
                case "MusteriPlaka":
                    if (setMusteriPlaka != null) return;
                    setMusteriPlaka = new MusteriPlaka();
                    setMusteriPlaka.Plaka = new Plaka();
                    ((ICollection<MusteriPlaka>)_DataSourceOzel).Add(setMusteriPlaka);
                    break;
            }
        }

        private void BtnYeni_Click(object sender, EventArgs e)
        {
            EkranTemizle();
        }
        /// <summary>
        /// Drops the current record so the next save creates a new row, and empties every editor
        /// before returning focus to the main text box.
        /// </summary>
        public void EkranTemizle()
        {
            setMusteriAdres = null;
            setMusteriTel = null;
            setMusteriEmail = null;
            setMusteriPlaka = null;
            txtGiris1.Text = "";
            txtsifre.Text = "";
            cbtip.Text = null;
            cmbGiris1.EditValue = null;
            txtGiris1.Focus();

        }
        /// <summary>
        /// The steps run in a fixed order: validate the text, compute the order number while the
        /// current record may still be null, create or reuse the record, copy the editors into it,
        /// rebind the grid, then clear the screen.
        /// </summary>
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            object getModel = btnKaydet.Tag;
            if (!kayitKontrol(getModel)) return;
            Type type = getModel.GetType();
            // Must run before setKayitAyarla. After that call the current record is never null, so
            // the order would come from the fresh record instead of the collection's maximum.
            int columnOrder = kayitColumOrder(getModel);
            setKayitAyarla(getModel);
            switch (type.GenericTypeArguments[0].Name)
            {
                case "MusteriAdres":
                    setMusteriAdres.Adres.AdresText = txtGiris1.Text;
                    setMusteriAdres.ColumnOrder = columnOrder;
                    GridAyarla(_DataSourceOzel);
                    break;
                case "MusteriTel":
                    setMusteriTel.Tel.Telno = txtGiris1.Text;
                    setMusteriTel.ColumnOrder = columnOrder;
                    GridAyarla(_DataSourceOzel);
                    break;
                case "MusteriEmail":
                    setMusteriEmail.Email.EmailText = txtGiris1.Text;
                    setMusteriEmail.ColumnOrder = columnOrder;
                    // In the e-mail-account mode, the server id, password and operation types are
                    // saved along with the address.
                    if (kullanicimi)
                    {
                        // Convert.ToInt32 turns a null lookup selection into 0.
                        setMusteriEmail.Email.MailSunucuId = Convert.ToInt32(cmbGiris1.EditValue);
                        setMusteriEmail.Email.Sifre = txtsifre.Text;
                        var result = cbtip.Properties.GetCheckedItems();
                        // The checked items come back as one comma-separated string. When nothing
                        // is checked, the split yields a single empty string, which the a[0] test
                        // skips.
                        var a = result.ToString().Split(',');
                        // Every existing operation is first flagged deleted, and the loop below
                        // clears the flag for each checked type or adds it. Unchecked types
                        // therefore stay in the list as deleted entries instead of being removed.
                        foreach (var item in setMusteriEmail.Email.MailIslemler)
                        {
                            item.Silinmis = true;
                        }
                        if (a[0] != "")
                            foreach (var item in a)
                            {
                                try
                                {
                                    // An existing entry of the same type is revived instead of
                                    // adding a duplicate. A name that does not parse lands in the
                                    // catch, shows an error, and the remaining types are still
                                    // processed.
                                    var fdsf = setMusteriEmail.Email.MailIslemler.FirstOrDefault(x => x.MailIslemTipi == (MailIslemTipi)Enum.Parse(typeof(MailIslemTipi), item));
                                    if (fdsf == null)
                                        setMusteriEmail.Email.MailIslemler.Add(new MailIslem() { MailIslemTipi = (MailIslemTipi)Enum.Parse(typeof(MailIslemTipi), item), Silinmis = false });
                                    else if (fdsf != null)
                                        fdsf.Silinmis = false;
                                }
                                catch (Exception ex)
                                {
                                    GenelStaticler.UserMessages.MesajVer("MailIslemTipi Hatası! " + ex.Message, RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
                                }
                            }
                    }
                    GridAyarla(_DataSourceOzel);
                    break;
                case "MusteriPlaka":
                    setMusteriPlaka.Plaka.Plakano = txtGiris1.Text;
                    setMusteriPlaka.ColumnOrder = columnOrder;
                    GridAyarla(_DataSourceOzel);
                    break;
                default:
                    break;
            }
            EkranTemizle();
        }
        /// <summary>
        /// Gives the order number for a saved record. With no current record it is the collection's
        /// highest ColumnOrder plus one: orders 1 and 3 give 4, and an empty collection gives 1.
        /// With a current record it is that record's own order plus one, so 2 becomes 3. The grid
        /// sorts descending, so a new row lands at the top.
        /// </summary>
        public int kayitColumOrder(object _getObject)
        {
            int colorder = 0;
            switch (modelName(_getObject))
            {
                case "MusteriAdres":
                    if (setMusteriAdres == null)
                    {
                        // The collection is not filtered here, so rows flagged Silinmis also count
                        // toward the maximum.
                        getMusteriAdres = (ICollection<MusteriAdres>)_getObject;
                        if (getMusteriAdres.Count > 0)
                            int.TryParse(getMusteriAdres.OrderByDescending(s => s.ColumnOrder).FirstOrDefault().ColumnOrder.ToString(), out colorder);
                    }
                    else
                    {
                        int.TryParse(setMusteriAdres.ColumnOrder.ToString(), out colorder);
                    }
                    break;
                case "MusteriTel":
                    if (setMusteriTel == null)
                    {
                        getMusteriTel = (ICollection<MusteriTel>)_getObject;
                        if (getMusteriTel.Count > 0)
                            int.TryParse(getMusteriTel.OrderByDescending(s => s.ColumnOrder).FirstOrDefault().ColumnOrder.ToString(), out colorder);
                    }
                    else
                    {
                        int.TryParse(setMusteriTel.ColumnOrder.ToString(), out colorder);
                    }
                    break;
                case "MusteriEmail":
                    if (setMusteriEmail == null)
                    {
                        getMusteriEmail = (ICollection<MusteriEmail>)_getObject;
                        if (getMusteriEmail.Count > 0)
                            int.TryParse(getMusteriEmail.OrderByDescending(s => s.ColumnOrder).FirstOrDefault().ColumnOrder.ToString(), out colorder);
                    }
                    else
                    {
                        int.TryParse(setMusteriEmail.ColumnOrder.ToString(), out colorder);
                    }
                    break;
                case "MusteriPlaka":
                    if (setMusteriPlaka == null)
                    {
                        getMusteriPlaka = (ICollection<MusteriPlaka>)_getObject;
                        if (getMusteriPlaka.Count > 0)
                            int.TryParse(getMusteriPlaka.OrderByDescending(s => s.ColumnOrder).FirstOrDefault().ColumnOrder.ToString(), out colorder);
                    }
                    else
                    {
                        int.TryParse(setMusteriPlaka.ColumnOrder.ToString(), out colorder);
                    }
                    break;
                default:
                    break;
            }
            return colorder + 1;
        }

        /// <summary>
        /// Only checks that the main text box is not blank or whitespace. The message names the
        /// model being edited, and collections of any other model always pass.
        /// </summary>
        public bool kayitKontrol(object _getObject)
        {
            switch (modelName(_getObject))
            {
                case "MusteriAdres":
                    if (txtGiris1.Text.Trim() == "")
                    {
                        MessageBox.Show("Lütfen Bir Adres Giriniz!");
                        return false;
                    }
                    break;
                case "MusteriTel":
                    if (txtGiris1.Text.Trim() == "")
                    {
                        MessageBox.Show("Lütfen Bir Telefon Giriniz!");
                        return false;
                    }
                    break;
                case "MusteriEmail":
                    if (txtGiris1.Text.Trim() == "")
                    {
                        MessageBox.Show("Lütfen Bir Email Giriniz!");
                        return false;
                    }
                    break;
                case "MusteriPlaka":
                    if (txtGiris1.Text.Trim() == "")
                    {
                        MessageBox.Show("Lütfen Bir Plaka Giriniz!");
                        return false;
                    }
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Uses the same sequence as save: the order number first, then setKayitAyarla, which
        /// appends a blank record when no row was picked.
        /// </summary>
        private void BtnSil_Click(object sender, EventArgs e)
        {
            object getModel = btnSil.Tag;
            Type type = getModel.GetType();
            int columnOrder = kayitColumOrder(getModel);
            setKayitAyarla(getModel);
            switch (modelName(getModel))
            {
                case "MusteriAdres":                //Adres
                    if (setMusteriAdres.Adres != null)
                    {
                        // Rows with a non-zero id are only flagged Silinmis and stay in the
                        // collection, hidden by GridAyarla's filter. Rows with id 0 are removed
                        // from the collection outright.
                        if (setMusteriAdres.AdresId != 0)
                        {
                            ((ICollection<MusteriAdres>)_DataSourceOzel).Where(s => s.AdresId == setMusteriAdres.AdresId).FirstOrDefault().Silinmis = true;
                        }
                        else
                        {
                            ((ICollection<MusteriAdres>)_DataSourceOzel).Remove(setMusteriAdres);
                        }
                        GridAyarla(_DataSourceOzel);
                    }
                    break;
                case "MusteriTel":                  //Tel
                    if (setMusteriTel.Tel != null)
                    {
                        if (setMusteriTel.TelId != 0)
                        {
                            ((ICollection<MusteriTel>)_DataSourceOzel).Where(s => s.TelId == setMusteriTel.TelId).FirstOrDefault().Silinmis = true;
                        }
                        else
                        {
                            ((ICollection<MusteriTel>)_DataSourceOzel).Remove(setMusteriTel);
                        }
                        GridAyarla(_DataSourceOzel);
                    }
                    break;
                case "MusteriEmail":                //Email
                    if (setMusteriEmail.Email != null)
                    {
                        if (setMusteriEmail.EmailId != 0)
                        {
                            ((ICollection<MusteriEmail>)_DataSourceOzel).Where(s => s.EmailId == setMusteriEmail.EmailId).FirstOrDefault().Silinmis = true;
                        }
                        else
                        {
                            ((ICollection<MusteriEmail>)_DataSourceOzel).Remove(setMusteriEmail);
                        }
                        GridAyarla(_DataSourceOzel);
                    }
                    break;
                case "MusteriPlaka":                //Plaka
                    if (setMusteriPlaka.Plaka != null)
                    {
                        if (setMusteriPlaka.PlakaId != 0)
                        {
                            ((ICollection<MusteriPlaka>)_DataSourceOzel).Where(s => s.PlakaId == setMusteriPlaka.PlakaId).FirstOrDefault().Silinmis = true;
                        }
                        else
                        {
                            ((ICollection<MusteriPlaka>)_DataSourceOzel).Remove(setMusteriPlaka);
                        }
                        GridAyarla(_DataSourceOzel);
                    }
                    break;
            }
            EkranTemizle();
        }
        /// <summary>
        /// Collapses the text and server rows before EkranAyarla shows the ones the model needs. In
        /// the e-mail-account mode the server, password and operation-type rows are shown whatever
        /// the model is.
        /// </summary>
        public void EkranGizle()
        {
            LayoutTxtGiris1.Visibility = LayoutVisibility.Never;
            LayoutCmbGiris1.Visibility = LayoutVisibility.Never;
            if (kullanicimi)
            {
                LayoutCmbGiris1.Visibility = LayoutVisibility.Always;
                itemsifre.Visibility = LayoutVisibility.Always;
                itemtip.Visibility = LayoutVisibility.Always;
            }
        }
        /// <summary>
        /// Builds the screen in order: layout visibility, handler wiring, grid binding, then the
        /// caption of the main text box for the model.
        /// </summary>
        public void EkranAyarla(object _getObject)
        {
            EkranGizle();
            Type type = _getObject.GetType();
            EkranDegiskenAyarla(_getObject);
            GridAyarla(_getObject);
            switch (type.GenericTypeArguments[0].Name)
            {
                case "MusteriAdres":
                    getMusteriAdres = (ICollection<MusteriAdres>)_getObject;
                    LayoutTxtGiris1.Visibility = LayoutVisibility.Always;
                    LayoutTxtGiris1.Text = "Adres";
                    break;
                case "MusteriTel":
                    getMusteriTel = (ICollection<MusteriTel>)_getObject;
                    LayoutTxtGiris1.Visibility = LayoutVisibility.Always;
                    LayoutTxtGiris1.Text = "Telefon";
                    break;
                case "MusteriEmail":
                    getMusteriEmail = (ICollection<MusteriEmail>)_getObject;
                    LayoutTxtGiris1.Visibility = LayoutVisibility.Always;
                    LayoutTxtGiris1.Text = "Email";
                    break;
                case "MusteriPlaka":
                    getMusteriPlaka = (ICollection<MusteriPlaka>)_getObject;
                    LayoutTxtGiris1.Visibility = LayoutVisibility.Always;
                    LayoutTxtGiris1.Text = "Plaka";
                    break;
                default:
                    break;
            }
            FormYuklendi = true;
        }
        /// <summary>
        /// The row currently being edited for each model. Null means the next save creates a new
        /// row.
        /// </summary>
        private MusteriAdres setMusteriAdres;
        private MusteriTel setMusteriTel;
        private MusteriEmail setMusteriEmail;
        private MusteriPlaka setMusteriPlaka;
        /// <summary>
        /// Typed views of the bound collection, refreshed whenever a model case casts it.
        /// </summary>
        private ICollection<MusteriAdres> getMusteriAdres;
        private ICollection<MusteriTel> getMusteriTel;
        private ICollection<MusteriEmail> getMusteriEmail;
        private ICollection<MusteriPlaka> getMusteriPlaka;
        /// <summary>
        /// Binds the grid to the rows not flagged Silinmis, sorted by ColumnOrder descending, and
        /// records which column to show. Save and delete call it again after changing the
        /// collection so the grid shows the change.
        /// </summary>
        public void GridAyarla(object _getObject)
        {
            Type type = _getObject.GetType();
            switch (type.GenericTypeArguments[0].Name)
            {
                case "MusteriAdres":
                    getMusteriAdres = (ICollection<MusteriAdres>)_getObject;
                    GridControl.DataSource = getMusteriAdres.Where(s => !s.Silinmis).OrderByDescending(s => s.ColumnOrder);
                    // Each bind appends another entry for the model's column. GridKolonAyarla
                    // takes the first match, so repeated entries do not change the result.
                    AcikKolonlar.Add(new KolonOzellik() { FieldName = "Adres", CaptionName = "Adres", Kilitle = true });
                    break;
                case "MusteriTel":
                    getMusteriTel = (ICollection<MusteriTel>)_getObject;
                    GridControl.DataSource = getMusteriTel.Where(s => !s.Silinmis).OrderByDescending(s => s.ColumnOrder);
                    AcikKolonlar.Add(new KolonOzellik() { FieldName = "Tel", CaptionName = "Telefon", Kilitle = true });
                    break;
                case "MusteriEmail":
                    getMusteriEmail = (ICollection<MusteriEmail>)_getObject;
                    GridControl.DataSource = getMusteriEmail.Where(s => !s.Silinmis).OrderByDescending(s => s.ColumnOrder);
                    AcikKolonlar.Add(new KolonOzellik() { FieldName = "Email", CaptionName = "Email", Kilitle = true });
                    break;
                case "MusteriPlaka":
                    getMusteriPlaka = (ICollection<MusteriPlaka>)_getObject;
                    GridControl.DataSource = getMusteriPlaka.Where(s => !s.Silinmis).OrderByDescending(s => s.ColumnOrder);
                    AcikKolonlar.Add(new KolonOzellik() { FieldName = "Plaka", CaptionName = "Plaka", Kilitle = true });
                    break;
                default:
                    break;
            }
            GridView.OptionsView.ShowGroupPanel = false;
            // PopulateColumns rebuilds a column for each property of the row type, so
            // GridKolonAyarla has to run afterwards to hide all but the listed ones.
            GridView.PopulateColumns();
            GridKolonAyarla();
        }
        /// <summary>
        /// Describes one visible grid column: the bound field, its header text and whether editing
        /// is turned off.
        /// </summary>
        public class KolonOzellik
        {
            public string FieldName { get; set; }
            public string CaptionName { get; set; }
            public bool Kilitle { get; set; }
        }
        List<KolonOzellik> AcikKolonlar = new List<KolonOzellik>();
        /// <summary>
        /// Hides every column, then shows only those whose field name is listed in AcikKolonlar,
        /// using that entry's caption. A locked entry also makes the column read-only.
        /// </summary>
        public void GridKolonAyarla()
        {
            foreach (GridColumn item in GridView.Columns)
            {
                item.Visible = false;
                var result = AcikKolonlar.Where(s => s.FieldName == item.FieldName).FirstOrDefault();
                if (result == null)
                {
                    continue;
                }
                else
                {
                    item.Visible = true;
                    item.Caption = result.CaptionName;
                    if (result.Kilitle)
                        item.OptionsColumn.AllowEdit = false;
                }
            }
        }
        #endregion
        /// <summary>
        /// True when the control's Tag converts to true at load. It turns on the mail-server,
        /// password and operation-type editors and their handling in double-click and save.
        /// </summary>
        bool kullanicimi = false;
        /// <summary>
        /// Does nothing unless DataSourceOzel was set before the control loaded, so the host must
        /// assign it, and Tag, first.
        /// </summary>
        private void GridCokluGir_Load(object sender, EventArgs e)
        {
            if (_DataSourceOzel != null)
            {
                // Tag may be a bool or a string such as "True"; Convert.ToBoolean throws on text
                // it cannot read.
                kullanicimi = this.Tag != null && Convert.ToBoolean(this.Tag);
                if (kullanicimi)
                {
                  // Mail servers not flagged deleted fill the lookup, which shows Adi and stores
                  // Id. Save converts that Id into MailSunucuId.
                  cmbGiris1.Properties.DataSource  = Velrevex.Interface.Data.ReadRam<MailSunucu>(x => !x.Silinmis);
                    cmbGiris1.Properties.PopulateColumns();
                    cmbGiris1.Properties.DisplayMember = "Adi";
                    cmbGiris1.Properties.ValueMember = "Id";
                    cmbGiris1.Properties.ForceInitialize();
                    // Every value of MailIslemTipi becomes a checkable operation type. Save parses
                    // the checked names back with Enum.Parse.
                    cbtip.Properties.DataSource = Enum.GetValues(typeof(MailIslemTipi));
                }
                EkranAyarla(_DataSourceOzel);
            }
        }
    }
}
