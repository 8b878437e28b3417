/*
 * An edit form for an Acenta record. It lays out the designer controls, adds the date-range grid
 * columns, binds the loaded model to the editors, and has a button that builds a Musteri profile
 * from accounting data. Init must run InitializeComponent before it subscribes the button and adds
 * columns, because those controls only exist after that call. DataSourceAt binds the models to the
 * editors, and BasedenView prepares the Bavel sub-model and sets ViewModel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.XtraGrid.Columns;

namespace Velrevex.Onburo
{
    public partial class AcentaTanim :BaseTanimFormOzel, IEditForm
    {

        public AcentaTanim() : base()
        {
            Init();
        }

        private void Init()
        {
            InitializeComponent();
            btncariaktar.Click += Btncariaktar_Click;
            TarihsellerInit();
        }
        private void TarihsellerInit()
        {
            // The columns bind to the Ilktar, SonTar and Deger fields of the AcentaTarihseller
            // items that DataSourceAt assigns as this grid's data source.
            gridView2.Columns.AddRange(new[] {
                new GridColumn(){Caption = "Bas Tar",FieldName  = "Ilktar",Name = "ColIlktar",Visible = true},
                new GridColumn(){Caption = "Bit Tar",FieldName  = "SonTar",Name = "ColSontar",Visible = true},
                new GridColumn(){Caption = "Min Gece",FieldName  = "Deger",Name = "ColDeger",Visible = true}
            });
            gridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
        }
        private void Btncariaktar_Click(object sender, EventArgs e)
        {
            var acenta = (Acenta)AnaModel;
            // An Id of 0 means the record is not yet saved, so there are no AcenteHeskod rows to
            // join against.
            if (acenta?.Id == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Acenta Kaydedilmeden Bilgiler Aktarilamaz...");
                return;
            }

            var heskoauzun = Data.ReadSrv<AcenteHeskod>(x => !x.Silinmis && x.AcentaId == acenta.Id);
            var esas = Data.ReadSrv<Heskod>(x => !x.Silinmis);
            var hesap = Data.ReadSrv<Hesap>(x => !x.Silinmis);
            var kurhesap = Data.ReadSrv<KurumsalHesap>(x => !x.Silinmis);
            var kurumsal = Data.ReadSrv<Kurumsal>(x => !x.Silinmis);
            var adres = Data.ReadSrv<Adres>(x => !x.Silinmis);
            // The chain runs from this agency's account codes to Heskod, then to Hesap through
            // ToplamHesapId, then to KurumsalHesap, Kurumsal and Adres. A null ToplamHesapId or
            // AdresId matches nothing, which drops that row. Only TopluKiyaslama codes are kept,
            // and the first match supplies the profile data.
            var joinedTable = heskoauzun.Join(esas, datam => datam.HeskodId, hesm => hesm.Id, (datam, hesm) => new { datam, hesm }).
               Join(hesap, a => a.hesm.ToplamHesapId, hesp => (int?)hesp.Id, (a, hesp) => new { a, hesp }).
               Join(kurhesap, a => a.hesp.Id, kurumsalhesp => kurumsalhesp.HesapId, (a, kurumsalhesp) => new { a, kurumsalhesp }).
               Join(kurumsal, a => a.kurumsalhesp.KurumsalId,kurumsal => kurumsal.Id, (a, kurumsal) => new { a, kurumsal }).
               Join(adres, a => a.kurumsal.AdresId, adresim => (int?)adresim.Id, (a, adresim) => new { a, adresim })
               .Where(a => a.a.a.a.a.hesm.MahsupTipi == OnburoMahsupTipi.TopluKiyaslama)
               .Select(a => new 
               { 
                   Acentaadi = acenta.Adi,
                   Unvan = a.a.kurumsal.Unvan, 
                   TcknVkn = a.a.kurumsal.TcknVkn,
                   VergiDaire = a.a.kurumsal.VergiDaire, 
                   AdresText = a.adresim.AdresText 
               }).FirstOrDefault();


            if (joinedTable==null)
            {
                GenelStaticler.UserMessages.MesajVer("Kayıt Bulunamadı");
            }
            else
            {
                // An existing profile is overwritten only after the user confirms. Declining
                // leaves the model untouched.
                if (acenta.MusteriId > 0)
                {
                   if (!GenelStaticler.UserMessages.SoruSor("Yeni Bilgiler Aktarılacaktır.Emin Misiniz?")) return;
                }
                // The new Musteri uses the agency name as both Ad and Soyadi, with a fixed birth
                // date of 1900-01-01.
                acenta.Musteri = new Musteri()
                {
                    Ad =joinedTable.Acentaadi,
                    Soyadi = joinedTable.Acentaadi,
                    DogumTarihi = new DateTime(1900, 1, 1),
                    Silinmis = false
                };
                acenta.Musteri.MusteriAdres.Add(new MusteriAdres()
                {
                    Adres = new Adres()
                    {
                        AdresText = joinedTable.AdresText,
                        Silinmis = false
                    }
                });
                acenta.Musteri.MusteriKurumsallar.Add(new MusteriKurumsal()
                {
                    ColumnOrder = 1,
                    Kurumsal = new Kurumsal()
                    {
                        Unvan = joinedTable.Unvan,
                        TcknVkn = joinedTable.TcknVkn,
                        Adres = acenta.Musteri.MusteriAdres.FirstOrDefault().Adres,
                        VergiDaire = joinedTable.VergiDaire,
                        Silinmis = false,
                        VergiNoTipi = (joinedTable.TcknVkn ?? string.Empty).Trim().Replace(" ", string.Empty).Length > 10 ? VergiNoTipi.TCKN : VergiNoTipi.VKN
                    }
                });
            }
        }


        protected override Type GetEntityType()
        {
            return typeof(Acenta);
        }

        public AcentaTanim(LinkIViewModel entity)
        {
            // In design mode no data is read. Otherwise the entity is stored and read before Init
            // builds the controls.
            if(!DesignMode)
            {
                this.entity = entity;
                AsenkronOku();
            }

            Init();
            

        }

        public override void DataSourceAt()
        {
            // The Referans item is hidden by default in the designer and is shown only when the
            // OnbReferansMi parameter is true.
            var onbpar = Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnburoUygulamaParametreleri.OnbReferansMi).FirstOrDefault();
            var onbparm = Convert.ToBoolean(onbpar.Deger);
            if(onbparm)
            {
                ItemForOnbReferansId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            acentaBindingSource.DataSource = ViewModel;
            otoProformaTanimUC1.DataSourceAcenta = AnaModel;
            AcentaTarihsellerGridControl.DataSource =((Acenta) AnaModel).AcentaTarihseller;
        }

        public override void BasedenView()
        {
            var a = (Acenta) baseentity;
            // Creating AcenteBavelEk here guarantees the Bavel tab's bound control always has an
            // object to edit.
            if(a.AcenteBavelEk == null)
            {
                a.AcenteBavelEk = new AcenteBavelEk();
            }

            // The sub-model gets the parent as its error receiver and is validated only after
            // ViewModel is set. Raising a FormulId change then refreshes the bound lookup.
            a.AcenteBavelEk.SetHataAlici(a);
            ViewModel = (Acenta)AnaModel;
            a.AltModelValidate(a.AcenteBavelEk);
            ((Acenta)AnaModel).OnPropertyChanged("FormulId");
        }
    }
}
