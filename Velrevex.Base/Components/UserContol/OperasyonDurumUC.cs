/*
 * Counts the rows of an assigned DataTable by status, by type and by fault cause, and shows each
 * count in the read-only boxes built by the designer. Setting dt makes three separate passes over
 * the rows, each comparing one column's text with fixed values and writing its counts once the
 * pass ends. Values that match none of the listed strings are counted in no bucket, so a group's
 * counts can sum to less than the total.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Velrevex.Base.Components.UserContol
{
    public partial class OperasyonDurumUC : UserControl
    {
        /// <summary>
        /// Holds the last assigned table; only the setter reads it.
        /// </summary>
        private DataTable _dt;

        public OperasyonDurumUC()
        {
            Init();
        }

        /// <summary>
        /// Write-only. A null value throws at the Rows.Count read, and every row needs the DURUM,
        /// Türü and Arıza Nedeni columns, or the DataRow indexer throws.
        /// </summary>
        public DataTable dt
        {
            set
            {
                _dt = value;

                DataRow dr_ = null;

                int _acilSayisi_YENİ = 0;
                int _acilSayisi_ISLEMDE = 0;
                int _acilSayisi_TAMAMLANAN = 0;
                // The total is the raw row count, so rows with any other status still count.
                // Example: statuses YENİ, YENİ and İPTAL give new 2, in progress 0, completed 0
                // and total 3.
                int _acilSayisi_TOPLAM = _dt.Rows.Count;

                int normalSayisi = 0;
                int planlananSayisi = 0;
                int acilsayisi = 0;

                int misafirKaynaklıSayisi = 0;
                int olaganSayisi = 0;
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    dr_ = _dt.Rows[i];
                    // String == is an exact ordinal match. Case or spacing differences, and DBNull
                    // (whose ToString is empty), fall into no bucket.
                    if (dr_["DURUM"].ToString() == "YENİ")
                    {
                        _acilSayisi_YENİ++;
                    }
                    else if (dr_["DURUM"].ToString() == "İŞLEMDE")
                    {
                        _acilSayisi_ISLEMDE++;
                    }
                    else if (dr_["DURUM"].ToString() == "TAMAMLANDI")
                    {
                        _acilSayisi_TAMAMLANAN++;
                    }
                }

                // textEditRenvivel1 shows new, textEditRenvivel2 in progress, and velrevexTextEdit1
                // completed, as their layout labels say.
                textEditRenvivel1.EditValue = _acilSayisi_YENİ;
                textEditRenvivel2.EditValue = _acilSayisi_ISLEMDE;
                velrevexTextEdit1.EditValue = _acilSayisi_TAMAMLANAN;
                toplamtxtEdit.EditValue = _acilSayisi_TOPLAM;





                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    dr_ = _dt.Rows[i];
                    if (dr_["Türü"].ToString() == "Normal")
                    {
                        normalSayisi++;
                    }
                    else if (dr_["Türü"].ToString() == "Acil")
                    {
                        acilsayisi++;
                    }
                    else if (dr_["Türü"].ToString() == "Planlandı")
                    {
                        planlananSayisi++;
                    }
                }
                normalTxtEdit.EditValue = normalSayisi;
                acilTxtEdit.EditValue = acilsayisi;
                planlananTxtEdit.EditValue = planlananSayisi;


                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    dr_ = _dt.Rows[i];
                    if (dr_["Arıza Nedeni"].ToString() == "MİSAFİR KAYNAKLI")
                    {
                        misafirKaynaklıSayisi++;
                    }
                    else if (dr_["Arıza Nedeni"].ToString() == "OLAĞAN ARIZA")
                    {
                        olaganSayisi++;
                    }
                }
                misafirTxtEdit.EditValue = misafirKaynaklıSayisi;
                olaganTxtEdit.EditValue = olaganSayisi;
            }
        }

        private void Init()
        {
            // Creates the child boxes. It must run before dt is set, since the setter writes to
            // them.
            InitializeComponent();
        }
    }
}
