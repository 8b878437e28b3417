/*
 * Builds the invoice list screen's grid. It first checks the date range, then loads lookup tables
 * filtered to rows not marked deleted, and refuses to continue when a required reference is
 * missing. It then replaces the grid inside panel2 and attaches an export button bar and three
 * grid event handlers. Next it runs progreshazirla, sabitlerdoldur and rezlistesigetir, whose last
 * step is griddatayukle. Only after that load does it add a format rule and hide internal columns
 * by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Velrevex;
using DevExpress.Utils;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.IoC;
using System.Text.Json;
using Velrevex.Pos;
using Velrevex.Muhasebe;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Docking2010;
using static Velrevex.Data.Model.Ortak.SQL2Model;
using Hesap = Velrevex.Data.Model.Ortak.Hesap;
using Heskod = Velrevex.Data.Model.Ortak.Heskod;
using Kurumsal = Velrevex.Data.Model.Ortak.Kurumsal;
using KurumsalHesap = Velrevex.Data.Model.Ortak.KurumsalHesap;
using Musteri = Velrevex.Data.Model.Ortak.Musteri;
using Doviz = Velrevex.Data.Model.Ortak.Doviz;
using OnbParam = Velrevex.Data.Model.Ortak.OnbParam;
using Velrevex.Base;
using Velrevex.Base.Forms;
using Velrevex.Base.Components;

namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;

    public partial class FrmFaturaListesi : BaseForm, IRenvivelListForm
    {
        void GridListeHazirla()
        {
            // The range check applies only when cbsecenek is not on its first option. A start date
            // later than the end date shows a message and returns before any table is read or the
            // grid is touched.
            if (cbsecenek.SelectedIndex != 0)
            {
                if (girisbaslangic.DateTime > dateEditRenvivel1.DateTime)
                {
                    Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Başlangıç tarihi Bitiş tarihinden büyük olamaz..", "Uyari", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                    return;
                }
            }
            // Each cache read keeps rows whose Silinmis is not true. The results are stored in
            // form fields for the later loading and grouping steps.
            fiyatKonums = Data.ReadRam<FiyatKonum>(x => x.Silinmis != true);
            odas = Data.ReadRam<Oda>(x => x.Silinmis != true);
            pans = Data.ReadRam<Pansiyon>(x => x.Silinmis != true);
            odakonums = Data.ReadRam<OdaKonum>(x => x.Silinmis != true);
            acentas = Data.ReadRam<Acenta>(x => x.Silinmis != true);
            acenteBavelEks = Data.ReadRam<AcenteBavelEk>(x => x.Silinmis != true);
            musteris = Data.ReadRam<Musteri>(x => x.Silinmis != true);
            acenteHeskods = Data.ReadRam<AcenteHeskod>(x => x.Silinmis != true);
            Dovizs = Data.ReadRam<Doviz>(x => x.Silinmis != true);
            formulSiras = Data.ReadRam<FormulSira>(x => x.Silinmis != true);
            paketindirimTipis = Data.ReadRam<PaketindirimTipi>(x => x.Silinmis != true);
            hrks = Data.ReadRam<Hrk>(x => x.Silinmis != true);
            rezDetayEks = Data.ReadRam<RezDetayEk>(x => x.Silinmis != true);
            depkodHeskods = Data.ReadRam<DepkodHeskod>(x => x.Silinmis != true);
            heskods = Data.ReadRam<Heskod>(x => x.Silinmis != true);
            hesaps = Data.ReadRam<Hesap>(x => x.Silinmis != true);
            kurumsalHesaps = Data.ReadRam<KurumsalHesap>(x => x.Silinmis != true);
            // Kurumsal rows come from a SQL query through readQueryToModel rather than the RAM
            // cache, and are materialized with ToList.
            kurumsals = readQueryToModel<Kurumsal>("select * from kurumsal where silinmis = false").ToList();    

            // Tabloların Onbürodan Çekilmesi

            if (refvar)
            {
                if (lkpref.EditValue == null)
                {
                    if (onbRefNereden != Velrevex.Interface.ReferansNereden.REFERANSSIZTAHSILAT)
                    {
                        Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Referans Seçimi Yapmadan Fatura Kesilemez ...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                        return;
                    }
                }
            }
            // A new grid control is created on every call. Clearing panel2 removes the previous
            // grid and button bar, so event handlers are only attached to the new view.
            velrevexGridControl1 = new VelrevexGridControl();
            panel2.Controls.Clear();
            panel2.Controls.Add(velrevexGridControl1);
            Velrevex.DesktopUtil.RenvivelGridExportService exportService = new Velrevex.DesktopUtil.RenvivelGridExportService(this);
            // The export service builds a button bar tied to the new grid. It is added to panel2
            // next to the grid.
            var barAc = exportService.ListeButtonAc(velrevexGridControl1, new Velrevex.Base.Components.UserContol.RapButon());
            panel2.Controls.Add(barAc as UserControl);
            velrevexGridControl1.gvListe.CustomSummaryExists += GvListe_CustomSummaryExists;
            velrevexGridControl1.gvListe.CellValueChanging += GvListe_CellValueChanging;
            velrevexGridControl1.gvListe.CustomRowCellEdit += GvListe_CustomRowCellEdit;

            // The order matters: sabitlerdoldur fills the agency filter and Depkod fields before
            // rezlistesigetir loads and groups the invoice rows.
            progreshazirla();
            sabitlerdoldur();
            rezlistesigetir();
            // Whole rows whose faturano is greater than zero are drawn with the predefined green
            // bold style, which marks rows that already carry an invoice number.
            GridFormatRule gridFormatRule = new GridFormatRule();
            FormatConditionRuleExpression conditionRuleExpression = new FormatConditionRuleExpression();
            gridFormatRule.Column = velrevexGridControl1.gvListe.Columns["faturano"];
            gridFormatRule.ApplyToRow = true;
            conditionRuleExpression.PredefinedName = "Green Bold Text";
            conditionRuleExpression.Expression = "[faturano] > 0";
            gridFormatRule.Rule = conditionRuleExpression;
            velrevexGridControl1.gvListe.FormatRules.Add(gridFormatRule);
            velrevexGridControl1.gvListe.OptionsView.ShowFooter = false;
            // These columns are bookkeeping or key fields of the row type and are hidden from the
            // user. Each name must exist in the grid's columns after the data load above.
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
        /// Only cells of the colSecim column are handled. Negative row handles, such as group rows,
        /// are skipped before GetRow so that only data rows are cast to KrediFaturaSira.
        /// </summary>
        private void GvListe_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.Name == "colSecim")
            {
                if (e.RowHandle < 0)
                    return;
                var row = (KrediFaturaSira)velrevexGridControl1.gvListe.GetRow(e.RowHandle);
                // A row with a faturano gets a bare RepositoryItem in place of the selection
                // editor. The exception is list type 2, the loyalty invoices, where the normal
                // editor stays.
                if (row.faturano != null)
                {
                    if (listetip.SelectedIndex != 2)
                        e.RepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItem();
                }
            }
        }

        /// <summary>
        /// Fills the agency filter and the Depkod fields used during loading. Parameter 13 gives
        /// depkod, parameter 19 gives depkodcl, and depler holds every Depkod not marked deleted.
        /// </summary>
        private void sabitlerdoldur()
        {
            // With "Hepsi", list and intList are not touched here and keep whatever an earlier
            // call left in them.
            if ((listeacenta.EditValue).ToString() != "Hepsi")   // ------------------------seçilen değerleri listtre ekler
            {
                var acentaSeciliListe = listeacenta.Properties.SeciliListe();
                // The selected agency ids arrive as one comma-separated string. For example, "3,7"
                // becomes list ["3","7"] and intList [3,7] through Convert.ToInt32.
                string[] acentalistele = acentaSeciliListe.ToString().Split(',');
                list = new List<string>(acentalistele);
                intList = list.Select(s => Convert.ToInt32(s)).ToList();
            }
            // Both Deger values are converted to int and used as Depkod ids for the two lookups
            // below.
            var depkodicl = Convert.ToInt32(Data.ReadRam<OnbParam>(s => (int)s.Parametre == 19).FirstOrDefault().Deger);
            var depkodid = Convert.ToInt32(Data.ReadRam<OnbParam>(s => (int)s.Parametre == 13).FirstOrDefault().Deger);
            depkod = Data.ReadRam<Depkod>(depkodid);
            depkodcl = Data.ReadRam<Depkod>(depkodicl);
            depler = Data.ReadRam<Depkod>(x => x.Silinmis != true);
        }
        /// <summary>
        /// Resets all per-run collections and the sira counter so a reload does not add to the
        /// previous results. It then loads rows for the chosen list type, rebuilds the invoice
        /// count ordering and binds the grid.
        /// </summary>
        private void rezlistesigetir()
        {
            indirims.Clear();
            KrediFaturasiralar.Clear();
            sira = 0;
            FatSiraNolar.Clear();
            krediFaturaSiras.Clear();
            switch (listetip.SelectedIndex)
            {
                // kredifatura's two flags pick the variant: (false,false) for credit invoices,
                // (true,false) for loyalty invoices and (false,true) for loyalty adjustment
                // invoices.
                case 0: // kredi faturaları yada normal kredi faturaları
                    kredifatura(false, false);
                    break;
                // List type 1 and any other index load no rows, so the later steps run on the
                // emptied collections.
                case 1:
                    break;
                case 2: // müşteri sadakat faturaları
                    kredifatura(true, false);
                    break;
                case 3: // m.sadak.duzenleme faturaları 
                    kredifatura(false, true);
                    break;
                default:
                    break;
            }
            // periyotlar is cleared after kredifatura and before faturaadetsiraolustur, which then
            // rebuilds the ordering before griddatayukle binds the grid.
            periyotlar.Clear();
            faturaadetsiraolustur();
            griddatayukle();
        }
    }
}
