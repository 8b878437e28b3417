/*
 * Builds and opens the room rack screen. GetReport runs one SQL query for the date in dateTime
 * that joins each room with its matching reservation, open fault, assigned maid and out-of-order
 * entry, and turns every result row into an OdaViewPredicateData. The Load handler sets the PM
 * checkbox from a parameter and attaches the event handlers. It then binds the views and either
 * applies a stored OnbReferans lookup value or loads odaDurumUserControl1 from gelenPre. Last, it
 * fills the column, maid and location pickers and focuses the grid.
 */
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Context;
using static Velrevex.Data.Context.baglanti;
using Velrevex.Data.Model;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using Velrevex.DesktopUtil;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmRoomRack : Base.Forms.BaseForm, IRenvivelListForm, IDataUpdateAlici
    {
        /// <summary>
        /// Maps the query result into one entry per result row. A room matched by more than one
        /// reservation row in vrez appears once per match, because vrez is left joined.
        /// </summary>
        private async Task<List<OdaViewPredicateData>> GetReport()
        {
            var list = new List<OdaViewPredicateData>();

            // qoute and backs feed the REPLACE calls on getrezmusteriler. A value such as
            // {"A","B"} has its braces and quotes stripped and each "," turned into a backslash
            // and two spaces, giving A\  B. The loop below splits that on the backslash.
            string qoute = "\"";
            string backs = "\\ ";

            // With RezRef, odadanref_id is selected under the alias onbreferans_id, so the row
            // mapping reads the same column name in both cases.
            var onbreferans_id = "voda.onbreferans_id,";
            if (onbRefNereden == ReferansNereden.RezRef)
                onbreferans_id = "voda.odadanref_id as onbreferans_id,";

            var resimsizleriGizleParam = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.ResimsizleriGizle)
                .FirstOrDefault();
            // The out-of-order join normally keeps only entries with durumu = 1. When the
            // ResimsizleriGizle parameter is true, the condition is dropped and every non-deleted
            // entry for the date marks the room.
            string temizdurumu = "and  o.durumu = 1";
            if (resimsizleriGizleParam != null && Convert.ToBoolean(resimsizleriGizleParam.Deger))
            {
                temizdurumu = "";
            }

            // durum is INHOUSE for a checked-in stay not leaving on dateTime and GITREZ for one
            // leaving that day. It is GELREZ for a confirmed arrival that day, PREREZ for a
            // pre-reservation arriving that day, and null otherwise. planlama is 1 when any night
            // from dateTime on is booked in a room other than the default night's (gun 1900-01-01)
            // room, else 0. odemeid comes from the default night's detail row, or 0.
            var dsr =
                Data.Context.baglanti.staticbag.DataSetAlExternalConnect(


            "select voda.oda_id, voda.oda_kodu, voda.odakonum_id, voda.odakonum_adi, " +
            " voda.odatemiz_temiz, voda.kat_adi, " + onbreferans_id + " voda.oda_hayali, voda.oda_guncellemetarihi, " +
            " vrez.rez_id, vrez.acenta_adi,  vrez.rez_status, " +
            "case  when vrez.rez_status = " + (int)(TipRezStatus.Checkedin) + " and vrez.rez_couttarih != '" +
            dateTime + "' then 'INHOUSE' " +
            "when vrez.rez_status = " + (int)(TipRezStatus.Checkedin) + " and vrez.rez_couttarih  = '" + dateTime +
            "' then 'GITREZ'" +
            "when vrez.rez_status = " + (int)(TipRezStatus.Onaylandı) + " and vrez.rez_cintarih   = '" + dateTime +
            "' then 'GELREZ'" +
            "when vrez.rez_status = " + (int)(TipRezStatus.PreReservation) + " and vrez.rez_cintarih   = '" +
            dateTime + "' then 'PREREZ' " +
            " end as durum," +
            " vrez.rez_couttarih, vrez.rez_cintarih, vrez.rez_guncellemetarihi, vrez.tummus, " +
            "case when vrez.rezdetayek_rezrenk is null then 0 else vrez.rezdetayek_rezrenk end as rezdetayek_rezrenk " +
            ", " +
            " tekoda.odaid as arizaoda,  " +
            "m.adi as maid_adi, m.kodu as maid_kodu, " +
            "outoda.odaid as outoda,  " +
            "coalesce((select 1 from rez " +
            " left join geceleme gece on gece.rezid = rez.id and gece.gun >= " +
            " '" + dateTime + "' and gece.silinmis = false " +
            " left join geceleme defgece on defgece.rezid = rez.id and defgece.gun = '1900-01-01' " +
            " and defgece.silinmis = false " +
            " where rez.id = vrez.rez_id and gece.odaid != defgece.odaid group by rez.id),0 ) " +
            "as planlama , " +
            "coalesce((select gd.odemeid from rez " +
            " left join geceleme defgece on defgece.rezid = rez.id and defgece.gun = '1900-01-01' " +
            " and defgece.silinmis = false " +
            " left join gecelemedetayek gd on gd.id = defgece.id where rez.id = vrez.rez_id " +
            " group by gd.odemeid limit 1),0 ) as odemeid " +
            " from viewodalist voda " +
            " left join (select rez_id,REPLACE(REPLACE(REPLACE(getrezmusteriler(rez_id), '{" + qoute +
            "', ''), '" + qoute + "}', ''), '" + qoute + "," + qoute + "', '" + backs +
            " ') as tummus,acenta_adi ,rez_status,oda_id,rez_cintarih,rez_couttarih," +
            "rez_guncellemetarihi,rezdetayek_rezrenk from viewrezlist where rez_turu = 1 and " +
                        "(rez_status = " + (int)(TipRezStatus.Checkedin) +
                        " or (rez_status = " + (int)(TipRezStatus.PreReservation) + " and rez_cintarih = '" + dateTime + "') or (rez_status = " +
                        (int)(TipRezStatus.Onaylandı) + " and rez_cintarih = '" + dateTime + "') ) " +
            " and oda_id is not null and gecelememusteri_columnorder <=1 " +
                        "and rez_tipi != " + (int)TipEkleTakip.EklentiSonu + ") as vrez on vrez.oda_id = voda.oda_id " +

            "left join (select odaid from teknik where silinmis  = false and arizagiderildi = false and " +
            "housekeepingtip = " + (int)HouseKeepingTip.Arizali +
            " group by odaid) tekoda on tekoda.odaid = voda.oda_id  " +
            "left join maid m on m.id = voda.maid_id   " +
            "left join (select odaid from outoforder o inner join outofordersira osira on " +
            "osira.outoforderid = o.id " +
            "where o.silinmis = false " + temizdurumu + " and " +
            "osira.tarih = '" + dateTime + "' group by odaid) outoda on outoda.odaid = voda.oda_id ").Tables[0];

            // Keeps every column name of the result, including the rezrenk expression, for
            // use elsewhere in the form.
            columns = dsr.Columns.Cast<DataColumn>().ToList().Select(x => x.ColumnName).ToArray();
            foreach (DataRow item in dsr.Rows)
            {
                OdaViewPredicateData info = new OdaViewPredicateData();
                info.Oda = new Oda();
                // Field<T> with a non-nullable T throws on a database null. This applies to
                // oda_guncellemetarihi and oda_hayali, which are read this way. planlama and
                // odemeid are safe because the query wraps them in coalesce.
                info.Oda.GuncellemeTarihi = item.Field<DateTime>("oda_guncellemetarihi");
                info.OdaTemiz = new OdaTemiz();
                info.OnbReferans = new OnbReferans();
                info.OdaKonum = new OdaKonum();
                info.Kat = new Kat();
                info.Acenta = new Acenta();
                info.Maid = new Maid();
                info.Maid.Adi = item.Field<string>("maid_adi");
                info.Maid.Kodu = item.Field<string>("maid_kodu");
                info.Oda.Id = item.Field<int>("oda_id");
                info.OdaId = info.Oda.Id;
                info.Oda.Kodu = item.Field<string>("oda_kodu");
                info.OdaKonum.Adi = item.Field<string>("odakonum_adi");
                // A null location id becomes 0.
                info.OdaKonum.Id = item.Field<int?>("odakonum_id").HasValue
                    ? item.Field<int>("odakonum_id")
                    : 0;
                // A null cleaning state is cast from 0.
                info.OdaTemiz.Temiz = (TipOdaTemiz)(item.Field<int?>("odatemiz_temiz").HasValue
                    ? item.Field<int?>("odatemiz_temiz").Value
                    : 0);
                info.Kat.Adi = item.Field<string>("kat_adi");
                info.OdaKonum.OnbReferansId = item.Field<int?>("onbreferans_id");
                info.Oda.Hayali = item.Field<bool>("oda_hayali");
                info.OutOda = item.Field<int?>("outoda");
                info.ArizaOda = item.Field<int?>("arizaoda");
                info.Planlama = item.Field<int>("planlama");

                info.Odeme = new Odeme();
                // odemeid is 0 when the default night has no payment row, so Odeme.Id is 0 rather
                // than null.
                info.Odeme.Id = Convert.ToInt32(item.Field<int>("odemeid"));

                info.Musteri = new Musteri();

                // Musteri is always created, but Ad stays unset when tummus is null. Any exception
                // while splitting is swallowed, and the row is still added.
                try
                {
                    var tummus = item.Field<string>("tummus");
                    if (tummus != null)
                    {
                        // Trim removes the spaces left after each backslash, so A\  B becomes the
                        // lines A and B.
                        var x = tummus.Split('\\').Select(s => s.Trim());
                        info.Musteri.Ad = string.Join(Environment.NewLine, x);
                        x = null;
                    }

                    tummus = null;
                }
                catch
                {
                }

                // Reservation fields are filled only when the left join found a reservation. For
                // empty rooms, Rez and RezDetayEk stay null and Acenta.Adi stays unset. info.Id
                // holds the reservation id, not the room id.
                if (item.Field<int?>("rez_id").HasValue)
                {
                    info.Rez = new Rez();
                    info.Id = Convert.ToInt32(item["rez_id"]);
                    info.Rez.Id = Convert.ToInt32(item["rez_id"]);
                    info.RezId = info.Rez.Id;
                    info.Rez.Status = (TipRezStatus)item.Field<int>("rez_status");
                    info.Acenta.Adi = item.Field<string>("acenta_adi");
                    info.Rez.CoutTarih = item.Field<DateTime>("rez_couttarih");
                    info.Rez.CinTarih = item.Field<DateTime>("rez_cintarih");
                    info.Rez.GuncellemeTarihi = item.Field<DateTime>("rez_guncellemetarihi");
                    info.RezDetayEk = new RezDetayEk();
                    // The query's CASE already turns a null colour into 0, so RezRenk is never
                    // null here.
                    info.RezDetayEk.RezRenk = new Nullable<int>(Convert.ToInt32(item.Field<int>("rezdetayek_rezrenk")));
                }

                list.Add(info);
                info = null;
            }

            return list;
        }

        void IRenvivelListForm.Show()
        {
            Show();
        }

        private async void FrmRoomRack_Load(object sender, EventArgs e)
        {
            this.ReferansOku();
            // The checkbox is set before its CheckedChanged handler is attached further down, so
            // restoring the saved value does not run that handler.
            bool existsOnbParam = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.IncludePmOnvaleable).FirstOrDefault() != null;
            if (existsOnbParam)
                this.includePmRoomsCb.Checked = Convert.ToBoolean(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.IncludePmOnvaleable).FirstOrDefault().Deger);
            searchGuestTextEdit.Select();

            simpleButton1.Click += SimpleButton1_Click;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            cancelGuestSearchBtn.Click += CancelGuestSearchBtn_Click;
            odaDurumUserControl1.OnLabelClick += OdaDurumUserControl1_OnLabelClick;
            // The grid's own click handler is detached so that only the form's handler reacts to
            // mouse clicks.
            velrevexGridControl1.MouseClick -= velrevexGridControl1.OnGridControlMouseClick;
            velrevexGridControl1.MouseClick += VelrevexGridControl1_MouseClick;
            searchGuestTextEdit.KeyDown += SearchGuestTextEdit_KeyDown;
            myTileView1.ItemClick += TileView3_ItemClick;
            myTileView1.CustomColumnDisplayText += MyTileView1_CustomColumnDisplayText;
            myTileView1.CustomItemTemplate += MyTileView1_CustomItemTemplate;
            myTileView1.FocusedRowChanged += MyTileView1_FocusedRowChanged;
            Activated += FrmRoomRack_Activated;
            myTileView1.ItemCustomize += TileView1_ItemCustomize;

            // tileView3 uses the same item customisation as myTileView1.
            tileView3.ItemCustomize += TileView1_ItemCustomize;

            //Events
            KeyDown += FrmRoomRack_KeyDown;
            KeyUp += FrmRoomRack_KeyUp;
            comboBox1.SelectedIndexChanged += ComboBox1_SelectedIndexChanged;
            includePmRoomsCb.CheckedChanged += İncludePmRoomsCb_CheckedChanged;
            checkedComboBoxEdit1.EditValueChanged += CheckedComboBoxEdit1_EditValueChanged;
            odaKonumlarıFiltreTemizle.Click += OdaKonumlarıFiltreTemizle_Click;

            // Tiles are ordered by room code.
            myTileView1.Columns["Oda.Kodu"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            myTileView1.FocusBorderColor = Color.Red;

            SetBinding();

            bool fltremain = false;

            // Runs only when onbRefNereden is set. Every control in ExportPanel is cast to
            // RapButon, so any other control type there would throw. Each lookup gets the change
            // handler.
            if (onbRefNereden != default(ReferansNereden))
                foreach (object item in ExportPanel.Controls)
                {
                    ((RapButon)item).lkp.EditValueChanged += Lkp_EditValueChanged;

                    if (((RapButon)item).lkp.Properties.tname == "OnbReferans")
                    {
                        if (((RapButon)item).lkp.EditValue != null)
                        {
                            // For the OnbReferans lookup with a value, the handler is called
                            // directly so the stored filter is applied on load.
                            Lkp_EditValueChanged(((RapButon)item).lkp,
                                new ChangingEventArgs(0, ((RapButon)item).lkp.EditValue));
                            fltremain = true;
                        }
                    }
                }

            // The unfiltered status load from gelenPre happens only when no OnbReferans filter was
            // applied above.
            if (!fltremain)
            {
                odaDurumUserControl1.UpdateAndLoad(new BindingList<OdaViewPredicateData>(gelenPre));
            }


            DefinitionRackTypeAndExecute(RoomRackType);
            // Maps each column caption to its absolute index for comboBox1. Dictionary.Add throws
            // if two columns share a caption.
            Dictionary<string, int> steps = new Dictionary<string, int>();
            foreach (GridColumn w in (myTileView1).Columns)
            {
                steps.Add(w.Caption, w.AbsoluteIndex);
            }

            // The handler is detached while DataSource is assigned, because binding selects the
            // first item. It is reattached after the members are set.
            comboBox1.SelectedIndexChanged -= ComboBox1_SelectedIndexChanged;

            comboBox1.DataSource = new BindingSource(steps, null);
            comboBox1.DisplayMember = "Key";
            comboBox1.ValueMember = "Value";

            comboBox1.SelectedIndexChanged += ComboBox1_SelectedIndexChanged;
            popupContainerEditRenvivel1.EditValueChanged += PopupContainerEditRenvivel1_EditValueChanged;
            this.popupContainerEditRenvivel1.Properties.dsyukle<Maid>();

            // Only non-deleted locations are offered, sorted by name. Checked items yield their Id
            // values.
            var comboData = Velrevex.Interface.Data.ReadRam<OdaKonum>(x => x.Silinmis == false).OrderBy(x=>x.Adi);
            checkedComboBoxEdit1.Properties.DataSource = comboData;
            checkedComboBoxEdit1.Properties.DisplayMember = "Adi";
            checkedComboBoxEdit1.Properties.ValueMember = "Id";
            // Keeps the popup's current width and sets its minimum height to 500.
            checkedComboBoxEdit1.Properties.PopupFormMinSize = new Size(checkedComboBoxEdit1.Properties.PopupFormSize.Width, 500);
            checkedComboBoxEdit1.Properties.IncrementalSearch = true;

            // The await returns to the message loop for about 100 ms before focusing the grid.
            // This way the focus is set after the rest of the form's load and show processing, not
            // during it.
            await Task.Delay(100);
            velrevexGridControl1.Focus();
        }
    }
}
