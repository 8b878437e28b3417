/*
 * Edits an agency record on a tabbed, data-bound form and can copy the agency's accounting party
 * details into a new customer profile. The base form supplies AnaModel, ViewModel and baseentity.
 * BasedenView makes sure the AcenteBavelEk sub-model exists and sets ViewModel. DataSourceAt binds
 * ViewModel to acentaBindingSource and hands AnaModel to the proforma control. The button handler
 * joins account-code, account, corporate and address rows, then builds a Musteri with one address
 * and one corporate entry that share the same Adres object.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using Velrevex.Data;
using DevExpress.XtraEditors.Repository;

namespace Velrevex.Onburo
{
    public partial class AcentaTanim : BaseTanimFormOzel
    {
        public AcentaTanim()
        {
           
            Init();
        }

        private void Init()
        {
            InitializeComponent();
            // The handler is attached after InitializeComponent because btncariaktar is only
            // created there.
            btncariaktar.Click += btncariaktar_Click;


            
        }

        private void btncariaktar_Click(object sender, EventArgs e)
        {

            var acenta = (Data.Model.Onburo.Acenta) AnaModel;
            // An unsaved agency has Id 0 and no account-code rows to join, so the transfer stops
            // here.
            if (acenta?.Id == 0)
            {
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Acenta Kaydedilmeden Bilgiler Aktarilamaz...");
                return;
            }

            
                // Every read filters out rows marked Silinmis, so soft-deleted rows never take
                // part in the join below.
                var hesk = Velrevex.Interface.Data.ReadSrv<AcenteHeskod>(x=>x.Silinmis == false && x.AcentaId==acenta.Id);
                var hesla=Velrevex.Interface.Data.ReadSrv<Heskod>(x=>x.Silinmis == false);
                var hesp = Velrevex.Interface.Data.ReadSrv<Hesap>(x => x.Silinmis == false);
            var kh = Velrevex.Interface.Data.ReadSrv<KurumsalHesap>(x => x.Silinmis == false);
            var k = Velrevex.Interface.Data.ReadSrv<Kurumsal>(x => x.Silinmis == false);

            var n = Velrevex.Interface.Data.ReadSrv<Adres>(x => x.Silinmis == false);
                // The chain runs from the agency's AcenteHeskod to Heskod, then to the account
                // named by ToplamHesapId, its KurumsalHesap link, the Kurumsal and its Adres. Only
                // Heskod rows with MahsupTipi Mus are kept, and only the first match is used.
                var qqq =
                         from datam in hesk
                         join hesm in hesla on datam.HeskodId equals hesm.Id
                         join a in hesp on hesm.ToplamHesapId equals a.Id
                         join kurumsalhesp in kh on a.Id equals kurumsalhesp.HesapId
                         join kurumsal in k on kurumsalhesp.KurumsalId equals kurumsal.Id
                         join adresim in n on kurumsal.AdresId equals adresim.Id
                         where hesm.MahsupTipi == OnburoMahsupTipi.Mus
                         select new
                         {
                             Acentaadi = acenta.Adi,
                             Unvan = kurumsal.Unvan,
                             TcknVkn = kurumsal.TcknVkn,
                             VergiDaire = kurumsal.VergiDaire,
                             AdresText = adresim.AdresText
                         };
                var cariBilgi = qqq.FirstOrDefault();
                if (cariBilgi == null)
                {
                    Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Kayıt Bulunamadı");
                    return;
                }


                // MusteriId above zero means a profile is already linked, so the user must confirm
                // before it is replaced.
                if (acenta.MusteriId > 0)
                {
                    var sorgu = Velrevex.Interface.GenelStaticler.UserMessages.SoruSor("Yeni Bilgiler Aktarılacaktır.Emin Misiniz?");
                    if (!sorgu)
                        return;
                }

            // Both Ad and Soyadi take the agency name, and the birth date is a fixed value.
            acenta.Musteri = new Musteri()
            {
                Ad = cariBilgi.Acentaadi,
                Soyadi = cariBilgi.Acentaadi,
                DogumTarihi = new DateTime(1900, 1, 1),
                Silinmis = false
            };
            acenta.Musteri.MusteriAdres.Add(new MusteriAdres()
            {
               
                Adres = new Adres()
                {
                    AdresText = cariBilgi.AdresText,
                    Silinmis = false
                }
            });
            // The corporate entry reuses the Adres just added to MusteriAdres. VergiNoTipi counts
            // characters after trimming and removing all spaces: "12345 678901" becomes 11
            // characters and gives TCNo, while "1234567890" has 10 and gives VKNo.
            acenta.Musteri.MusteriKurumsallar.Add(new MusteriKurumsal()
            {
                
                ColumnOrder = 1,
                Kurumsal = new Kurumsal()
                {
                    Unvan = cariBilgi.Unvan,
                    TcknVkn = cariBilgi.TcknVkn,
                    Adres = acenta.Musteri.MusteriAdres.FirstOrDefault().Adres,
                    VergiDaire = cariBilgi.VergiDaire,
                    Silinmis = false,
                    VergiNoTipi = cariBilgi.TcknVkn.Trim().Replace(" ", string.Empty).Length > 10 ? VergiNoTipi.TCNo   : VergiNoTipi.VKNo

                }
            });
        }

        protected override Type GetEntityType()
        {
            return typeof(Data.Model.Onburo.Acenta);
        }

        public AcentaTanim(LinkIViewModel entity)
        {

            // The entity is stored and AsenkronOku is started before Init creates the controls.
            if (!DesignMode)
            {
                this.entity = entity;
                AsenkronOku();
            }
            Init();
        }

        public override void DataSourceAt()
        {
            // The OnbReferans parameter is read from in-memory data. When it is true, the Referans
            // row is shown, overriding the Never visibility set in the designer.
            var a = Convert.ToBoolean(
                Velrevex.Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.OnbReferans)
                    .FirstOrDefault().Deger);
            if (a)
            {
                ItemForOnbReferansId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            acentaBindingSource.DataSource = ViewModel;
            otoProformaTanimUC1.DataSourceAcenta = AnaModel;


        }

        public override void BasedenView()
        {
            var a = (Acenta)baseentity;
            // An empty AcenteBavelEk is created when missing, so the SetHataAlici and
            // AltModelValidate calls always receive an object.
            if (a.AcenteBavelEk == null)
                a.AcenteBavelEk = new AcenteBavelEk();
            a.AcenteBavelEk.SetHataAlici(a);

            ViewModel = (Acenta)AnaModel;
            // After the sub-model is validated, a FormulId change notification is raised on
            // AnaModel.
            a.AltModelValidate(a.AcenteBavelEk);
            ((Acenta)AnaModel).OnPropertyChanged("FormulId");

            


        }
    }
}
