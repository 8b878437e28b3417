/*
 * Fills three stacked lookups in turn: on Load the groups are read, and each change of a lookup
 * hands its value to Sec, which records the id and level, after which the next lookup is filled
 * for that id. Sec must run first, because the service call is given _sorguId exactly as Sec just
 * set it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Base.Components;
using Velrevex.Data.Model.Services.MuhasebeServices;

namespace Velrevex.Muhasebe
{
    /// <summary>
    /// Narrows the products down group by group: a group (lkpGrup) lists its sub-groups
    /// (lkpAltGrup), a sub-group its inventories (lkpEnvanter). _sorguId and _SorguTipi tell the
    /// deepest level chosen, which FaturaUrunEslestirmeService.GetUruns lists the products of.
    /// </summary>
    public class UrunAramaUC : XtraUserControl
    {
        public int _sorguId { get; set; }
        public FaturaUrunEslestirmeService.SorguUrunTipi _SorguTipi { get; set; }

        private readonly MuhasebeUOW _MuhasebeUOW = new MuhasebeUOW();
        private readonly LookUpEditRenvivel lkpGrup = Lookup("lkpGrup");
        private readonly LookUpEditRenvivel lkpAltGrup = Lookup("lkpAltGrup");
        private readonly LookUpEditRenvivel lkpEnvanter = Lookup("lkpEnvanter");

        public UrunAramaUC()
        {
            // Added in reverse order so that lkpGrup, which Top docking lays out first, sits at
            // the top.
            Controls.Add(lkpEnvanter);
            Controls.Add(lkpAltGrup);
            Controls.Add(lkpGrup);
            Load += (s, e) => lkpGrup.Properties.DataSource = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUrunGrup();
            lkpGrup.EditValueChanged += (s, e) =>
            {
                // A cleared lookup stops here, so the earlier _sorguId, _SorguTipi and the next
                // lookup's list stay as they were.
                if (!Sec(lkpGrup, FaturaUrunEslestirmeService.SorguUrunTipi.Grup)) return;
                lkpAltGrup.Properties.DataSource = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUrunAltGrup(_sorguId);
            };
            lkpAltGrup.EditValueChanged += (s, e) =>
            {
                if (!Sec(lkpAltGrup, FaturaUrunEslestirmeService.SorguUrunTipi.AltGrup)) return;
                lkpEnvanter.Properties.DataSource = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUrunEnvanter(_sorguId);
            };
            lkpEnvanter.EditValueChanged += (s, e) => Sec(lkpEnvanter, FaturaUrunEslestirmeService.SorguUrunTipi.Envanter);
        }

        private bool Sec(LookUpEditRenvivel lkp, FaturaUrunEslestirmeService.SorguUrunTipi tipi)
        {
            if (lkp.EditValue == null) return false;
            // EditValue is the row's Id (see Lookup). For example, picking sub-group 12 sets
            // _sorguId to 12 and the level to AltGrup, and the inventories of 12 are then listed.
            _sorguId = Convert.ToInt32(lkp.EditValue);
            _SorguTipi = tipi;
            return true;
        }

        private static LookUpEditRenvivel Lookup(string ad)
        {
            var lkp = new LookUpEditRenvivel { Name = ad, Dock = DockStyle.Top };
            // Rows given as DataSource need Adi and Id properties. Id becomes EditValue, which Sec
            // converts to int.
            lkp.Properties.DisplayMember = "Adi";
            lkp.Properties.ValueMember = "Id";
            return lkp;
        }
    }
}
