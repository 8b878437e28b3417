/*
 * Wraps a period user control for a report filter. The constructor registers this object on
 * gel.sinif, records the field name and id, stores the control name, and starts the control on
 * PersParam.SistemTarih. IlkDegerAl returns the chosen period date as text.
 */
using System;
using Velrevex.Base;
using Velrevex.Base.Components.UserContol.PersonelUc;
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
    public class ReportPuantajDonemUC
    {
        public PuantajDonemUC ilkKontrol;
        public TipFiltreKaynak Kaynak;
        public int id;
        public string fieldName = null;
        public LinqServerModeSource dt = null;

        public object IlkDegerAl()
        {
            
            // The value handed back is a string made by ToSqlDateStringWithoutQuotes, not a
            // DateTime.
            return ilkKontrol.secDonemTarih.ToSqlDateStringWithoutQuotes();
        }
        public ReportPuantajDonemUC(MemFiltreler gel)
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
            ilkKontrol = new PuantajDonemUC();
            ilkKontrol.DonemTarih = PersParam.SistemTarih;
        }
    }
}
