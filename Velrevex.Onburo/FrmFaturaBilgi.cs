/*
 * Shows one invoice read-only with a grid of totals per VAT rate, and returns the user's choice as
 * the dialog result. The constructor that takes a Fatura fills the text boxes from a joined query
 * and the grid from a grouped query. The Load handler turns on the accounting-connection lookup
 * when the multiple-connection parameter is set, using the user's stored default and change
 * permission. On confirmation, the chosen connection's Adi is written into that Fatura instance.
 * The Type argument decides whether the confirm button is hidden or relabelled.
 */
using Velrevex.Base.DevTools;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Data;
using System.Linq;

namespace Velrevex.Onburo
{
    public partial class FrmFaturaBilgi : Base.Forms.BaseTanimFormOzel, IEditForm
    {
        #region Fielddler

        /// <summary>
        /// Invoice given to the constructor; Btntamam_Click writes the selected connection name
        /// into it.
        /// </summary>
        private Fatura _fatura;
        /// <summary>
        /// Set in the Load handler from the multiple-connection parameter and forced back to false
        /// if loading throws.
        /// </summary>
        public bool BaglantiCoklu = false;
        public bool BaglantiDegistirebilir = false;
        /// <summary>
        /// Zero or null means no default, so BaglantiDoldur falls back to the option with the
        /// lowest Id.
        /// </summary>
        public int? BaglantiVarsayilanId = 0;
        /// <summary>
        /// Options of the MUHASEBEIP group; confirmation maps the lookup's Id back to Adi through
        /// this list, so it must be the same list bound to the lookup.
        /// </summary>
        public System.Collections.Generic.List<Ozellik> ozellik = new System.Collections.Generic.List<Ozellik>();

		#endregion

		#region Ctorlar

		public FrmFaturaBilgi() {
            Init();
        } 

        #endregion

        #region Methodlar


        /// <summary>
        /// Shared by both constructors; InitializeComponent must run first because the handlers
        /// below attach to controls it creates.
        /// </summary>
        private void Init()
        {
            InitializeComponent();

            funcButon1.Visible = false;

            btntamam.Click += Btntamam_Click;

            btniptal.Click += Btniptal_Click;

            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            this.Load += FrmFaturaBilgi_Load;
        }

        private void Btniptal_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;

            Close();
        }

        /// <summary>
        /// Saying no sets DialogResult to None and returns, so the form stays open.
        /// </summary>
        private void Btntamam_Click(object sender, EventArgs e)
        {
           bool sorusor = GenelStaticler.UserMessages.SoruSor("Fatura No :<b>" + txtseri.Text + txtfatno.Text + "</b>\n\n Fatura Kullanıma Açılacaktır.Emin Misiniz?", "İşlem");

            if (!sorusor)
            {
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            else
            {

                // Convert.ToInt32 gives 0 for a null EditValue, so an empty selection takes the
                // error branch. EditValue 3 stores the Adi of the option with Id 3; an Id missing
                // from ozellik stores null.
                if(BaglantiCoklu)
                {
                    var Baglanti_temp = Convert.ToInt32(lookupbaglanti.EditValue);

                    if(Baglanti_temp>0)
                    {
                        _fatura.MuhasebeBaglantistr = ozellik.Where(s => s.Id == Baglanti_temp).Select(s => s.Adi).FirstOrDefault();
                    }
                    else
                    {
                        GenelStaticler.UserMessages.MesajVer("Muhasebe Coklu baglanti Kodlari Tanimsiz !!!");
                        DialogResult = System.Windows.Forms.DialogResult.None;
                        return;
                    }
                }

                DialogResult = System.Windows.Forms.DialogResult.OK;

                Close();

            }
        } 

        /// <summary>
        /// Any failure in the outer block turns multiple-connection mode off; the inner try blocks
        /// make a malformed Deger fall back to 0 or false instead.
        /// </summary>
        private void FrmFaturaBilgi_Load(object sender, EventArgs e)
        {
            try
            {
                BaglantiCoklu = EnumValues.GetParam<bool>(OnbParamTip.Coklu_Muhasebe_Baglantisi);

                if (BaglantiCoklu)
                {
                    //Buradan onburoda default edilmis bir deger var mi diye geriye alırız.
                    var _kisiyetkibaglantivarsayilan = Interface.Data.ReadSrv<KullaniciOzelYetki>(m => m.Silinmis == false && m.KullaniciId == OnburoParams.KullaniciId && m.OzelYetkiTipi == OzelYetkiTipi.BaglantiSecimiVarsayilanDeger).FirstOrDefault();

                    try
                    {
                        if (_kisiyetkibaglantivarsayilan != null)
                            BaglantiVarsayilanId = Convert.ToInt32(_kisiyetkibaglantivarsayilan.Deger);
                    }
                    catch (Exception)
                    {
                        BaglantiVarsayilanId = 0;
                    }

                    //Buradan kullanici secimi yapabilir mi getiririz
                    var _kisiyetkidegistirebilo = Interface.Data.ReadSrv<KullaniciOzelYetki>(m => m.Silinmis == false && m.KullaniciId == OnburoParams.KullaniciId && m.OzelYetkiTipi == OzelYetkiTipi.BaglantiSecimiDegistirebilir).FirstOrDefault();

                    try
                    {
                        if (_kisiyetkidegistirebilo != null)
                            BaglantiDegistirebilir = Convert.ToBoolean(_kisiyetkidegistirebilo.Deger);
                    }
                    catch (Exception)
                    {
                        BaglantiDegistirebilir = false;
                    }


                    BaglantiDoldur();
                }
            }
            catch (Exception)
            {
                BaglantiCoklu = false;
            }

        }

        /// <summary>
        /// Enables the lookup only in multiple-connection mode, and depends on BaglantiVarsayilanId
        /// and BaglantiDegistirebilir being read first, as the Load handler does.
        /// </summary>
        private void BaglantiDoldur()
        {
            lookupbaglanti.Enabled = BaglantiCoklu;

            if (!BaglantiCoklu)
                return;

            // listeyi yukler
            var ozellikgrup = Interface.Data.ReadSrv<OzellikGrup>(s => s.Silinmis == false && s.Kodu == "MUHASEBEIP").FirstOrDefault();

            // If no MUHASEBEIP group exists, ozellikgrup is null and this throws; the Load
            // handler's catch then sets BaglantiCoklu to false.
            ozellik = Interface.Data.ReadSrv<Ozellik>(s => s.Silinmis == false && s.OzellikGrupId == ozellikgrup.Id).ToList();

            lookupbaglanti.Properties.DataSource = ozellik;
            lookupbaglanti.Properties.ValueMember = "Id";
            lookupbaglanti.Properties.DisplayMember = "Kodu";

            // Columns exist only after ForceInitialize and PopulateColumns, so the hiding loop
            // must come after them; it leaves only Kodu and Adi visible.
            lookupbaglanti.Properties.ForceInitialize();
            lookupbaglanti.Properties.PopulateColumns();

            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo col in lookupbaglanti.Properties.Columns)
            {
                if (col.Caption != "Kodu" && col.Caption != "Adi")
                    col.Visible = false;
            }


            //  varsayılan oarak getirecek.


            if (BaglantiVarsayilanId != null && BaglantiVarsayilanId > 0 && ozellik.Any(s => s.Id == BaglantiVarsayilanId))
                lookupbaglanti.EditValue = BaglantiVarsayilanId;
            else
                lookupbaglanti.EditValue = ozellik.OrderBy(s => s.Id).Select(s => s.Id).FirstOrDefault();


            // A user without change permission sees the default selection but cannot alter it.
            if (!BaglantiDegistirebilir)
            {
                lookupbaglanti.ReadOnly = true;
            }

        } 




        /// <summary>
        /// Runs Init, then loads display values and totals for the given invoice id, excluding
        /// deleted rows.
        /// </summary>
        public FrmFaturaBilgi(Fatura fatura , Type parametre)
        {
            Init();
            _fatura = fatura;

            var src = Data.Context.baglanti.staticbag.DataSetAlExternalConnect(@"select h.kodu as HesapKodu,h.adi as HesapAdi ,m.ad as Ad,
                                                            m.soyadi as Soyad,a.adrestext as Adres,fss.seri as Seri,f.faturano as FaturaNo,f.tarih as Tarih,
                                                            f.aciklama as Aciklama, d.adi as Doviz, f.tcknvkn  ,k.vergidaire ,k.tcknvkn as Vkn from fatura f
                                                            left join hesap h on h.id = f.hesapid
                                                            left join musteri m on m.id = f.musteriid 
                                                            left join adres a on a.id = f.adresid 
                                                            left join faturaseri fss on fss.id = f.faturaseriid 
                                                            left join kurumsal k on k.id = f.kurumsalid 
                                                            left join doviz d on d.id = f.dovizid 
                                                            where f.id = " + fatura.Id.ToString() + " and f.silinmis = false").Tables[0];

            // Filtered by a single id, so at most one row is expected; with none, the fields stay
            // empty. A null FaturaNo becomes an empty string.
            foreach (System.Data.DataRow item in src.Rows)
            {
                txthesapkodu.Text = item.Field<string>("HesapKodu");
                txthesapadi.Text = item.Field<string>("HesapAdi");
                txtmisafirad.Text = item.Field<string>("Ad");
                txtmisafirsoyad.Text = item.Field<string>("Soyad");
                txtadres.Text = item.Field<string>("Adres");
                txtseri.Text = item.Field<string>("Seri");
                txtfatno.Text = item.Field<int?>("FaturaNo").ToString();
                txttarih.Text = item.Field<DateTime>("Tarih").ToString("dd-MM-yyyy");
                txtaciklama.Text = item.Field<string>("Aciklama");
                // The tax number comes from the corporate record (alias Vkn), not from the
                // invoice's own tcknvkn column.
                txtvkntckn.Text = item.Field<string>("Vkn");
                txtvergidaire.Text = item.Field<string>("vergidaire");

            }

            // For viewing, the confirm button's layout item is hidden, leaving only the close
            // button.
            if (parametre == typeof(IFaturaGoruntule))
            {
                layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            if (parametre == typeof(IFaturaKullanimAc))
            {
                btntamam.Text = "Fatura Kullanıma Aç";
            }

            // One row per VAT rate with summed amounts and Toplam as their sum. For example, two
            // lines at one rate with matrah 100 and 50, kdv 18 and 9 and kv 0 give Matrah 150, Kdv
            // 27 and Toplam 177.
            src = Data.Context.baglanti.staticbag.DataSetAlExternalConnect(@"select  k.oran ,sum(f.matrah) as Matrah,sum(f.kdvtutar) as Kdv, sum(f.kvtutar) as Kv , (sum(f.matrah) + sum(f.kdvtutar) + sum(f.kvtutar)) as Toplam from faturasira f 
                                                                    inner join kdv k on k.id = f.kdvid 
                                                                    where f.faturaid =" + fatura.Id.ToString() + " and f.silinmis = false group by k.oran ").Tables[0];

            // Binds the grouped table to the grid; the grid is made read-only and shows a footer
            // for the summaries below.
            gd.Glink = new Interface.LinkIlist { DataSource = src, defaultislem = new DIsl(typeof(IEdit)) };

            gd.gvListe.OptionsBehavior.Editable = false;
            gd.gvListe.OptionsView.ShowFooter = true;
            gd.gvListe.OptionsView.ShowAutoFilterRow = false;

            // Column names must match the grid columns created from the second query, or
            // Columns[...] returns nothing to configure.
            Toplamlar("matrah", "Matrah");
            Toplamlar("kdv", "Kdv");
            Toplamlar("toplam", "Toplam");
            Toplamlar("kv", "Kv");

        }

        /// <summary>
        /// Gives the column a width of 120 and a footer sum formatted like "Kdv : 27.00". It also
        /// adds an identical group summary shown under the same column when rows are grouped.
        /// </summary>
        private void Toplamlar(string kolonadi, string gorunenad)
        {
            var col = gd.gvListe.Columns[kolonadi];
            col.Width = 120;
            col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            col.SummaryItem.DisplayFormat = gorunenad + " : {0:n2}";

            DevExpress.XtraGrid.GridGroupSummaryItem totalSummary = new DevExpress.XtraGrid.GridGroupSummaryItem();
            totalSummary.FieldName = col.FieldName;
            totalSummary.ShowInGroupColumnFooter = col;
            totalSummary.SummaryType = col.SummaryItem.SummaryType;
            totalSummary.DisplayFormat = col.SummaryItem.DisplayFormat;
            this.gd.gvListe.GroupSummary.Add(totalSummary);
        }
#endregion

    }
}
