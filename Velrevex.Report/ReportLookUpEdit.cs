/*
 * Builds one or two lookup editors for the report filter held in gel.raporFiltre. The editors are
 * filled from a table query, from an enum's names and values, or from stored manual data,
 * depending on Kaynak. The constructor registers this object in gel.sinif and stores the control
 * names back on gel. It creates the end editor only when AralikSor is set, so sonKontrol stays
 * null otherwise. Callers read values through IlkDegerAl, EditValueAl and SonDegerAl, and can swap
 * in a cascaded data source with DataRefresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Base;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.Data.Db;
using DevExpress.Data.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Velrevex.Report
{
    public class ReportLookUpEdit
    {
        public Velrevex.Base.Components.LookUpEditRenvivel ilkKontrol;
        /// <summary>
        /// End-of-range editor; it is created only when the filter asks for a range (AralikSor),
        /// otherwise it stays null.
        /// </summary>
        public Velrevex.Base.Components.LookUpEditRenvivel sonKontrol;
        public TipFiltreKaynak Kaynak;
        public int id;
        public string fieldName = null;
        public LinqServerModeSource dt = null;
        /// <summary>
        /// Reads the start editor's value with no null check; EditValueAl below returns null
        /// instead when ilkKontrol is null.
        /// </summary>
        public object IlkDegerAl()
        {
            return ilkKontrol.EditValue;
        }
        public object EditValueAl()
        {
            return ilkKontrol?.EditValue;
        }
        /// <summary>
        /// Returns null both when no end editor exists (no range asked) and when it has no value
        /// selected.
        /// </summary>
        public object SonDegerAl()
        {
            if (sonKontrol == null || sonKontrol.EditValue == null)
                return null;
            return sonKontrol.EditValue;
        }

        /// <summary>
        /// Replaces the data source with the cascaded one and moves the start editor back to its
        /// first row. The end editor gets the new source only when AralikSor is set, matching the
        /// constructor, and its ItemIndex is left as it was.
        /// </summary>
        public void DataRefresh(MemFiltreler gel, LinqServerModeSource cascadedDt)
        {
            ilkKontrol.Properties.DataSource = cascadedDt;
            ilkKontrol.ItemIndex = 0;
            if (gel.raporFiltre.AralikSor)
            {
                sonKontrol.Properties.DataSource = cascadedDt;
            }
        }
        public ReportLookUpEdit(MemFiltreler gel)
        {
            {
                gel.sinif = this;
                RaporFiltre Gelen = gel.raporFiltre;
                fieldName = Gelen.AlanAdi;
                id = Gelen.Id;
                // GosterilecekAlanAdlari is split here without a null check, so it must be
                // non-null. Each name becomes a column captioned with the name plus " Kolonu"; for
                // example "Kodu,Adi" gives the columns "Kodu Kolonu" and "Adi Kolonu".
                var alanlar = Gelen.GosterilecekAlanAdlari.Split(',');
                LookUpColumnInfo[] lci = new LookUpColumnInfo[alanlar.Count()];
                for (int i = 0; i < alanlar.Count(); i++)
                {
                    lci[i] = new LookUpColumnInfo(alanlar[i], alanlar[i] + " Kolonu");

                }
                gel.ilkKontrolAdi = Diger.FiltreScriptAdi(Gelen.Id, Gelen.AlanAdi, Diger.FiltreIsimTipi.Name, true);
                ilkKontrol = new Base.Components.LookUpEditRenvivel(lci) { Name = gel.ilkKontrolAdi, Text = "" };
                ilkKontrol.ToolTip = Diger.FiltreScriptAdi(Gelen.Id, Gelen.AlanAdi, Diger.FiltreIsimTipi.Tooltip, true);
                // With GosterilecekAlanIndex 1 and "Kodu,Adi", the display member is "Adi". With
                // no index it defaults to "Adi". The index must lie within the split list.
                string display = Gelen.GosterilecekAlanIndex != null ? alanlar[Gelen.GosterilecekAlanIndex.Value] : "Adi";
                ilkKontrol.Properties.DisplayMember = display;
                ilkKontrol.Properties.ValueMember = Gelen.AlanAdi.Trim();
                if (Gelen.AralikSor)
                {
                    // The extra false argument to FiltreScriptAdi yields the end control's name
                    // here, and its tooltip below, as opposed to the start control's.
                    gel.sonKontrolAdi = Diger.FiltreScriptAdi(Gelen.Id, Gelen.AlanAdi, Diger.FiltreIsimTipi.Name, true, false);
                    sonKontrol = new Base.Components.LookUpEditRenvivel(lci) { Name = gel.sonKontrolAdi, Text = "" };
                    sonKontrol.ToolTip = Diger.FiltreScriptAdi(Gelen.Id, Gelen.AlanAdi, Diger.FiltreIsimTipi.Tooltip, true, false);
                    sonKontrol.Properties.DisplayMember = display;
                    sonKontrol.Properties.ValueMember = Gelen.AlanAdi.Trim();
                }
                Kaynak = Gelen.Kaynak;
                switch (Gelen.Kaynak)
                {
                    case TipFiltreKaynak.Tablo:
                        // A blank or null TabloAdi skips loading, so both editors are left without
                        // a data source.
                        if (Gelen.TabloAdi != null && Gelen.TabloAdi.Trim().Length > 0)
                        {
                            // The same fetched source is kept in dt and shared by both editors.
                            dt = Diger.DataCek(gel.raporFiltre);
                            ilkKontrol.Properties.DataSource = dt;
                            if (Gelen.AralikSor)
                            {
                                sonKontrol.Properties.DataSource = dt;
                                // ForceInitialize runs before ItemIndex is set, so the editor has
                                // loaded its source before being positioned.
                                sonKontrol.Properties.ForceInitialize();
                                // Setting ItemIndex to the last row index of a second fetch of the same
                                // data aims the end editor at the far end of the list.
                                sonKontrol.ItemIndex = ((System.ComponentModel.IListSource)Diger.DataCek(gel.raporFiltre)).GetList().Count - 1;
                            }
                        }
                        break;
                    case TipFiltreKaynak.Enum:
                        // If the field's type cannot be resolved, the editors stay empty.
                        // Otherwise the enum dictionary shows Key and stores Value, overriding the
                        // members set above.
                        Type tip = Diger.FiltreAlanTipiAl(Gelen.TabloAdi, Gelen.AlanAdi);
                        if (tip != null)
                        {
                            ilkKontrol.Properties.DisplayMember = "Key";
                            ilkKontrol.Properties.ValueMember = "Value";
                            Dictionary<string, object> d = Diger.GetEnumNameAndValues(tip);
                            ilkKontrol.Properties.DataSource = d;
                            ilkKontrol.Properties.Columns["Key"].Caption = Gelen.AlanAdi;
                            if (Gelen.AralikSor)
                            {
                                sonKontrol.Properties.DisplayMember = "Key";
                                sonKontrol.Properties.ValueMember = "Value";
                                sonKontrol.Properties.DataSource = d;
                                sonKontrol.Properties.Columns["Key"].Caption = Gelen.AlanAdi;
                            }
                        }
                        break;
                    case TipFiltreKaynak.Manual:
                        // Looks up the manual data record by code in memory and deserializes its
                        // Deger. deger is used without a null check, so a matching record that
                        // deserializes to RaporManuelDeger must exist.
                        RaporManuelDeger deger = Diger.Obj2Deserialize<RaporManuelDeger>(Interface.Data.ReadRam<RaporManuelVeri>(s => s.Kodu == Gelen.RaporManuelVeriKodu).FirstOrDefault()?.Deger) as RaporManuelDeger;
                        ilkKontrol.Properties.DataSource = deger.Veri;
                        // Column captions come from the stored anahtar and deger names.
                        ilkKontrol.Properties.Columns["Key"].Caption = deger.anahtar;
                        ilkKontrol.Properties.Columns["Value"].Caption = deger.deger;
                        if (Gelen.AralikSor)
                        {
                            sonKontrol.Properties.DataSource = deger.Veri;
                            sonKontrol.Properties.ForceInitialize();
                            // Same positioning as the table case: the end editor is aimed at the
                            // far end of the list by using its last index.
                            sonKontrol.ItemIndex = deger.Veri.Count - 1;
                            sonKontrol.Properties.Columns["Key"].Caption = deger.anahtar;
                            sonKontrol.Properties.Columns["Value"].Caption = deger.deger;
                        }
                        break;
                }
            }
            // This runs for every source, so the start editor always opens on the first row. For
            // table and manual sources with 5 rows, the start editor sits at index 0 and the end
            // editor at index 4.
            ilkKontrol.Properties.ForceInitialize();
            ilkKontrol.ItemIndex = 0;
        }
    }
}
