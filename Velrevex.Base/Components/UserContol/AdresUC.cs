/*
 * Binds an address record, and optionally a corporate record holding one, to DevExpress editors
 * through WinForms data bindings, so edits flow back into the model objects. Assigning either data
 * source shows or hides the corporate rows and rebuilds all bindings. EkranDoldur loads the
 * country, province and district lookup lists before binding, then fills any id that reads as
 * DBNull with the row named "." in that table. Changing the country or province reloads the
 * dependent list filtered by the chosen id. Those change handlers are attached inside the loader
 * methods, so the lists stay static until a data source has been set.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    public partial class AdresUC : UserControl
    {
        public AdresUC()
        {
            // Lookup lists stay empty here; they are first loaded when a data source is assigned.
            InitializeComponent();
        }

        object _DataSourceAdres;
        /// <summary>
        /// Address-only mode. A non-null value must be an Adres, or the cast throws
        /// InvalidCastException. The four corporate layout rows are hidden before binding. A null
        /// value is ignored, so the previous bindings and stored object stay in place.
        /// </summary>
        public object DataSourceAdres
        {
            get
            {
                return this._DataSourceAdres;
            }
            set
            {
                if (value != null)
                {
                    this._DataSourceAdres = (Adres)value;

                    if (value != null)
                    {
                        this.itemverginotipi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        this.itemunvan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.itemvkn.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.itemvdaire.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        EkranDoldur((Adres)this._DataSourceAdres);
                    }
                }
            }
        }
        object _DataSourceKurumsal;
        /// <summary>
        /// Corporate mode. A non-null value must be a Kurumsal. It shows the corporate rows and
        /// binds both its own fields and its nested Adres. A null value instead detaches every
        /// editor and blanks the text editors.
        /// </summary>
        public object DataSourceKurumsal
        {
            get
            {
                return this._DataSourceKurumsal;
            }
            set
            {
                if (value != null)
                {
                    this._DataSourceKurumsal = (Kurumsal)value;

                    if (value != null)
                    {
                        this.itemverginotipi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.itemunvan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.itemvkn.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.itemvdaire.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        EkranDoldurKurumsal((Kurumsal)this._DataSourceKurumsal);
                    }
                }
                else
                {
                    // Bindings are removed as well as text, so clearing the screen does not write
                    // empty strings back into the previously bound object. The three lookup
                    // editors only lose their bindings; their EditValue is left as it was.
                    this.txtunvan.Text = "";
                    this.txtunvan.DataBindings.Clear();
                    this.txtvdaire.DataBindings.Clear();
                    this.txtvdaire.Text = "";
                    this.txtvkn.DataBindings.Clear();
                    this.txtvkn.Text = "";
                    this.txtadres.DataBindings.Clear();
                    this.txtadres.Text = "";
                    this.txtbina.DataBindings.Clear();
                    this.txtbina.Text = "";
                    this.txtbinano.DataBindings.Clear();
                    this.txtbinano.Text = "";
                    this.txtcadde.DataBindings.Clear();
                    this.txtcadde.Text = "";
                    this.txtdaireno.DataBindings.Clear();
                    this.txtdaireno.Text = "";
                    this.txtmah.DataBindings.Clear();
                    this.txtmah.Text = "";

                    this.txtvergitipi.DataBindings.Clear();
                    this.txtvergitipi.Text = "";

                    this.lookulke.DataBindings.Clear();
                    this.lookil.DataBindings.Clear();
                    this.lookilce.DataBindings.Clear();

                }
            }
        }

        /// <summary>
        /// The combo items are rebuilt from the VergiNoTipi enum values before the binding is
        /// added, so the bound enum value matches an existing item. The address part is handled by
        /// EkranDoldur using the Kurumsal's Adres property.
        /// </summary>
        void EkranDoldurKurumsal(Kurumsal dataSourceKurumsal)
        {
            this.txtunvan.DataBindings.Clear();
            this.txtvdaire.DataBindings.Clear();
            this.txtvkn.DataBindings.Clear();

            this.txtvergitipi.DataBindings.Clear();
            this.txtvergitipi.Properties.Items.Clear();
            this.txtvergitipi.Properties.Items.AddRange(Enum.GetValues(typeof(VergiNoTipi)));

            this.txtvergitipi.DataBindings.Add(new Binding("EditValue", dataSourceKurumsal, "VergiNoTipi", true));

            this.txtunvan.DataBindings.Add(new Binding("EditValue", dataSourceKurumsal, "Unvan", true));
            this.txtvkn.DataBindings.Add(new Binding("EditValue", dataSourceKurumsal, "TcknVkn", true));
            this.txtvdaire.DataBindings.Add(new Binding("EditValue", dataSourceKurumsal, "VergiDaire", true));
            EkranDoldur(dataSourceKurumsal.Adres);
        }

        /// <summary>
        /// Existing bindings are cleared first because adding a second binding to the same
        /// EditValue property throws ArgumentException on repeated assignments. The lookup lists
        /// are loaded unfiltered (id 0) before binding, so every stored id can find its row.
        /// </summary>
        void EkranDoldur(Adres adres)
        {

            this.txtadres.DataBindings.Clear();
            this.txtbina.DataBindings.Clear();
            this.txtbinano.DataBindings.Clear();
            this.txtcadde.DataBindings.Clear();
            this.txtdaireno.DataBindings.Clear();
            this.txtmah.DataBindings.Clear();
            this.lookulke.DataBindings.Clear();
            this.lookil.DataBindings.Clear();
            this.lookilce.DataBindings.Clear();

            LookUlkeYukle();
            LookilYukle();
            lookilceYukle();

            this.txtadres.DataBindings.Add(new Binding("EditValue", adres, "AdresText", true));
            this.txtbina.DataBindings.Add(new Binding("EditValue", adres, "BinaAdi", true));
            this.txtbinano.DataBindings.Add(new Binding("EditValue", adres, "BinaNo", true));
            this.txtcadde.DataBindings.Add(new Binding("EditValue", adres, "CaddeSokak", true));
            this.txtdaireno.DataBindings.Add(new Binding("EditValue", adres, "DaireNo", true));
            this.txtmah.DataBindings.Add(new Binding("EditValue", adres, "Mahalle", true));
            this.lookulke.DataBindings.Add(new Binding("EditValue", adres, "AdresUlkeId", true));
            this.lookil.DataBindings.Add(new Binding("EditValue", adres, "AdresIlId", true));
            this.lookilce.DataBindings.Add(new Binding("EditValue", adres, "AdresIlceId", true));

            // When a bound id reads as DBNull.Value, both the editor and the model get the Id of
            // the first row whose Adi is "." in that table, or null if there is no such row. The
            // same is done for province and district.
            if (lookulke.EditValue == DBNull.Value)
            {
                int? ulkeId = SQL2Model.readQueryToModel<AdresUlke>("select * from adresulke where adi = '.'")
                    .FirstOrDefault(x => x.Adi == ".")?.Id;
                this.lookulke.EditValue = ulkeId;
                adres.AdresUlkeId = ulkeId;
            }
            if (lookil.EditValue == DBNull.Value)
            {

                int? ilId = SQL2Model.readQueryToModel<AdresIl>("select * from adresil where adi = '.'")
                    .FirstOrDefault(x => x.Adi == ".")?.Id;
                lookil.EditValue = ilId;
                adres.AdresIlId = ilId;
            }
            if (lookilce.EditValue == DBNull.Value)
            {
                int? ilceId = SQL2Model.readQueryToModel<AdresIlce>("select * from adresilce where adi = '.'")
                    .FirstOrDefault(x => x.Adi == ".")?.Id;

                this.lookilce.EditValue = ilceId;
                adres.AdresIlceId = ilceId;
            }
            lookulke.Refresh(); ;
            lookil.Refresh(); ;
            lookulke.Refresh(); ;
        }

        /// <summary>
        /// An ilId of 0 loads every non-deleted district. Any other value filters by province; for
        /// example, 34 gives the condition "adresilid =34". The editor stores Id and shows Adi. It
        /// cascades from lookil. PopulateColumns creates one column per model property, and then
        /// every column except Kodu and Adi is hidden.
        /// </summary>
        public void lookilceYukle(int ilId = 0)
        {
            if (ilId != 0)
            {
                lookilce.Properties.DataSource = SQL2Model.readQueryToModel<AdresIlce>("select * from adresilce where silinmis = false and adresilid =" + ilId).ToList();
            }
            else
            {
                lookilce.Properties.DataSource = SQL2Model.readQueryToModel<AdresIlce>("select * from adresilce where silinmis = false").ToList();
            }

            lookilce.Properties.ValueMember = "Id";
            lookilce.Properties.DisplayMember = "Adi";
            lookilce.Properties.PopulateColumns();
            this.lookilce.CascadingOwner = lookil;
            lookilce.Properties.CascadingMember = "Adresilid";
            lookilce.Refresh();

            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in lookilce.Properties.Columns)
            {
                if (item.Caption != "Kodu" && item.Caption != "Adi")
                    item.Visible = false;
            }
        }

        /// <summary>
        /// The change handler is removed while the list is replaced and re-added at the end.
        /// Because removal comes first, repeated calls leave exactly one subscription, and province
        /// changes during the reload do not trigger a district reload. An ulkeid of 0 loads every
        /// non-deleted province.
        /// </summary>
        public void LookilYukle(int ulkeid = 0)
        {
            this.lookil.EditValueChanged -= Lookil_EditValueChanged;
            if (ulkeid != 0)
            {
                this.lookil.Properties.DataSource = SQL2Model.readQueryToModel<AdresIl>("select * from adresil where silinmis = false and adresulkeid = " + ulkeid).ToList();
            }
            else
            {
                this.lookil.Properties.DataSource = SQL2Model.readQueryToModel<AdresIl>("select * from adresil where silinmis = false").ToList();
            }
            this.lookil.Properties.ValueMember = "Id";
            this.lookil.Properties.DisplayMember = "Adi";
            this.lookil.CascadingOwner= lookulke;
            lookil.Properties.CascadingMember = "AdresUlkeid";

            lookil.Properties.PopulateColumns();
            this.lookil.Refresh();

            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in this.lookil.Properties.Columns)
            {
                if (item.Caption != "Kodu" && item.Caption != "Adi")
                    item.Visible = false;
            }
            this.lookil.EditValueChanged += Lookil_EditValueChanged;
        }

        /// <summary>
        /// Reloads districts for the selected province id. Convert.ToInt32 turns a null EditValue
        /// into 0, so clearing the province reloads the full district list.
        /// </summary>
        private void Lookil_EditValueChanged(object sender, EventArgs e)
        {
            if (lookil.EditValue != DBNull.Value)
            {
                int ulkeId = Convert.ToInt32(lookil.EditValue);
                lookilceYukle(ulkeId);
            }
        }

        /// <summary>
        /// Always loads every non-deleted country; there is no filter parameter. It uses the same
        /// detach-then-reattach pattern as LookilYukle, so the handler is never attached twice.
        /// </summary>
        public void LookUlkeYukle()
        {
            this.lookulke.EditValueChanged -= Lookulke_EditValueChanged;
                lookulke.Properties.DataSource = SQL2Model.readQueryToModel<AdresUlke>("select * from adresulke where silinmis = false").ToList();
            this.lookulke.Properties.ValueMember = "Id";
            this.lookulke.Properties.DisplayMember = "Adi";

            lookulke.Properties.PopulateColumns();
            this.lookulke.Refresh();

            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in this.lookulke.Properties.Columns)
            {
                if (item.Caption != "Kodu" && item.Caption != "Adi")
                    item.Visible = false;
            }
            this.lookulke.EditValueChanged += Lookulke_EditValueChanged;
        }

        /// <summary>
        /// Reloads provinces for the chosen country. A null EditValue converts to 0, which loads
        /// every province.
        /// </summary>
        private void Lookulke_EditValueChanged(object sender, EventArgs e)
        {
            if (lookulke.EditValue != DBNull.Value)
            {
                int ulkeId = Convert.ToInt32(lookulke.EditValue);
                LookilYukle(ulkeId);
            }
        }
    }
}
