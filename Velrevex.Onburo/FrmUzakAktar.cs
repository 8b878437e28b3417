/*
 * Sends the current record to another hotel's server. The constructor that takes an entity builds
 * the record into the `model` field. On load, the form fills the hotel picker and, for
 * reservations, the agency picker. Confirming the copy resolves the target hotel and gets the
 * payload from the record's `IUzakKopyalama.Serilize`, along with the local hotel and any chosen
 * agency. It posts that payload to the target's `UzakAktar` endpoint. If the remote side answers
 * OK with a body of exactly "true", a `Rez` is then cancelled locally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.EntegrasyonlarClass.BaseProcess;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Velrevex.Data.Model.Onburo;
using Newtonsoft.Json;
using RestSharp;

namespace Velrevex.Onburo
{
    public partial class FrmUzakAktar : BaseTanimForm
    {
        /// <summary>
        /// Set only by the constructor that takes a `LinkIViewModel`. With the parameterless
        /// constructor it stays null, and the copy button does nothing past the confirmation.
        /// </summary>
        private BaseModel model;
        public FrmUzakAktar()
        {
            Init();
        }
        /// <summary>
        /// Shared by both constructors. It must run first so the designer controls exist before the
        /// entity constructor touches `acentasearch`.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            btnkopyala.Click += Btnkopyala_Click;
            btnvazgec.Click += Btnvazgec_Click;
            this.Load += FrmUzakAktar_Load;
        }

        private void FrmUzakAktar_Load(object sender, EventArgs e)
        {
            var data = DataOku<IsYeri>();
            leotel.Properties.DataSource = data;
            leotel.Properties.DisplayMember = "Adi";
            leotel.Properties.ValueMember = "Id";
            leotel.Properties.PopulateColumns();

            // `PopulateColumns` creates a column for every field of `IsYeri`. Each one is hidden,
            // then only remote IP, code and name are shown again.
            foreach (LookUpColumnInfo column in leotel.Properties.Columns)
            {
                column.Visible = false;
                if (column.FieldName == "UzakIp" || column.FieldName == "Kodu" || column.FieldName == "Adi")
                {
                    column.Visible = true;
                }
            }
            // The agency source is loaded only while the picker is visible. The entity constructor
            // makes it visible only for `Rez` models.
            if (acentasearch.Visible)
            {
                var data2 = DataOku<Acenta>();
                acentasearch.Properties.DataSource = data2;
                acentasearch.Properties.DisplayMember = "Adi";
                acentasearch.Properties.ValueMember = "Id";
                acentasearch.Properties.PopulateViewColumns();

                foreach (GridColumn column in acentasearch.Properties.PopupView.Columns)
                {
                    column.Visible = false;
                    if (column.FieldName == "Kodu" || column.FieldName == "Adi")
                    {
                        column.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the predicate `x =&gt; !x.Silinmis` by hand so one generic method works for any
        /// model type, and returns the non-deleted rows from `ReadRam`. `T` must expose
        /// `EnBaseModel`'s `Silinmis` getter, otherwise `Expression.Property` throws.
        /// </summary>
        public List<T> DataOku<T>() where T : BaseModel
        {
            var param = System.Linq.Expressions.Expression.Parameter(typeof(T), "x");
            return Velrevex.Interface.Data.ReadRam(System.Linq.Expressions.Expression.Lambda<Func<T, bool>>(System.Linq.Expressions.Expression.Not(System.Linq.Expressions.Expression.Property(param, typeof(EnBaseModel).GetMethod("get_Silinmis"))), param));
        }

        private void Btnvazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Returns `model` whatever `T` and `val` are. It is called through reflection with the
        /// model's runtime type so the result can be tested for `IUzakKopyalama`.
        /// </summary>
        public BaseModel BindIt<T>(object val)
        where T : new()
        {
            return model;
        }

        private void Btnkopyala_Click(object sender, EventArgs e)
        {
            var onayla = GenelStaticler.UserMessages.SoruSor("Kopyalama İşlemi Başlayacaktır.Emin Misiniz?", "Kopyalama");
            if (onayla)
            {
                btnkopyala.Enabled = false;
                if (model?.Id > 0)
                {
                    // A null `EditValue` converts to 0. The null check below covers the case where
                    // the chosen id finds no hotel.
                    var kopyalanacak=Velrevex.Interface.Data.ReadRam<IsYeri>(Convert.ToInt32(leotel.EditValue));
                    if (kopyalanacak == null)
                    {
                        GenelStaticler.UserMessages.MesajVer("Otel Seçimi Yapınız...");
                        btnkopyala.Enabled = true;
                        return;
                    }
                    MethodInfo methodInfo = typeof(FrmUzakAktar).GetMethod("BindIt");
                    MethodInfo generic = methodInfo.MakeGenericMethod(model.GetType());
                    // Passes one null argument for `val`.
                    object res = generic.Invoke(this, new object[1]);
                    if (res is IUzakKopyalama kp)
                    {
                        List<UzakAktarDataList> list=new List<UzakAktarDataList>()
                        {
                            new UzakAktarDataList()
                            {
                                // The receiving side gets the local hotel: the non-deleted
                                // `IsYeri` whose `UzakIp` matches this installation's Postgres
                                // server, or null if none matches.
                                Anahtar = "GelenOtel",
                                Deger = Velrevex.Interface.Data.ReadRam<IsYeri>(x => !x.Silinmis && x.UzakIp == GenelStaticler.Postgres_Server).FirstOrDefault()
                            }
                        };
                        if (acentasearch.Visible)
                        {
                            // The selected grid row is cast to `Acenta`. An empty selection adds a
                            // null value.
                            list.Add(new UzakAktarDataList()
                            {
                                Anahtar = "Acenta",
                                Deger = (Acenta)acentasearch.GetSelectedDataRow()
                            });
                        }
                        // A null result from `Serilize` is reported as a failed save and nothing
                        // is sent.
                        var size = kp?.Serilize(list);
                        if (size != null)
                        {

                            var client = new ApiCore();
                            IRestResponse executable = client.Post("http://" + kopyalanacak.UzakIp + ":" + kopyalanacak.UzakPort + "/api/UzakAktar/UzakAktarPost", size.ToString());
                            if (executable.StatusCode == HttpStatusCode.OK)
                            {
                                // Success requires both HTTP 200 and a body that is literally
                                // `true`. Any other body counts as failure even with status OK.
                                if (executable.Content == "true")
                                {
                                    GenelStaticler.UserMessages.MesajVer("Aktarım İşlemi Başarılı...");
                                    // Only reservations are removed locally after the transfer.
                                    // They are cancelled through `IIptalRunBase` with empty
                                    // `BasitParams`.
                                    if (res.GetType() == typeof(Rez))
                                    {
                                        IRenvivelParam paramlar = new BasitParams();
                                        var iptalEdildi = ((Rez)res).IIptalRunBase(new List<Rez>(){(Rez)res},paramlar);
                                        if (!iptalEdildi)
                                        {
                                            GenelStaticler.UserMessages.MesajVer("Silme İşlemi Yapılamadı..",icon:RenvivelMessageBoxIcon.Info);
                                            
                                        }
                                        else
                                        {
                                            // On a successful cancel, the open form named
                                            // "OzelForm" is closed.
                                            Form frm = Application.OpenForms["OzelForm"];
                                            frm.Close();
                                        }
                                    }
                                    // `DialogResult` is OK only on this path.
                                    DialogResult = DialogResult.OK;
                                    this.Close();
                                }
                                else
                                {
                                    GenelStaticler.UserMessages.MesajVer("Kayıt Başarısız..");
                                }
                            }
                            else
                            {
                                GenelStaticler.UserMessages.MesajVer("Kayıt Başarısız..\n\n" + executable.StatusCode);
                            }
                            
                        }
                        else
                        {
                            GenelStaticler.UserMessages.MesajVer("Kayıt Başarısız..");
                        }
                    }
                    else GenelStaticler.UserMessages.MesajVer("Kopyalama Özelliği Bulunamadi...");
                }
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        } 

        
        public FrmUzakAktar(LinkIViewModel entity)
        {
            Init();

             // The model type comes from `entity.ViewType`. The agency picker is then hidden
             // unless the model is a `Rez`.
             model = (BaseModel)GenelStaticler.RenvivelData.CreateModel(entity.ViewType,entity);
            acentasearch.Visible = false;
            if (model.GetType() == typeof(Rez))
            {
                acentasearch.Visible = true;
            }
        }
    }
}
