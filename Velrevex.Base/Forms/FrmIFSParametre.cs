/*
 * Edits six IFS connection settings in a form whose editors are all bound to one IFSParams object.
 * That object comes either from a JSON string passed to the constructor or from stored OnbParam
 * rows. DataSourceAt loads it and must run before CheckParameters, which reads it. In JSON mode
 * the save button serializes the edited object back into refjson and closes with OK. Otherwise it
 * writes trimmed values into the existing OnbParam rows and saves them through a DbContext. The
 * company button checks the five text settings, asks IFSToRenvivel for the company list and fills
 * the company lookup, whose selection is bound to CompanyId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Data.Entity;
using Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon;
using Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes;
using Velrevex.DesktopUtil;

namespace Velrevex.Base.Forms
{
    public partial class FrmIFSParametre : BaseForm
    {
        /// <summary>
        /// Loads the settings from the stored OnbParam rows, because refden stays false.
        /// </summary>
        public FrmIFSParametre()
        {
            Init();
        }

        /// <summary>
        /// Holds the loaded settings. DataSourceAt points _ifsParams at this same object, so edits
        /// made through the binding show up here too, and this is what JSON mode serializes.
        /// </summary>
        private IFSParams ifsParametreleri;
        private IFSParams _ifsParams = null;
        /// <summary>
        /// Set only by the JSON constructor. It chooses the load source in DataSourceAt and, on
        /// save, whether to return JSON or write to the database.
        /// </summary>
        private bool refden = false;

        /// <summary>
        /// refden and refjson are set before Init so that DataSourceAt sees them and deserializes
        /// the given JSON instead of reading the database.
        /// </summary>
        public FrmIFSParametre(string refjson)
        {
            refden = true;
            this.refjson = refjson;
            Init();
        }

        public void Init()
        {
            InitializeComponent();
            this.Text = "IFS Genel Parametreleri";
            DataSourceAt();
            btnGenel.Click += BtnGenel_Click;
            btnKaydet.Click += BtnKaydet_Click;
            // Runs after DataSourceAt because CheckParameters reads _ifsParams. If any text
            // setting is empty, the company lookup stays disabled until the company button
            // succeeds.
            var CheckResul = CheckParameters();
            if (CheckResul.OperationResultMessages.Count() > 0)
            {
                CompanyIdLookUpEdit.Enabled = false;
                btnKaydet.Enabled = true;
            }

            // Checked in both modes. If any of the six parameter rows is missing, the company list
            // cannot be requested.
            if (ParametreAcikmi() == false)
            {
                GenelStaticler.UserMessages.MesajVer("Önce Genel Parametre Dağıtma İşlemini Yapın");
                btnGenel.Enabled = false;
            }
        }

        public string refjson = null;

        /// <summary>
        /// Replaces the binding source's data source, so every bound editor, CompanyId included,
        /// shows this object's values.
        /// </summary>
        public void DataSourceAt()
        {
            if (refden == true)
                ifsParametreleri = JsonConvert.DeserializeObject<IFSParams>(refjson);
            else
                ifsParametreleri = new IFSParams()
                {
                    BaseAdress = OnbParam.GetParam(OnbParamTip.IFS_BASE_ADRESS),
                    ClientID = OnbParam.GetParam(OnbParamTip.IFS_CLIENT_ID),
                    ClientSecret = OnbParam.GetParam(OnbParamTip.IFS_CLIENT_SECRET),
                    ServiceRoot = OnbParam.GetParam(OnbParamTip.IFS_SERVICE_ROOT),
                    CompanyId = OnbParam.GetParam(OnbParamTip.IFS_COMPANY_ID),
                    TokenRoot = OnbParam.GetParam(OnbParamTip.IFS_TOKEN_ROOT)
                };
            // If deserialization yields null, an empty object is used instead, so the binding and
            // CheckParameters still have an instance to read.
            if (ifsParametreleri == null)
                ifsParametreleri = new IFSParams();
            _ifsParams = ifsParametreleri;
            ıFSParamsBindingSource.DataSource = _ifsParams;
        }
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            IFSToRenvivel m = new IFSToRenvivel();
            var KontrolSonuc = m.ValidateIFSParams<List<IFSParams>>(_ifsParams, false);
            // A failed validation blocks only the database mode. In JSON mode the else branch runs
            // whatever the result.
            if ((!KontrolSonuc.OperationResultStatus) && !refden)
            {
                var mesaj = String.Join("\n", KontrolSonuc.OperationResultMessages);
                GenelStaticler.UserMessages.MesajVer(mesaj, RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
            }
            else
            {
                if (refden)
                {
                    // Serializes ifsParametreleri, which is the same object as the bound
                    // _ifsParams. The caller reads the edited values back from refjson after the
                    // OK result.
                    refjson = JsonConvert.SerializeObject(ifsParametreleri);
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                else
                {
                    // Only rows that already exist are updated; a missing OnbParam row is skipped,
                    // not created. The using block disposes the context when the save ends.
                    using (DbContext db = datastatic._dbContextyeni)
                    {
                        var BaseAdress = db.Set<OnbParam>().Where(x => x.Parametre == OnbParamTip.IFS_BASE_ADRESS).FirstOrDefault();
                        if (BaseAdress != null)
                            BaseAdress.Deger = _ifsParams.BaseAdress.Trim();
                        var ClientId = db.Set<OnbParam>().Where(x => x.Parametre == OnbParamTip.IFS_CLIENT_ID).FirstOrDefault();
                        if (ClientId != null)
                            ClientId.Deger = _ifsParams.ClientID.Trim();
                        var ClientSecret = db.Set<OnbParam>().Where(x => x.Parametre == OnbParamTip.IFS_CLIENT_SECRET).FirstOrDefault();
                        if (ClientSecret != null)
                            ClientSecret.Deger = _ifsParams.ClientSecret.Trim();
                        var CompId = db.Set<OnbParam>().Where(x => x.Parametre == OnbParamTip.IFS_COMPANY_ID).FirstOrDefault();
                        if (CompId != null)
                            CompId.Deger = _ifsParams.CompanyId.Trim();
                        var SRootId = db.Set<OnbParam>().Where(x => x.Parametre == OnbParamTip.IFS_SERVICE_ROOT).FirstOrDefault();
                        if (SRootId != null)
                            SRootId.Deger = _ifsParams.ServiceRoot.Trim();
                        var TRootId = db.Set<OnbParam>().Where(x => x.Parametre == OnbParamTip.IFS_TOKEN_ROOT).FirstOrDefault();
                        if (TRootId != null)
                            TRootId.Deger = _ifsParams.TokenRoot.Trim();

                        try
                        {
                            // SaveChanges returns the number of written entries. Zero, for example
                            // when none of the six rows was found, is reported as a failure and
                            // the form stays open.
                            var SonucYaz = db.SaveChanges();
                            if (SonucYaz > 0)
                            {
                                GenelStaticler.UserMessages.MesajVer("Kayıt İşlemi Başarılı", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Information);
                                DialogResult = System.Windows.Forms.DialogResult.OK;
                                Close();
                            }
                            else
                            {
                                GenelStaticler.UserMessages.MesajVer("Kayıt İşlemi Başarısız", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Shows the inner exception's message when there is one, otherwise the
                            // exception's own message.
                            GenelStaticler.UserMessages.MesajVer((ex.InnerException ?? ex).Message,
                            RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
                        }
                    }
                }
            }

        }
        private void BtnGenel_Click(object sender, EventArgs e)
        {
            // Only the five text settings are checked. CompanyId may still be empty, because this
            // button is what fills its choices.
            var KontrolSonuc = CheckParameters();
            if (KontrolSonuc.OperationResultMessages.Count() > 0)
            {
                var mesaj = String.Join("\n", KontrolSonuc.OperationResultMessages);
                GenelStaticler.UserMessages.MesajVer(mesaj, RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
            }
            else
            {
                // The lookup is enabled before the service call and disabled again if the call
                // fails. The save button stays enabled either way.
                CompanyIdLookUpEdit.Enabled = true;
                btnKaydet.Enabled = true;
                var m = new IFSToRenvivel();
                var ComResult = m.GetCompanyList(_ifsParams);
                if (ComResult.OperationResultStatus == false)
                {
                    var mesaj = String.Join("\n", ComResult.OperationResultMessages);
                    GenelStaticler.UserMessages.MesajVer(mesaj, RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
                    CompanyIdLookUpEdit.Enabled = false;
                    btnKaydet.Enabled = true;
                }
                else
                {
                    // The lookup stores the chosen item's CompanyId in the bound CompanyId field
                    // and shows its Description, so picking a company updates _ifsParams.
                    CompanyIdLookUpEdit.Properties.ValueMember = "CompanyId";
                    CompanyIdLookUpEdit.Properties.DisplayMember = "Description";
                    CompanyIdLookUpEdit.Properties.DataSource = ComResult.GetData<List<IFSCompany>>();
                }
            }
        }

        /// <summary>
        /// Returns true only when a row exists for each of the six IFS parameters. It checks that
        /// the rows exist, not what they hold, and returns false at the first missing one.
        /// </summary>
        private bool ParametreAcikmi()
        {
            using (DbContext db = datastatic._dbContextyeni)
            {
                var BaseAdress = db.Set<OnbParam>().Where(x => x.Parametre == OnbParamTip.IFS_BASE_ADRESS).FirstOrDefault();
                if (BaseAdress == null)
                    return false;
                var ClientId = db.Set<OnbParam>().Where(x => x.Parametre == OnbParamTip.IFS_CLIENT_ID).FirstOrDefault();
                if (ClientId == null)
                    return false;
                var ClientSecret = db.Set<OnbParam>().Where(x => x.Parametre == OnbParamTip.IFS_CLIENT_SECRET).FirstOrDefault();
                if (ClientSecret == null)
                    return false;
                var CompName = db.Set<OnbParam>().Where(x => x.Parametre == OnbParamTip.IFS_COMPANY_ID).FirstOrDefault();
                if (CompName == null)
                    return false;
                var SRootName = db.Set<OnbParam>().Where(x => x.Parametre == OnbParamTip.IFS_SERVICE_ROOT).FirstOrDefault();
                if (SRootName == null)
                    return false;
                var TRoottName = db.Set<OnbParam>().Where(x => x.Parametre == OnbParamTip.IFS_TOKEN_ROOT).FirstOrDefault();
                if (TRoottName == null)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Adds one message for each null or empty text setting. With no messages it returns a new
        /// result with an empty list, so callers decide by message count. For example, an empty
        /// BaseAdress and TokenRoot give two messages, joined by line breaks in the error box.
        /// </summary>
        private ServiceOperationResult<IFSParams> CheckParameters()
        {
            var d = new ServiceOperationResult<IFSParams>(false, false, null, new List<string>(), null);
            if (String.IsNullOrEmpty(_ifsParams.BaseAdress))
                d.OperationResultMessages.Add("Lütfen Önce Base Adress Parametresini Girin");
            if (String.IsNullOrEmpty(_ifsParams.ClientID))
                d.OperationResultMessages.Add("Lütfen Önce Client Id Parametresini Girin");
            if (String.IsNullOrEmpty(_ifsParams.ClientSecret))
                d.OperationResultMessages.Add("Lütfen Önce Client Secret Parametresini Girin");
            if (String.IsNullOrEmpty(_ifsParams.ServiceRoot))
                d.OperationResultMessages.Add("Lütfen Önce Service Root Parametresini Girin");
            if (String.IsNullOrEmpty(_ifsParams.TokenRoot))
                d.OperationResultMessages.Add("Lütfen Önce Token Root Parametresini Girin");
            if (d.GetErrorMessagesRowsProp.Count() > 0) return d;
            else
                return new ServiceOperationResult<IFSParams>(true, false, null, new List<string>(), null);
        }
    }
}
