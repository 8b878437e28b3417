/*
 * Creates a multi-select popup editor for a report filter, loaded through Lsyukle from a table
 * query when Kaynak is Tablo. In the InsanKaynaklari module, with a Sirket table, it also loads
 * company permissions and hooks EditValueChanged. A change in the selected companies then narrows
 * the Pdepkod and Pcalgrup filters on the same RaporFrame. DataRefresh reloads the editor from a
 * cascaded source.
 */
using System;
using System.Collections.Generic;
using Velrevex.Base;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.Data.Db;
using DevExpress.Data.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Velrevex.Report
{
    public class ReportPopupContainerEditRenvivel
    {
        public Velrevex.Base.Components.PopupContainerEditRenvivel ilkKontrol;
        public TipFiltreKaynak Kaynak;
        public int id;
        public string fieldName = null;
        public LinqServerModeSource dt = null;
        GridView gvListe;

        public object IlkDegerAl()
        {
            return ilkKontrol.Properties.SeciliListe();
        }
        public object EditValueAl()
        {
            return ilkKontrol?.EditValue;
        }

        public void DataRefresh(MemFiltreler gel, LinqServerModeSource cascadedDt)
        {
            // Unlike the constructor, this passes no column list and an empty query text.
            ilkKontrol.Properties.Lsyukle(cascadedDt, null, "");
        }
        public ReportPopupContainerEditRenvivel(MemFiltreler gel)
        {
            gel.sinif = this;
            var filtr = gel.raporFiltre;
            fieldName = filtr.AlanAdi;
            id = filtr.Id;
            // A null display-name list becomes an empty string on the shared raporFiltre, so Split
            // below gets a non-null string.
            if (filtr.GosterilecekAlanAdlari == null) filtr.GosterilecekAlanAdlari = "";
            var alanlar = filtr.GosterilecekAlanAdlari.Split(',');
            gel.ilkKontrolAdi = Diger.FiltreScriptAdi(filtr.Id, filtr.AlanAdi, Diger.FiltreIsimTipi.Name, true);
            ilkKontrol = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            string display = filtr.GosterilecekAlanIndex != null ? alanlar[filtr.GosterilecekAlanIndex.Value] : "Adi";
            Kaynak = filtr.Kaynak;
            // Only the Tablo source is handled; any other Kaynak leaves the editor without data.
            switch (filtr.Kaynak)
            {
                case TipFiltreKaynak.Tablo:
                    if (filtr.TabloAdi != null && filtr.TabloAdi.Trim().Length > 0)
                    {
                        dt = Diger.DataCek(gel.raporFiltre);
                        ilkKontrol.Properties.Lsyukle(dt, alanlar, gel.raporFiltre.FiltreQueryText);
                        // Both the current module and the filter's table must match for the
                        // company permissions and the change handler to be set up.
                        if (GenelStaticler.MODULUM == "Velrevex.InsanKaynaklari" && gel.raporFiltre.TabloAdi == "Sirket")
                        {
                            ilkKontrol.Properties.SirketYetkiYukle(MenuModul.InsanKaynaklari, alanlar);
                            ilkKontrol.EditValueChanged += RepPopConSirket_EditValueChanged;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Collects the selected company ids and pushes them to the matching filters in frame.Flt.
        /// It acts only when the editor's direct parent is a RaporFrame. Matching filters have
        /// table Pdepkod or Pcalgrup, Kaynak Tablo and KontrolAdi "LookUpEditCokluSecim". Their
        /// sinif is cast with as and then used directly, so it must be a
        /// ReportPopupContainerEditRenvivel.
        /// </summary>
        private void RepPopConSirket_EditValueChanged(object sender, EventArgs e)
        {
            Velrevex.Base.Components.PopupContainerEditRenvivel pceSirket = sender as Velrevex.Base.Components.PopupContainerEditRenvivel;
            if (pceSirket == null) return;
            List<int> seciliSirketler = pceSirket.Properties.SeciliListeIdList();
            RaporFrame rFrame = pceSirket.Parent as RaporFrame;
            if (rFrame == null) return;
            RaporFrame frame = rFrame as RaporFrame;
            foreach (var item in frame.Flt)
            {
                switch (item.raporFiltre.TabloAdi)
                {
                    case "Pdepkod":
                    case "Pcalgrup":
                        if (item.raporFiltre.Kaynak == TipFiltreKaynak.Tablo)
                            switch (item.raporFiltre.KontrolAdi)
                            {
                                case "LookUpEditCokluSecim":
                                    ReportPopupContainerEditRenvivel Cevap = item.sinif as ReportPopupContainerEditRenvivel;
                                    Cevap.ilkKontrol.Properties.SirketFiltrele(seciliSirketler);
                                    break;
                            }
                        break;
                }
            }
        }
    }
}
