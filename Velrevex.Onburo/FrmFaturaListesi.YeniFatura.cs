/*
 * Builds a grid of credit rows for invoicing and turns chosen rows into one sales invoice.
 * GridListeHazirla refills the lookup caches, recreates the grid and its export button, and calls
 * sabitlerdoldur among its loading steps. yenifatura merges the given rows into a single Fatura
 * with one line per row and passes it to faturaekranac. faturaekranac picks an invoice series by
 * e-invoice type and opens Foturaci modally. Once that dialog reports success, each row's faturano
 * is filled from the invoice now linked to its folio.
 */
using Velrevex.Base.Forms;
using Velrevex.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using static Velrevex.Interface.Data;
using Velrevex.Report;
using Velrevex.Base.Components;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Velrevex.Data.Model;
using Velrevex.Onburo;
using Velrevex.Data.Model.Onburo;
using Velrevex.Base;

namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;
    public partial class FrmFaturaListesi : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// faturayı sıradaki tüm bilgilerle birleştirip yeni bir fatura yaratır
        /// </summary>
        /// <param name="krediFaturas"></param>
        public void yenifatura(List<KrediFaturaSira> krediFaturas)
        {
            // sayac numbers the invoice lines from 1, and toplamtutar collects the header total as
            // rows are read.
            int sayac = 0;
            double toplamtutar = 0;
            Fatura Yeni_Fatura = new Fatura
            {
                AltTip = FaturaAltTip.SatisFaturasi,
                Tip = FaturaTip.OdaServis,
                Tarih = fattarih.DateTime.Date,
                KdvDahil = true,

                HesapId = krediFaturas.FirstOrDefault()?.Hesap?.Id,                
            };

            // Starts as Deaktif and is overwritten by each row in the loop, so the last row's type
            // picks the series in faturaekranac.
            FaturaETipi _faturaetipi = FaturaETipi.Deaktif;

            string girist = " ";string cikist = " ";
            foreach (KrediFaturaSira Kredi in krediFaturas)
            {
                // Reset for every row so a row with no dates prints blanks instead of the previous
                // row's dates.
                girist = " "; cikist = " ";
                if (!Kredi.CinTarihi.HasValue)
                {
                    // This changes the caller's row: a row with no check-in date gets a blank
                    // voucher, both in this line's text and in the row object afterwards.
                    Kredi.voucher = " ";
                }
                if (Kredi.CinTarihi.HasValue )
                {
                    girist = Convert.ToDateTime(Kredi.CinTarihi).ToShortDateString();
                } 
                if (Kredi.CoutTarihi.HasValue)
                {
                    cikist = Convert.ToDateTime(Kredi.CoutTarihi).ToShortDateString();
                }

                int _rezid = Kredi.RezId;
                sayac += 1;
                // Each row becomes one line with quantity 1 priced at BasilanTL. For example,
                // Basilan 300 over Gun 3 in EUR at KurTutar 35 ends the text with "3 X 100 = 300
                // EUR X 35 = 10500". FaturaKaynakRezId ties the line back to its reservation.
                FaturaSira fatsira1 = new FaturaSira
                {
                    Sira = sayac,
                    Miktar = 1,
                    Hesap = Kredi.fatmathesapkodu,
                    KdvId = Kredi.kdvid,
                    BirimFiyat = Kredi.BasilanTL,
                    Aciklama = Kredi.Oda +" "+ Kredi.voucher+" " + Kredi.Adi+" " + Kredi.Soyadi+" " + Kredi.Eb+" " + girist + " "+ cikist + " "+ Kredi.Pansiyon+" " +
                    Kredi.Pax.ToString()+"+"+Kredi.Child.ToString()+" " + Kredi.Gun.ToString() +" X "+ Math.Round(Kredi.Basilan/ Kredi.Gun, 2, MidpointRounding.AwayFromZero).ToString()+" = "+Kredi.Basilan.ToString()+ " "+Kredi.Doviz+" X "+Kredi.KurTutar.ToString()+ " = "+Kredi.BasilanTL.ToString(),
                    FaturaKaynakRezId = _rezid,
                    KVOran=Convert.ToDouble(Kredi.kvOran),

                };

                // Sums Basilan, the currency amount, not BasilanTL. The header shows it next to
                // the first row's Doviz.
                toplamtutar += Kredi.Basilan;
                Yeni_Fatura.FaturaSiralar.Add(fatsira1);

                // onburo_Folio & hesap            
                if (Kredi.grupmasterfolioid > 0)
                {                    
                    // A row in a group adds the group master's folio instead of its own and adds
                    // no alternative address. Rows sharing a master therefore add that folio once
                    // per row.
                    Folio _foliogrupmaster = Data.ReadRam<Folio>(Kredi.grupmasterfolioid);                    
                    Yeni_Fatura.OnburoFoliolar.Add(_foliogrupmaster);                    
                }
                else
                {
                    Yeni_Fatura.OnburoFoliolar.Add(Kredi.Folio);
                    Yeni_Fatura.AlternatifAdresler.Add(Kredi.musteri);
                }          

                // These header fields are overwritten on every pass, so the last row's currency,
                // tax number and rate are the ones kept.
                Yeni_Fatura.DovizId = Kredi.dovizid;
                Yeni_Fatura.TcknVkn = Kredi.TcknVkn;
                Yeni_Fatura.KurDegeri = Kredi.KurTutar;
                _faturaetipi = Kredi.FaturaETipi;
            }
            // The agency and the reference below come from the first row only.
            Acenta acenta = null;
            if (krediFaturas.FirstOrDefault() != null)
            {                
                acenta = Data.ReadRam<Acenta>(krediFaturas.FirstOrDefault().AcenId);
            }
            
            string refadi = "";
            // The reference name is looked up only when references are in use and one is picked in
            // lkpref. The id is still read from the first row's refid, not from lkpref.
            if (refvar)
            {
                if (lkpref.EditValue != null)
                {
                    OnbReferans _refr = Data.ReadRam<OnbReferans>(krediFaturas.FirstOrDefault().refid);
                    refadi = _refr.Adi;
                }
            }
            // The first row is read here without a null check, so the list must hold at least one
            // row.
            Yeni_Fatura.Aciklama = "Onburo C/L Fatura -" + acenta?.Adi +"-Tutar : "+ toplamtutar.ToString()+" "+ krediFaturas.FirstOrDefault().Doviz + "-Kur : "+ krediFaturas.FirstOrDefault().KurTutar.ToString()+"-"+ refadi;


            // Nothing is written back to the rows unless the invoice dialog reports success.
            if (!faturaekranac(Yeni_Fatura,_faturaetipi))            
                return;

            foreach (KrediFaturaSira hu in krediFaturas)
            {
                // The folio is read from the server, not the RAM cache, so the FaturaId just set
                // by the dialog is seen. The result goes into the form-level fatid.
                fatid = Data.ReadSrv<Folio>(hu.Folio.Id ).FaturaId.GetValueOrDefault();

                if (fatid > 0)
                {
                    Fatura fatu= Data.ReadSrv<Fatura>(fatid);
                    FaturaSeri snc = Data.ReadRam<FaturaSeri>(fatu.FaturaSeriId);

                    // Builds the display number as id, a dash, the series, then the number padded
                    // to nine digits. For example, id 15, series "ABC" and number 42 give
                    // "15-ABC000000042".
                    hu.faturano = fatu.Id.ToString() + "-" + snc.Seri + fatu.FaturaNo.ToString().PadLeft(9,'0'); 
                }
            }

        }

        /// <summary>
        /// Returns true only when Foturaci reports OK. On failure it shows its DonusAciklama1 text
        /// before returning false.
        /// </summary>
        public bool faturaekranac(Fatura fatura, FaturaETipi _faturaetipi)
        {
            // Wraps the single invoice as an Ekle request with FormAc false. The e-invoice type is
            // passed along so the dialog handles it as such.
            LinkFatura _gelenFatura = new LinkFatura
            {
                GelenFaturalar = new List<Fatura> { fatura },
                FormAc=false,
                faturaIslemTuru = FaturaIslemTuru.Ekle,
                FaturaETipi = _faturaetipi,
            };

            // E-invoice takes the active, non-deleted series with Kaydak 1 and e-archive the one
            // with Kaynak 0; both filter on the E_Fatura onburo type. With no matching series,
            // the series is left unset.
            if (_faturaetipi==FaturaETipi.E_Fatura)
            {
                _gelenFatura.FaturaSeri = Data.ReadRam<FaturaSeri>(x =>
                (int?)x.OnburoFaturatipi == (int?)FaturaETipi.E_Fatura &&
                !x.Silinmis &&
                !x.Pasif &&
                (int)x.Kaynak == 1).FirstOrDefault()?.Seri;
            }

            else if (_faturaetipi == FaturaETipi.E_Arsiv)
            {
                _gelenFatura.FaturaSeri = Data.ReadRam<FaturaSeri>(x =>
                (int?)x.OnburoFaturatipi == (int?)FaturaETipi.E_Fatura &&
                !x.Silinmis &&
                !x.Pasif &&
                (int)x.Kaynak == 0).FirstOrDefault()?.Seri;
            }

            // ShowDialog blocks until the dialog closes, so OK is final when read.
            Foturaci foturaci = new Foturaci(_gelenFatura);
            foturaci.ShowDialog();
            if (!foturaci.OK)
                MessageBox.Show("Fatura Kesilirken Hata oluştu->" + foturaci.DonusAciklama1);

            return foturaci.OK;
        }

    
        private void Btnhazirla_Click(object sender, EventArgs e)
        {
            GridListeHazirla();
        }

        /// <summary>
        /// Validates the inputs, reloads the caches, and rebuilds the grid from scratch on every
        /// press.
        /// </summary>
        void GridListeHazirla()
        { 
            // The date range is checked only for options other than the first one. A start after
            // the end stops the build with a warning.
            if(cbsecenek.SelectedIndex!=0)
            {

                if (girisbaslangic.DateTime > dateEditRenvivel1.DateTime)
                {
                    GenelStaticler.UserMessages.MesajVer("Başlangıç tarihi Bitiş tarihinden büyük olamaz..", "Uyari",
                                    RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                    return;
                }
            }            
            // Each cache holds only records not marked Silinmis. Kurumsal alone is read by SQL
            // from the database and not from RAM.
            fiyatKonums = Data.ReadRam<FiyatKonum>(x => !x.Silinmis);
            odas = Data.ReadRam<Oda>(x => !x.Silinmis);
            pans = Data.ReadRam<Pansiyon>(x => !x.Silinmis);
            odakonums = Data.ReadRam<OdaKonum>(x => !x.Silinmis);
            acentas = Data.ReadRam<Acenta>(x => !x.Silinmis);
            acenteBavelEks = Data.ReadRam<AcenteBavelEk>(x => !x.Silinmis);
            musteris = Data.ReadRam<Musteri>(x => !x.Silinmis);
            acenteHeskods = Data.ReadRam<AcenteHeskod>(x => !x.Silinmis);
            Dovizs = Data.ReadRam<Doviz>(x => !x.Silinmis);
            formulSiras = Data.ReadRam<FormulSira>(x=>!x.Silinmis);
            paketindirimTipis = Data.ReadRam<PaketindirimTipi>(x => !x.Silinmis);
            hrks= Data.ReadRam<Hrk>(x => !x.Silinmis);
            rezDetayEks= Data.ReadRam<RezDetayEk>(x => !x.Silinmis);
            depkodHeskods = Data.ReadRam<DepkodHeskod>(x => !x.Silinmis);
            heskods = Data.ReadRam<Heskod>(x => !x.Silinmis);
            hesaps = Data.ReadRam<Hesap>(x => !x.Silinmis);
            kurumsalHesaps = Data.ReadRam<KurumsalHesap>(x => !x.Silinmis);
            kurumsals = SQL2Model.readQueryToModel<Kurumsal>("select * from kurumsal where silinmis = false").ToList();

            // With references in use and none picked, the build stops unless references come from
            // RestApi. This happens after the caches above are already refreshed.
            if (refvar)
            {
                if (lkpref.EditValue == null)
                {
                    if (onbRefNereden != ReferansNereden.RestApi)
                    {
                        GenelStaticler.UserMessages.MesajVer("Referans Seçimi Yapmadan Fatura Kesilemez ...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            
            // A new grid replaces the old one, and panel2 is cleared first so the old grid and
            // export button do not stay on screen. The handlers below are hooked to this new view
            // only.
            velrevexGridControl1 = new VelrevexGridControl();
            panel2.Controls.Clear();
            panel2.Controls.Add(velrevexGridControl1);
            var renvivelListExportService = new DesktopUtil.RenvivelGridExportService(this);//excel için;
            panel2.Controls.Add((UserControl)renvivelListExportService.ListeButtonAc(velrevexGridControl1, new Base.Components.UserContol.RapButon()));

            velrevexGridControl1.gvListe.CustomSummaryExists += GvListe_CustomSummaryExists;
            velrevexGridControl1.gvListe.CellValueChanging += new CellValueChangedEventHandler(GvListe_CellValueChanging);
            velrevexGridControl1.gvListe.CustomRowCellEdit += GvListe_CustomRowCellEdit;
            progreshazirla();
            sabitlerdoldur();
            rezlistesigetir();

            // Comes after the three calls above, because every name looked up below must by then
            // be a column of gvListe. The DevExpress column indexer returns null for an unknown
            // name. The rule paints a whole row green and bold when its faturano test holds.
            var frmat = new DevExpress.XtraGrid.GridFormatRule();
            var ccL = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            frmat.Column = velrevexGridControl1.gvListe.Columns["faturano"];
            frmat.ApplyToRow = true;
            ccL.PredefinedName = "Green Bold Text";
            ccL.Expression = "[faturano] > 0";
            frmat.Rule = ccL;
            velrevexGridControl1.gvListe.FormatRules.Add(frmat);
            velrevexGridControl1.gvListe.OptionsView.ShowFooter = false;
            velrevexGridControl1.gvListe.Columns["Silinmis"].Visible = false;
            velrevexGridControl1.gvListe.Columns["GuncellemeTarihi"].Visible = false;
            velrevexGridControl1.gvListe.Columns["Id"].Visible = false;
            velrevexGridControl1.gvListe.Columns["_secili"].Visible = false;
            velrevexGridControl1.gvListe.Columns["IzciId"].Visible = false;
            velrevexGridControl1.gvListe.Columns["Hesap"].Visible = false;
            velrevexGridControl1.gvListe.Columns["TcknVkn"].Visible = false;
            velrevexGridControl1.gvListe.Columns["FaturaETipi"].Visible = false;
            velrevexGridControl1.gvListe.Columns["indirimteksatir"].Visible = false;
            velrevexGridControl1.gvListe.Columns["HesapKodu"].Visible = false;
            velrevexGridControl1.gvListe.Columns["Unvan"].Visible = false;
            velrevexGridControl1.gvListe.Columns["OdaKonumu"].Visible = false;
            velrevexGridControl1.gvListe.Columns["SatisTarihi"].Visible = false;
            velrevexGridControl1.gvListe.Columns["Pansiyon"].Visible = false;
            velrevexGridControl1.gvListe.Columns["refid"].Visible = false;
            velrevexGridControl1.gvListe.Columns["kdvid"].Visible = false;
            velrevexGridControl1.gvListe.Columns["fatmathesapkodu"].Visible = false;   
            velrevexGridControl1.gvListe.Columns["Kaydeden"].Visible = false;
            velrevexGridControl1.gvListe.Columns["Yazdiran"].Visible = false;
            velrevexGridControl1.gvListe.Columns["xmin"].Visible = false;
            velrevexGridControl1.gvListe.Columns["orj_xmin"].Visible = false;
            velrevexGridControl1.gvListe.Columns["kvOran"].Visible = false;
            velrevexGridControl1.gvListe.Columns["kvDep"].Visible = false;
        }

        /// <summary>
        /// Only data rows of colSecim are handled, since negative row handles are not data rows.
        /// </summary>
        private void GvListe_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {            
            if (e.Column.Name == "colSecim")
            {
                if (e.RowHandle >= 0)
                {
                    KrediFaturaSira _saymalik = (KrediFaturaSira)velrevexGridControl1.gvListe.GetRow(e.RowHandle);
                    // A row that already has a faturano gets a bare RepositoryItem in place of the
                    // column's own editor. The list type at index 2 keeps the usual editor.
                    if (_saymalik.faturano != null)
                    {
                        if (listetip.SelectedIndex != 2)
                        {
                            e.RepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItem();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// When listeacenta is not "Hepsi", its selected items must be comma-separated integers.
        /// For example, "3,7" gives intList [3, 7], and a non-numeric item makes Convert.ToInt32
        /// throw.
        /// </summary>
        void sabitlerdoldur()
        {          
            if (listeacenta.EditValue.ToString() != "Hepsi")
            {
                StringBuilder sb = listeacenta.Properties.SeciliListe();
                string[] stringList = sb.ToString().Split(',');
                list = new List<string>(stringList);
                intList = list.Select(s => Convert.ToInt32(s)).ToList();
            }

            int pt = 0;
            int pd = 0;
            // Both parameters must exist and hold integer text, since FirstOrDefault is
            // dereferenced directly. The value read from HesapClKodu becomes depkodcl, and the
            // value from DepKod becomes depkod.
            pt = Convert.ToInt32(Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.HesapClKodu).FirstOrDefault().Deger);
            pd = Convert.ToInt32(Data.ReadRam <OnbParam>(s => s.Parametre == OnbParamTip.DepKod).FirstOrDefault().Deger);
           
            depkod = Data.ReadRam<Depkod>(pd);
            depkodcl = Data.ReadRam<Depkod>(pt);            
            // depler holds every Depkod not marked Silinmis.
            depler= Data.ReadRam<Depkod>(x=> !x.Silinmis);
        }

    }
}
