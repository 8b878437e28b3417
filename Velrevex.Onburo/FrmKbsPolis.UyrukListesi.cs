/*
 * Supplies part of the FrmKbsPolis form: a method that fills nationList with code-to-number string
 * pairs, a button handler that marks selected checkout rows as sent, a key handler on gridView2,
 * and disposal. The button handler reads the rows selected in velrevexGridControl2 and loads each
 * guest's MusteriKonaklamaEk record by MusteriId. It saves each one with its KbsCoutBildirimDurumu
 * set to Gonderildi and drops it from coutList, the grid's backing list. The key handler is what
 * enables multi-row selection and shows checkOutFromReportBtn, so several rows can be selected
 * before a click. nationList, coutList and the grid controls are form state shared with the rest
 * of the class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.EntegrasyonlarClass.PolisKbs;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraGrid.Views.Grid;

namespace Velrevex.Onburo
{
    public partial class FrmKbsPolis : BaseForm
    {
        /// <summary>
        /// Adds one entry per code string, each mapped to a numeric value held as a string. The
        /// list is not cleared first, so the entries are appended to whatever nationList already
        /// holds. Keys are mostly three letters, but "KKTC" has four, so callers must not assume a
        /// fixed key length.
        /// </summary>
        public void prepareNationList()
        {
            nationList.Add("ABW", "14");
        nationList.Add("AFG", "3");
        nationList.Add("AGO", "8");
        nationList.Add("AIA", "9");
        nationList.Add("ALB", "4");
        nationList.Add("AND", "7");
        nationList.Add("ANT", "154");
        nationList.Add("ARE", "227");
        nationList.Add("ARG", "12");
        nationList.Add("ARM", "13");
        nationList.Add("ASM", "6");
        nationList.Add("ATA", "10");
        nationList.Add("ATF", "78");
        nationList.Add("ATG", "11");
        nationList.Add("AUS", "15");
        nationList.Add("AUT", "16");
        nationList.Add("AZE", "17");
        nationList.Add("BDI", "37");
        nationList.Add("BEL", "23");
        nationList.Add("BEN", "25");
        nationList.Add("BFA", "36");
        nationList.Add("BGD", "20");
        nationList.Add("BGR", "35");
        nationList.Add("BHR", "19");
        nationList.Add("BHS", "18");
        nationList.Add("BIH", "29");
        nationList.Add("BLR", "22");
        nationList.Add("BLZ", "24");
        nationList.Add("BMU", "26");
        nationList.Add("BOL", "28");
        nationList.Add("BRA", "32");
        nationList.Add("BRB", "21");
        nationList.Add("BRN", "34");
        nationList.Add("BTN", "27");
        nationList.Add("BVT", "31");
        nationList.Add("BWA", "30");
        nationList.Add("CAF", "43");
        nationList.Add("CAN", "40");
        nationList.Add("CCK", "48");
        nationList.Add("CHE", "210");
        nationList.Add("CHL", "45");
        nationList.Add("CHN", "46");
        nationList.Add("CIV", "55");
        nationList.Add("CMR", "39");
        nationList.Add("COD", "52");
        nationList.Add("COG", "51");
        nationList.Add("COK", "53");
        nationList.Add("COL", "49");
        nationList.Add("COM", "50");
        nationList.Add("CPV", "41");
        nationList.Add("CRI", "54");
        nationList.Add("CUB", "57");
        nationList.Add("CXR", "47");
        nationList.Add("CYM", "42");
        nationList.Add("CYP", "58");
        nationList.Add("CZE", "59");
        nationList.Add("DEU", "82");
        nationList.Add("DJI", "61");
        nationList.Add("DMA", "62");
        nationList.Add("DNK", "60");
        nationList.Add("DOM", "63");
        nationList.Add("DZA", "5");
        nationList.Add("ECU", "64");
        nationList.Add("EGY", "65");
        nationList.Add("ERI", "68");
        nationList.Add("ESH", "240");
        nationList.Add("ESP", "203");
        nationList.Add("EST", "69");
        nationList.Add("ETH", "70");
        nationList.Add("FIN", "74");
        nationList.Add("FJI", "73");
        nationList.Add("FLK", "72");
        nationList.Add("FRA", "75");
        nationList.Add("FRO", "71");
        nationList.Add("FSM", "142");
        nationList.Add("GAB", "79");
        nationList.Add("GBG", "91");
        nationList.Add("GBJ", "110");
        nationList.Add("GBR", "228");
        nationList.Add("GEO", "81");
        nationList.Add("GHA", "83");
        nationList.Add("GIB", "84");
        nationList.Add("GIN", "92");
        nationList.Add("GLP", "88");
        nationList.Add("GMB", "80");
        nationList.Add("GNB", "93");
        nationList.Add("GNQ", "67");
        nationList.Add("GRC", "85");
        nationList.Add("GRD", "87");
        nationList.Add("GRL", "86");
        nationList.Add("GTM", "90");
        nationList.Add("GUF", "76");
        nationList.Add("GUM", "89");
        nationList.Add("GUY", "94");
        nationList.Add("HKG", "98");
        nationList.Add("HMD", "96");
        nationList.Add("HND", "97");
        nationList.Add("HRV", "56");
        nationList.Add("HTI", "95");
        nationList.Add("HUN", "99");
        nationList.Add("IDN", "102");
        nationList.Add("IND", "101");
        nationList.Add("IOT", "33");
        nationList.Add("IRL", "105");
        nationList.Add("IRN", "103");
        nationList.Add("IRQ", "104");
        nationList.Add("ISL", "100");
        nationList.Add("ISR", "106");
        nationList.Add("ITA", "107");
        nationList.Add("JAM", "108");
        nationList.Add("JOR", "111");
        nationList.Add("JPN", "109");
        nationList.Add("KAZ", "112");
        nationList.Add("KEN", "113");
        nationList.Add("KGZ", "118");
        nationList.Add("KHM", "38");
        nationList.Add("KIR", "114");
        nationList.Add("KKTC", "2");
        nationList.Add("KNA", "183");
        nationList.Add("KOR", "116");
        nationList.Add("KWT", "117");
        nationList.Add("LAO", "119");
        nationList.Add("LBN", "121");
        nationList.Add("LBR", "123");
        nationList.Add("LBY", "124");
        nationList.Add("LCA", "184");
        nationList.Add("LIE", "125");
        nationList.Add("LKA", "204");
        nationList.Add("LSO", "122");
        nationList.Add("LTU", "126");
        nationList.Add("LUX", "127");
        nationList.Add("LVA", "120");
        nationList.Add("MAC", "128");
        nationList.Add("MAR", "147");
        nationList.Add("MCO", "144");
        nationList.Add("MDA", "143");
        nationList.Add("MDG", "130");
        nationList.Add("MDV", "133");
        nationList.Add("MEX", "141");
        nationList.Add("MHL", "136");
        nationList.Add("MKD", "129");
        nationList.Add("MLI", "134");
        nationList.Add("MLT", "135");
        nationList.Add("MMR", "149");
        nationList.Add("MNG", "145");
        nationList.Add("MNP", "162");
        nationList.Add("MOZ", "148");
        nationList.Add("MRT", "138");
        nationList.Add("MSR", "146");
        nationList.Add("MTQ", "137");
        nationList.Add("MUS", "139");
        nationList.Add("MWI", "131");
        nationList.Add("MYS", "132");
        nationList.Add("MYT", "140");
        nationList.Add("NAM", "150");
        nationList.Add("NCL", "155");
        nationList.Add("NER", "158");
        nationList.Add("NFK", "161");
        nationList.Add("NGA", "159");
        nationList.Add("NIC", "157");
        nationList.Add("NIU", "160");
        nationList.Add("NLD", "153");
        nationList.Add("NOR", "163");
        nationList.Add("NPL", "152");
        nationList.Add("NRU", "151");
        nationList.Add("NZL", "156");
        nationList.Add("OMN", "164");
        nationList.Add("PAK", "165");
        nationList.Add("PAN", "168");
        nationList.Add("PCN", "173");
        nationList.Add("PER", "171");
        nationList.Add("PHL", "172");
        nationList.Add("PLW", "166");
        nationList.Add("PNG", "169");
        nationList.Add("POL", "174");
        nationList.Add("PRI", "176");
        nationList.Add("PRK", "115");
        nationList.Add("PRT", "175");
        nationList.Add("PRY", "170");
        nationList.Add("PSE", "167");
        nationList.Add("PYF", "77");
        nationList.Add("QAT", "177");
        nationList.Add("REU", "178");
        nationList.Add("ROU", "179");
        nationList.Add("RUS", "180");
        nationList.Add("RWA", "181");
        nationList.Add("SAU", "190");
        nationList.Add("SCG", "192");
        nationList.Add("SDN", "205");
        nationList.Add("SEN", "191");
        nationList.Add("SGP", "195");
        nationList.Add("SGS", "202");
        nationList.Add("SHN", "182");
        nationList.Add("SJM", "207");
        nationList.Add("SLB", "198");
        nationList.Add("SLE", "194");
        nationList.Add("SLV", "66");
        nationList.Add("SMR", "188");
        nationList.Add("SOM", "199");
        nationList.Add("SPM", "185");
        nationList.Add("STP", "189");
        nationList.Add("SUR", "206");
        nationList.Add("SVK", "196");
        nationList.Add("SVN", "197");
        nationList.Add("SWE", "209");
        nationList.Add("SWZ", "208");
        nationList.Add("SYC", "193");
        nationList.Add("SYR", "211");
        nationList.Add("TUR", "1");        
        nationList.Add("TCA", "223");
        nationList.Add("TCD", "44");
        nationList.Add("TGO", "217");
        nationList.Add("THA", "215");
        nationList.Add("TJK", "213");
        nationList.Add("TKL", "218");
        nationList.Add("TKM", "222");
        nationList.Add("TLS", "216");
        nationList.Add("TON", "219");
        nationList.Add("TTO", "220");
        nationList.Add("TUN", "221");
        nationList.Add("TUV", "224");
        nationList.Add("TWN", "212");
        nationList.Add("TZA", "214");
        nationList.Add("UGA", "225");
        nationList.Add("UKR", "226");
        nationList.Add("UMI", "230");
        nationList.Add("URY", "231");
        nationList.Add("USA", "229");
        nationList.Add("UZB", "232");
        nationList.Add("VAT", "234");
        nationList.Add("VCT", "186");
        nationList.Add("VEN", "235");
        nationList.Add("VGB", "237");
        nationList.Add("VIR", "238");
        nationList.Add("VNM", "236");
        nationList.Add("VUT", "233");
        nationList.Add("WLF", "239");
        nationList.Add("WSM", "187");
        nationList.Add("YEM", "241");
        nationList.Add("ZAF", "200");
        nationList.Add("ZMB", "242");
        }
        
        
         private void velrevexSimpleButton1_Click(object sender, EventArgs e)
        {
            // A single BasitParams instance is created per click and shared by every save in the
            // loop. Because it is passed by ref, IKaydetRun may replace it, and the next record's
            // save then receives whatever the previous save left there.
            IRenvivelParam _param = new BasitParams();
            // The rows to process come from the grid's current selection, so with multi-select
            // enabled a single click can handle several guests.
            var dataList = CheckSelectedObjects(velrevexGridControl2, false);

            // A null result means there is nothing to process, and the click ends without any
            // message from this method.
            if (dataList == null) return;
            
            // Each selected row is handled on its own: a failed save or a missing record affects
            // only that row, and the loop goes on with the rest.
            foreach (var data in dataList)
            {
                // A null Data result is treated as a guest whose identity details were never
                // entered, which is the case the else branch reports.
                var musteri = Velrevex.Interface.Data.ReadWrite<MusteriKonaklamaEk>(data.MusteriId).Data;
                if (musteri != null)
                {
                    // The status is set on the loaded object before saving. If the save returns
                    // false, that object still holds Gonderildi in memory, but the row stays in
                    // coutList and on the grid, so it can be tried again.
                    musteri.KbsCoutBildirimDurumu = KbsBildirimDurumu.Gonderildi;
                    var bResult = musteri.IKaydetRun(ref _param);
                    if (bResult)
                    {
                        // A row leaves the list only after its save succeeds, so the grid keeps
                        // showing exactly the rows whose status is not yet stored as sent. For
                        // example, with three rows selected and the second save failing, rows one
                        // and three are removed and row two stays.
                        coutList.Remove(data);
                        // The grid does not track changes to coutList by itself, so it is
                        // refreshed after each removal. This keeps the view in step even when a
                        // later row in the same loop fails.
                        velrevexGridControl2.RefreshDataSource();
                    }
                }
                else
                {
                    // The message sits inside the loop, so it appears once for each selected row
                    // with no record. With two such rows the user sees two messages, and the
                    // remaining rows are still processed.
                    GenelStaticler.UserMessages.MesajVer("Kimlik Bilgileri Girilmemiş Misafirler Gönderildi Olarak İşaretlenemez");
                }
            }

        }

         private void gridView2_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Ctrl on its own or Delete while the grid has focus both trigger the same
            // change. Any other key leaves the grid's selection settings untouched.
            if (e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Delete)
            {
                // Row-level multi-select lets the user pick several guests at once. The choices
                // made here feed CheckSelectedObjects in the button handler.
                gridView2.OptionsSelection.MultiSelect = true;
                gridView2.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                // This handler only ever turns these settings on. Within this method, neither
                // multi-select nor the button's visibility is switched back off.
                checkOutFromReportBtn.Visible = true;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose. When disposing is
            // false, managed objects are not touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base call runs whether disposing is true or false, so BaseForm can release its
            // own resources in both cases.
            base.Dispose(disposing);
        }



    }
}
