/*
 * Wraps a multi-select popup editor for a report filter. The constructor registers this object on
 * gel.sinif, records the field name and id, and stores the control name on gel. IlkDegerAl returns
 * the selection list from the editor's OrtakGrupArama.
 */
using System;
using Velrevex.Base;
using static Velrevex.Base.Components.RepositoryItemPopupContainerOrtakGrupAramaSecim;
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
  public  class ReportPopupContainerOrtakGrupAramaSecim
    {
            public Velrevex.Base.Components.RepositoryItemPopupContainerOrtakGrupAramaSecim.PopupContainerOrtakGrupAramaSecim ilkKontrol;
            public TipFiltreKaynak Kaynak;
            public int id;
            public string fieldName = null;
            public LinqServerModeSource dt = null;

        public object IlkDegerAl()
        {
            // The filter value is the selected list, not the editor's EditValue.
            return ilkKontrol.Properties.OrtakGrupArama.SeciliListe();
        }
        public ReportPopupContainerOrtakGrupAramaSecim(MemFiltreler gel)
        {
            gel.sinif = this;
            var filtr = gel.raporFiltre;
            fieldName = filtr.AlanAdi;
            id = filtr.Id;
            // A null display-name list is replaced by an empty string on the shared raporFiltre
            // itself, so Split gets a non-null string.
            if (filtr.GosterilecekAlanAdlari == null) filtr.GosterilecekAlanAdlari = "";
            var alanlar = filtr.GosterilecekAlanAdlari.Split(',');
            gel.ilkKontrolAdi = Diger.FiltreScriptAdi(filtr.Id, filtr.AlanAdi, Diger.FiltreIsimTipi.Name, true);
            ilkKontrol = new PopupContainerOrtakGrupAramaSecim();
            // Multiple selection is switched on, so IlkDegerAl can return several entries.
            ilkKontrol.Properties.CokluSecim = true;
        }
    }
}
