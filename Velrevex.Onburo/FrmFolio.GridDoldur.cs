/*
 * Builds the folio screen's grids from a collection of Hrk records. FolioGridDoldurGetir keeps the
 * records not flagged Silinmis, fills each one's IslemKullanici with a user label read from the
 * database by IzciId, binds them to the grid and lays the grid out. FolioGridIcmalDoldurGetir
 * picks a summary builder by a three-letter code. It turns the public properties of that summary's
 * row type into the grid's column list, binds the rows, then formats and sizes the named columns.
 * FolioGridIcmalKdv groups records by KdvId and splits each group's total into net amount and tax.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using static Velrevex.Data.Context.baglanti;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraSplashScreen;
using Npgsql;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
namespace Velrevex.Onburo
{
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {
        public void FolioGridDoldurGetir(VelrevexGridControl _FolioGrid, ICollection<Hrk> _listHrk)
        {
            // Only records not flagged Silinmis are shown, and the user labels below are written
            // onto these same objects.
            var yeniListe = _listHrk.Where(x => !x.Silinmis).ToList();

            string izciIds = "";
            // Builds a comma-separated id list for the SQL IN clause, skipping ids whose text form
            // is empty; for ids 5 and 9 this gives "5,9,".
            foreach (var a in yeniListe)
            {
                if (!string.IsNullOrEmpty(a.IzciId.ToString()))
                    izciIds += $"{a.IzciId},";
            }
            if (!string.IsNullOrEmpty(izciIds))
            {
                // Drops the trailing comma, so "5,9," becomes "5,9"; with no ids the query is
                // skipped and the records keep their existing IslemKullanici.
                izciIds = izciIds.Remove(izciIds.Length - 1, 1);

                StringBuilder sb = new StringBuilder();

                sb.AppendLine("select  k.kodu, m.ad ,m.soyadi,i.izciid from izcihrk i");
                sb.AppendLine("left join kullanici k on k.id = i.kullaniciid");
                sb.AppendLine("left join musteri m on m.id = k.musteriid");
                // Only izcihrk rows with tipi 'I' are read, and the user and customer tables are
                // left-joined, so a row with no user still returns with null name fields.
                sb.AppendLine("where i.izciid in (" + izciIds + ") and i.tipi = 'I' ");
                sb.AppendLine("order by i.guncellemetarihi  desc");

                var dt = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(sb.ToString());

                // Rows come newest first, so when several rows share an izciid each later, older
                // row overwrites the label, and the oldest one is kept.
                for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                {
                    // The label has the form "kodu-ad soyadi"; a null field adds nothing, leaving
                    // only its separator.
                    string kullaniciIslem = "";
                    kullaniciIslem += dt.Tables[0].Rows[i].Field<string>("kodu");
                    kullaniciIslem += "-";
                    kullaniciIslem += dt.Tables[0].Rows[i].Field<string>("ad");
                    kullaniciIslem += " ";
                    kullaniciIslem += dt.Tables[0].Rows[i].Field<string>("soyadi");

                    long izciId = 0;
                    // If the id text does not parse, izciId stays 0.
                    long.TryParse(dt.Tables[0].Rows[i]["izciid"].ToString(), out izciId);

                    // FirstOrDefault returns only the first record with this IzciId, so other
                    // records sharing the id keep their previous IslemKullanici.
                    var pachaT = yeniListe.Where(x => x.IzciId == izciId).FirstOrDefault();
                    pachaT.IslemKullanici = kullaniciIslem;
                }
            }
            DataSourceAt(_FolioGrid, yeniListe);


            _FolioGrid.gvListe.OptionsView.ShowGroupPanel = false;
            _FolioGrid.Dock = DockStyle.Fill;
            _FolioGrid.gvListe.BestFitColumns();
            _FolioGrid.gvListe.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            _FolioGrid.gvListe.OptionsView.ColumnAutoWidth = true;
            // FolioGridAyarla runs only after the grid has been bound and initialised.
            _FolioGrid.ForceInitialize();
            FolioGridAyarla(_FolioGrid);
        }
        /// <summary>
        /// _Tip must be "KDV", "DEP" or "BAK"; any other value leaves gelendata null and the method
        /// returns without touching the grid. _listHrk must really be a List&lt;Hrk&gt;, because
        /// each branch casts it to that type.
        /// </summary>
        public void FolioGridIcmalDoldurGetir(string _Tip, VelrevexGridControl _FolioGrid, ICollection<Hrk> _listHrk)
        {
            PropertyInfo[] pi = null;
            object gelendata = null;
            switch (_Tip)
            {

                case "KDV":

                    gelendata = FolioGridIcmalKdv((List<Hrk>)_listHrk); 
                    // Only properties declared on the row type itself become columns, so the
                    // column names match the names used in the formatting switch below.
                    pi = typeof(KdvList).GetProperties(BindingFlags.Public |
                                BindingFlags.Instance |
                                BindingFlags.DeclaredOnly);
                    break;
                case "DEP":

                    gelendata = FolioGridIcmalDep((List<Hrk>)_listHrk);
                    pi = typeof(DepList).GetProperties(BindingFlags.Public |
                             BindingFlags.Instance |
                             BindingFlags.DeclaredOnly);
                    break;
                case "BAK":
                    gelendata = FolioGridBakiyeIcmal((List<Hrk>)_listHrk);
                    pi = typeof(BakiyeList).GetProperties(BindingFlags.Public |
                                        BindingFlags.Instance |
                                        BindingFlags.DeclaredOnly);
                    break;
            }
            if (gelendata == null) return;
            ArrayList arrayList = new ArrayList();

            foreach (var fi in pi)
            {
                arrayList.Add(fi.Name);
            }
            // The column list comes from the property names gathered above, and the grid is bound
            // through Glink with mergefield null and SagClickGizle set to true.
            _FolioGrid.Glink = new Velrevex.Interface.LinkIlist() { DataSource = gelendata, mergefield = null, coloumns = (string[])arrayList.ToArray(typeof(string)), SagClickGizle = true };

          

            _FolioGrid.gvListe.OptionsView.ShowGroupPanel = false;
            _FolioGrid.Dock = DockStyle.Left;
            _FolioGrid.Width = 400;
            _FolioGrid.gvListe.BestFitColumns();
            _FolioGrid.gvListe.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            _FolioGrid.gvListe.OptionsView.ColumnAutoWidth = true;
            _FolioGrid.ForceInitialize();
            // The column lookups by name here depend on the column list set through Glink above;
            // the first three columns of each summary get two-decimal numeric formats and fixed
            // widths.
            switch (_Tip)
            {
                case "KDV":
                    _FolioGrid.gvListe.Columns["Tutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    _FolioGrid.gvListe.Columns["Tutar"].DisplayFormat.FormatString = "N2";
                    _FolioGrid.gvListe.Columns["Kdv"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    _FolioGrid.gvListe.Columns["Kdv"].DisplayFormat.FormatString = "N2";
                    _FolioGrid.gvListe.Columns["Matrah"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    _FolioGrid.gvListe.Columns["Matrah"].DisplayFormat.FormatString = "N2";
                    _FolioGrid.gvListe.Columns["Oran"].MinWidth = 100;
                    _FolioGrid.gvListe.Columns["Oran"].MaxWidth = 150;
                    _FolioGrid.gvListe.Columns["Tutar"].MinWidth = 75;
                    _FolioGrid.gvListe.Columns["Tutar"].MaxWidth = 75;
                    _FolioGrid.gvListe.Columns["Kdv"].MinWidth = 75;
                    _FolioGrid.gvListe.Columns["Kdv"].MaxWidth = 75;
                    _FolioGrid.gvListe.Columns["Matrah"].MinWidth = 75;
                    _FolioGrid.gvListe.Columns["Matrah"].MaxWidth = 75;
                    break;
                case "DEP":
                    _FolioGrid.gvListe.Columns["TutarDv"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    _FolioGrid.gvListe.Columns["TutarDv"].DisplayFormat.FormatString = "N2";
                    _FolioGrid.gvListe.Columns["TutarTl"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    _FolioGrid.gvListe.Columns["TutarTl"].DisplayFormat.FormatString = "N2";
                    _FolioGrid.gvListe.Columns["Departman"].MinWidth = 100;
                    _FolioGrid.gvListe.Columns["Departman"].MaxWidth = 150;
                    _FolioGrid.gvListe.Columns["TutarDv"].MinWidth = 75;
                    _FolioGrid.gvListe.Columns["TutarDv"].MaxWidth = 75;
                    _FolioGrid.gvListe.Columns["TutarTl"].MinWidth = 75;
                    _FolioGrid.gvListe.Columns["TutarTl"].MaxWidth = 75;
                    _FolioGrid.gvListe.Columns["Doviz"].MinWidth = 75;
                    _FolioGrid.gvListe.Columns["Doviz"].MaxWidth = 75;
                    break;
                case "BAK":
                    // The balance summary overrides the 400 width set above with 300, and hides
                    // DovizId and Tutar so that only the balance amount and currency show.
                    _FolioGrid.Width = 300;
                    _FolioGrid.gvListe.Columns["TutarDv"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    _FolioGrid.gvListe.Columns["TutarDv"].DisplayFormat.FormatString = "N2";
                    _FolioGrid.gvListe.Columns["TutarDv"].Caption = "Bakiye Tutar";
                    _FolioGrid.gvListe.Columns["Doviz"].Caption = "Bakiye Döviz";
                    _FolioGrid.gvListe.Columns["DovizId"].Visible = false;
                    _FolioGrid.gvListe.Columns["Tutar"].Visible = false;
                    _FolioGrid.gvListe.Columns["Doviz"].MinWidth = 125;
                    _FolioGrid.gvListe.Columns["Doviz"].MaxWidth = 125;
                    break;
            }
        }

        /// <summary>
        /// Reads the non-deleted Kdv and Depkod rows and left-joins them to each record. A record
        /// is repeated once for each Kdv and Depkod row with a matching Id, or kept once if none
        /// match. The grouping key is only KdvId, so each VAT rate produces one row.
        /// </summary>
        private object FolioGridIcmalKdv(List<Hrk> hrks)
        {

            List<Kdv> kdvle = Velrevex.Interface.Data.ReadRam<Kdv>(x => x.Silinmis == false);
            List<Depkod> depleri = Velrevex.Interface.Data.ReadRam<Depkod>(x => x.Silinmis == false);

            var kdvGruplari =
             from hr in hrks          // outer sequence
             join kdv in kdvle on hr.KdvId
             equals (kdv?.Id) into leftkdv
             from kdv in leftkdv.DefaultIfEmpty()
             join dep in depleri on hr.DepkodId
             equals (dep?.Id) into leftdep
             from dep in leftdep.DefaultIfEmpty()
             where hr.Silinmis == false
             group hr by hr.KdvId into gkdv
             select new KdvList
             {
                 // The rate is padded to two digits, so 8 gives "%08 Kdv" and 18 gives "%18 Kdv";
                 // a key with no Kdv row converts null to 0 and gives "%00 Kdv".
                 Oran = "%" + Convert.ToDouble(Velrevex.Interface.Data.ReadRam<Kdv>(Convert.ToInt32(gkdv.Key))?.Oran).ToString().PadLeft(2, '0') + " Kdv",
                 Tutar = gkdv.Sum(c => c.Tutar),
                 Kdv = Math.Round(gkdv.Sum(c => c.Tutar) - Math.Round(Convert.ToDouble(gkdv.Sum(c => c.Tutar)) / ((100 + Convert.ToDouble(Velrevex.Interface.Data.ReadRam<Kdv>(Convert.ToInt32(gkdv.Key))?.Oran)) / 100), 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero),
                 Matrah = Math.Round(Math.Round(Convert.ToDouble(gkdv.Sum(c => c.Tutar)) / ((100 + Convert.ToDouble(Velrevex.Interface.Data.ReadRam<Kdv>(Convert.ToInt32(gkdv.Key))?.Oran)) / 100), 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero)
             };
            // Evaluates the query once here and returns it as object, so the caller can bind it
            // without knowing the row type.
            List<KdvList> kdvs = kdvGruplari.ToList();
            return kdvs;

        }
    }
}
