/*
 * Backs the price-analysis form with data loading, week bucketing, filter handling and
 * drag-to-zoom on chartControl2. Verigetir and VerigetirOut run a SQL string through SQL2Model off
 * the calling thread and return typed rows, and anasqldoldur stores the large query template in
 * anasql. haftainit builds a static list of week ranges counted back from gercekkatsattar, which
 * haftabul searches by date. The filter and combo handlers rewrite the selection fields and then
 * call TekGunAnime or GrafikGetir to redraw. The chart mouse handlers share startPoint,
 * currentPoint, startCoord, currentCoord, eskimin and eskimax, and they only fire after initek has
 * wired them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using Velrevex.Base.Forms;
using Velrevex.Onburo;
using HtmlAgilityPack;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using Velrevex.Extensions;
using DevExpress.XtraCharts;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading.Tasks;
using Velrevex.Pos;
using Velrevex.IoC;
using Ninject;

namespace Velrevex.Onburo
{
    public partial class FrmFiyatAnaliz : BaseForm
    {
        /// <summary>
        /// Awaits a one-millisecond delay with ConfigureAwait(false), so the rest of the method
        /// continues on a thread-pool thread instead of the caller's context. The blocking
        /// readQueryToModel call therefore stays off the UI thread, and ToList materializes every
        /// row before the task completes.
        /// </summary>
        public async Task<List<groutverisi>> VerigetirOut(string sql)
        {
            await Task.Delay(1).ConfigureAwait(false);
            return Data.Model.Ortak.SQL2Model.readQueryToModel<groutverisi>(sql).ToList();
        }
        /// <summary>
        /// Follows the same pattern as VerigetirOut but maps the rows to grafilverisi. The caller
        /// must await the task and marshal back to the UI thread before it touches controls.
        /// </summary>
        public async Task<List<grafilverisi>> Verigetir(string sql)
        {
            await Task.Delay(1).ConfigureAwait(false);
            return Data.Model.Ortak.SQL2Model.readQueryToModel<grafilverisi>(sql).ToList();
        }
        /// <summary>
        /// Returns the first bucket whose bas..bit range contains tar, with both ends inclusive, in
        /// list order: the open future bucket, then the weekly buckets newest to oldest, then the
        /// open past bucket. It returns null when no bucket matches.
        /// </summary>
        public static Data.Model.BaseModelTanim haftabul(DateTime tar)
        {
            if (haftalar == null) haftainit();
            return haftalar.FirstOrDefault(h => h.bas <= tar && h.bit >= tar);
        }
        /// <summary>
        /// Builds the buckets lazily on first read. After that, the list keeps the gercekkatsattar
        /// value it was built from until haftainit is called again.
        /// </summary>
        static List<hafta> haftalar
        {
            get
            {
                if (_haftalar == null) haftainit(); return _haftalar;
            }
        }
        /// <summary>
        /// Replaces _haftalar with exactly 22 buckets: Id 1 for dates after the reference day, Ids
        /// 2 to 21 for twenty seven-day weeks going back, and Id 22 for everything older. The "0#"
        /// format pads Ids to two digits, so Id 3 prints as "03".
        /// </summary>
        public static void haftainit()
        {
            _haftalar = new List<hafta>();
            for (int i = 0; i < 20; i++)
            {
                // This branch runs only on the first pass. It adds the open-ended future bucket,
                // which starts the day after gercekkatsattar and ends 100 years later.
                if (i == 0)
                {
                    var b = new hafta() { Id = 1 };
                    b.bas = gercekkatsattar.AddDays(-1 * i * 7 + 1);
                    b.bit = gercekkatsattar.AddYears(100);
                    b.Adi = b.Id.ToString("0#") + " " + b.bas.ToString("dd/MM") + " sonrasi";
                    _haftalar.Add(b);
                }
                // Week i ends i*7 days before the reference day and starts six days earlier. With
                // i=0 the week covers reference-6 through reference. With i=1 it covers
                // reference-13 through reference-7.
                var t = new hafta() { Id = i + 2 };
                t.bit = gercekkatsattar.AddDays(-1 * i * 7);
                t.bas = gercekkatsattar.AddDays(-1 * (i + 1) * 7 + 1);
                t.Adi = t.Id.ToString("0#") + " " + t.bas.ToString("dd/MM") + "-" + t.bit.ToString("dd/MM");
                _haftalar.Add(t);
                // This branch runs only on the last pass. It adds the catch-all past bucket, which
                // ends at reference minus 134 days (19*7+1) and starts 100 years back.
                if (i == 19)
                {
                    var b = new hafta() { Id = i + 3 };
                    b.bit = gercekkatsattar.AddDays(-1 * i * 7 - 1);
                    b.bas = gercekkatsattar.AddYears(-100);
                    b.Adi = b.Id.ToString("0#") + " " + b.bit.ToString("dd/MM") + "oncesi";
                    _haftalar.Add(b);
                }
            }
        }
        /// <summary>
        /// SelectedIndex is zero-based, so index 0 requests graph 1. The same stored seciliyil is
        /// reused by the Son15 handler.
        /// </summary>
        private void comboBoxEdit2_SelectedIndexChanged(object sender, EventArgs e)
        {
            seciliyil = combosene.SelectedIndex;
            GrafikGetir(seciliyil + 1);
        }

        /// <summary>
        /// Stores the new son15 index and redraws the graph for the currently stored year, not for
        /// a year read from the combo.
        /// </summary>
        private void Son15_SelectedIndexChanged(object sender, EventArgs e)
        {
            son15val = son15.SelectedIndex;
            GrafikGetir(seciliyil + 1);
        }

        /// <summary>
        /// Unlike the year and Son15 combos, this one refreshes through TekGunAnime rather than
        /// GrafikGetir.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            filtreint = combodetay1.SelectedIndex;
            TekGunAnime();
        }
        /// <summary>
        /// Only records the flag. Nothing is redrawn until another handler runs.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            ileri = checkBox1.Checked;
        }
        /// <summary>
        /// The ekyapildi guard makes repeated calls harmless. Without it, each call would add
        /// another subscription, and every mouse, paint and filter event would run its handler once
        /// more per call.
        /// </summary>
        public void initek()
        {
            if (!ekyapildi)
            {
                // The handlers named chartControl1_* are attached to chartControl2 here. They all
                // read and write the xyDiagram2 axis, so together they make the drag-zoom on that
                // chart.
                this.chartControl2.MouseDown += new MouseEventHandler(this.chartControl1_MouseDown);
                this.chartControl2.MouseUp += new MouseEventHandler(this.chartControl1_MouseUp);
                this.chartControl2.CustomPaint += new CustomPaintEventHandler(this.chartControl1_CustomPaint);
                this.chartControl2.MouseMove += new MouseEventHandler(this.chartControl1_MouseMove);
                this.chartControl2.MouseDoubleClick += ChartControl2_MouseDoubleClick;
                ekyapildi = true;
                this.chartControl2.SelectedItemsChanged += ChartControl2_SelectedItemsChanged;
                this.Filtredeseckonum.EditValueChanged += Filtredeseckonum_EditValueChanged;
                this.Filtredesecpazar.EditValueChanged += Filtredesecpazar_EditValueChanged;
                this.Filtredeseculke.EditValueChanged += Filtredeseculke_EditValueChanged;
                this.filtredesecacenta.EditValueChanged += Filtredesecacenta_EditValueChanged;
                this.filtredesecodeme.EditValueChanged += Filtredesecodeme_EditValueChanged;
                this.lookUpDov.EditValueChanged += LookUpDov_EditValueChanged;
            }

        }

        /// <summary>
        /// Only stores the currency id and triggers no redraw. The unboxing cast requires EditValue
        /// to hold an int; a null or another boxed type throws.
        /// </summary>
        private void LookUpDov_EditValueChanged(object sender, EventArgs e)
        {
            secilidovid = (int)this.lookUpDov.EditValue;
        }


        /// <summary>
        /// Converts the click to diagram coordinates and moves startPoint, the corner that
        /// chartControl1_CustomPaint draws its rectangle from.
        /// </summary>
        private void ChartControl2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var coord = xyDiagram2.PointToDiagram(e.Location);
            startPoint = e.Location;
            var iter = coord.DateTimeArgument;
        }
        /// <summary>
        /// Each filter handler rebuilds its dictionary from the currently checked ids, mapping each
        /// id to the record read through Listeler.ReadRam. It then resets the maxima and redraws.
        /// </summary>
        private void Filtredesecacenta_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing first keeps the dictionary equal to the current checked set and stops Add
            // from throwing on an id that was already present from the previous selection.
            acentaseciliidler.Clear();
            foreach (int item in this.filtredesecacenta.Properties.Items.GetCheckedValues().Cast<int>())
            {
                acentaseciliidler.Add(item, Listeler.ReadRam<Velrevex.Data.Model.Onburo.Acenta>(item)); ;
            }
            // maxdoluluk, ppmax and ppmin are zeroed before TekGunAnime runs, so the redraw under
            // the new filter does not see values left from the previous one.
            maxlarisifila();
            TekGunAnime();
        }

        private void Filtredesecodeme_EditValueChanged(object sender, EventArgs e)
        {
            // Works like the agency handler: clear, refill from the checked ids, reset the maxima,
            // then redraw.
            odemeseciliidler.Clear();
            foreach (int item in this.filtredesecodeme.Properties.Items.GetCheckedValues().Cast<int>())
            {
                odemeseciliidler.Add(item, Listeler.ReadRam<Velrevex.Data.Model.Onburo.Odeme>(item)); ;
            }

            maxlarisifila();
            TekGunAnime();
        }

        private void Filtredeseculke_EditValueChanged(object sender, EventArgs e)
        {
            // Works like the agency handler, keyed by country id.
            ulkeseciliidler.Clear();
            foreach (int item in this.Filtredeseculke.Properties.Items.GetCheckedValues().Cast<int>())
            {
                ulkeseciliidler.Add(item, Listeler.ReadRam<Velrevex.Data.Model.Onburo.Ulke>(item)); ;
            }
            maxlarisifila();
            TekGunAnime();
        }

        /// <summary>
        /// Sets maxdoluluk, ppmax and ppmin back to zero. Every filter handler calls it before
        /// TekGunAnime.
        /// </summary>
        public void maxlarisifila()
        {
            this.maxdoluluk = 0;
            this.ppmax = default(decimal);
            this.ppmin = default(decimal);
        }

        private void Filtredesecpazar_EditValueChanged(object sender, EventArgs e)
        {
            // Works like the agency handler, keyed by market id.
            pazarseciliidler.Clear();
            foreach (int item in this.Filtredesecpazar.Properties.Items.GetCheckedValues().Cast<int>())
            {
                pazarseciliidler.Add(item, Listeler.ReadRam<Velrevex.Data.Model.Onburo.Pazar>(item)); ;
            }
            maxlarisifila();
            TekGunAnime();
        }
        private void Filtredeseckonum_EditValueChanged(object sender, EventArgs e)
        {
            // Works like the agency handler, keyed by price-location id.
            konumseciliidler.Clear();
            foreach (int item in this.Filtredeseckonum.Properties.Items.GetCheckedValues().Cast<int>())
            {
                konumseciliidler.Add(item, Listeler.ReadRam<Velrevex.Data.Model.Onburo.FiyatKonum>(item)); ;
            }
            maxlarisifila();
            TekGunAnime();
        }

        private async void ChartControl2_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
        }
        /// <summary>
        /// The first press saves the axis's visible X range, which right-click later restores.
        /// Because eskimin is nullable and checked with HasValue, the range is saved only once. The
        /// cast requires a date-time X axis.
        /// </summary>
        private void chartControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (!eskimin.HasValue)
            {
                this.eskimin = (DateTime)this.xyDiagram2.AxisX.VisualRange.MinValue;
                this.eskimax = (DateTime)this.xyDiagram2.AxisX.VisualRange.MaxValue;

            }
            DiagramCoordinates coord = this.xyDiagram2.PointToDiagram(e.Location);
            startPoint = e.Location;
            // A press outside the plot area gives an empty coordinate and leaves startCoord unset,
            // so no selection starts. Inside the plot, mouse scrolling is turned off so that
            // dragging draws a rectangle instead of panning.
            if (!coord.IsEmpty)
            {
                ((XYDiagram2D)this.xyDiagram2).ScrollingOptions.UseMouse = false;
                startCoord = coord;
            }
        }

        /// <summary>
        /// A left-button release zooms the X axis to the dragged range, a right-button release
        /// restores the saved range, and mouse scrolling is switched back on in every case.
        /// </summary>
        private void chartControl1_MouseUp(object sender, MouseEventArgs e)
        {
            var coord = this.xyDiagram2.PointToDiagram(e.Location);

            if (!coord.IsEmpty && startCoord != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // The comparison handles dragging either rightward or leftward, and
                    // SetMinMaxValues always receives the earlier date first.
                    if (coord.DateTimeArgument > startCoord.DateTimeArgument)
                    {
                        // Drags of ten days or less are ignored. Dragging from day 1 to day 8 (7
                        // days) changes nothing, while dragging from day 1 to day 15 zooms the
                        // axis to day 1 through day 15.
                        if (startCoord.DateTimeArgument.AddDays(10) < coord.DateTimeArgument)
                            ((XYDiagram2D)this.xyDiagram2).AxisX.VisualRange.SetMinMaxValues(startCoord.DateTimeArgument, coord.DateTimeArgument);
                    }
                    else
                    {
                        if (startCoord.DateTimeArgument.AddDays(-10) > coord.DateTimeArgument)
                            ((XYDiagram2D)this.xyDiagram2).AxisX.VisualRange.SetMinMaxValues(coord.DateTimeArgument, startCoord.DateTimeArgument);
                    }
                }
            }
            // Clearing startCoord ends the drag, so the next paint no longer draws the selection
            // rectangle.
            startCoord = null;
            if (e.Button == MouseButtons.Right)
            {
                this.xyDiagram2.AxisX.VisualRange.MinValue = this.eskimin;
                this.xyDiagram2.AxisX.VisualRange.MaxValue = this.eskimax;
            }
            ((XYDiagram2D)this.xyDiagram2).ScrollingOptions.UseMouse = true;
            this.splitterayar();
        }

        /// <summary>
        /// Draws the selection only while a drag is active (startCoord set) and the cursor is over
        /// the plot (currentCoord set). The fill uses alpha 125 of 255, so the series stays visible
        /// underneath.
        /// </summary>
        private void chartControl1_CustomPaint(object sender, CustomPaintEventArgs args)
        {
            var sndr = (DXCustomPaintEventArgs)args;
            if (startCoord != null && currentCoord != null)
            {
                // Taking the Min and Abs of the corners normalizes the rectangle for any drag
                // direction. A start at (100,50) with the cursor at (40,80) gives x=40, y=50,
                // width=60, height=30.
                var rect = new Rectangle(Math.Min(startPoint.X, currentPoint.X),
                    Math.Min(startPoint.Y, currentPoint.Y),
                    Math.Abs(startPoint.X - currentPoint.X),
                    Math.Abs(startPoint.Y - currentPoint.Y));
                sndr.Cache.DrawRectangle(Pens.Red, rect);
                sndr.Cache.FillRectangle(new SolidBrush(Color.FromArgb(125, Color.Red)), rect);
            }
        }


        private void chartControl1_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Tracks the cursor on every move and invalidates chartControl2 so that CustomPaint
        /// redraws the rectangle at the new corner.
        /// </summary>
        private void chartControl1_MouseMove(object sender, MouseEventArgs e)
        {
            var coord = this.xyDiagram2.PointToDiagram(e.Location);
            currentPoint = e.Location;
            if (!coord.IsEmpty)
            {
                this.currentCoord = coord;
            }
            else
            {
                // A null currentCoord hides the rectangle while the cursor is outside the plot,
                // but the drag itself continues.
                this.currentCoord = null;
            }
            ((Control)this.chartControl2).Invalidate();
        }

        private void comboBoxEdit1_SelectedIndexChanged_1(object sender, EventArgs e) { }

        /// <summary>
        /// Stores the PostgreSQL query text in anasql without running it. The text contains the
        /// tokens onbtar##, cevdov##, ilkgun## and songun##, which this method leaves in place.
        /// They must be replaced before execution; for example, 'ilkgun##-01-01' only becomes a
        /// date once a year replaces the token. Rows are per-night records from viewcastlist joined
        /// to acenta, limited to nights from January 1 of the first year through December 31 of the
        /// last year, with cast_tipi 'B' excluded.
        /// </summary>
        private void anasqldoldur()
        {
            // The indoran column is (ham - hrk_tutardv) / hrk_tutardv * 100, or 100 when
            // hrk_tutardv is null or zero; ham 120 against 100 gives 20. The hesayrden subquery
            // sums hesayr amounts per night by indirimtipi, and the price type is the first
            // non-zero sum in the order EB (1), AKS (4), SO (9), otherwise Kontrat. The cevtutar
            // column converts each amount into the target currency token. Check-ins before the
            // onbtar token use check-in-day rates: a fixed-rate booking uses rezdetayek_cinkuru,
            // and a target currency equal to the booking currency keeps the raw amount. Later
            // check-ins use the rates of the onbtar day.
            this.anasql = @"


select 
  geceleme_gun as gun, 
  rez_cintarih as cintar, 
  rez_satistarih as sattar, 
  fiyattip as fiytip, 
  sontarih as sontar, 
  acenta_id as acentaid, 
  
  fiyatkonum_id fkonumid, 
  ulke_id ulkeid, 
  pazar_id pazarid, 
  odeme_id odemeid, 
  doviz_id dovizid, 
  paketadi paketadi, 
  case 
  when hrk_tutardv is null then 100
  when hrk_tutardv = 0 then 
   100
    else
  ((ham - hrk_tutardv) / hrk_tutardv * 100)
  end::decimal as   indoran,
  geceleme_odasayisi as odasay,
  ham as ham, 
  --hrk_tutardv - ham - eb - aks - so - kkp - kb - so_tutar - ugind - balayi - yasli - gecelemeaks - diger as manuel, 
  --eb, 
  --aks, 
  --so, 
  --kkp, 
  --kb, 
  --so_tutar, 
  --ugind, 
  --balayi, 
  --yasli, 
  --gecelemeaks, 
  --diger, 
  
  
 geceleme_pax as pax, 
  geceleme_chi as chi, 
  geceleme_pax as pax, 
  geceleme_fre as fre,  
   geceleme_beb as beb,  
  round(
    case when 'true' = 'true' then (
      (
        coalesce(hrk_tutardv, 0) /(
          (
            (
              (
                kdv_kodu :: decimal + case when 'true' = 'false' then kvoran :: decimal else 0 end
              )+ 100.00
            )/ 100.00
          )
        )
      )*(100.00 + kdv_kodu :: decimal)/ 100.00
    ) else (
      (
        coalesce(hrk_tutardv_matrah, 0) /(
          (
            (
              (
                kdv_kodu :: decimal + case when 'true' = 'false' then kvoran :: decimal else 0 end
              )+ 100.00
            )/ 100.00
          )
        )
      )*(100.00 + kdv_kodu :: decimal)/ 100.00
    ) end :: decimal, 
    2
  ) as  tutardv, 
  
  CAST(
    round(
      (
        case when 'true' = 'true' then case when rez_cintarih < 'onbtar##' then case when rezdetayek_sabitkur = true then case when cevrimkur_bugun.cevrimdovizid = doviz_id then (
          (
            hrk_tutardv /(
              (
                (
                  (
                    kdv_kodu :: decimal + case when 'true' = 'false' then kvoran :: decimal else 0 end
                  )+ 100.00
                )/ 100.00
              )
            )
          )*(100.00 + kdv_kodu :: decimal)/ 100.00
        ) else (
          (
            coalesce(
              round(
                CAST(
                  hrk_tutardv * rezdetayek_cinkuru / cevrimkur_giris.cevrimkur as DECIMAL(9, 2)
                ), 
                2
              ), 
              0
            ) /(
              (
                (
                  (
                    kdv_kodu :: decimal + case when 'true' = 'false' then kvoran :: decimal else 0 end
                  )+ 100.00
                )/ 100.00
              )
            )
          )*(100.00 + kdv_kodu :: decimal)/ 100.00
        ) end else (
          (
            coalesce(
              round(
                CAST(
                  hrk_tutardv * caprazkur_giris.caprazkur / cevrimkur_giris.cevrimkur as DECIMAL(9, 2)
                ), 
                2
              ), 
              0
            ) /(
              (
                (
                  (
                    kdv_kodu :: decimal + case when 'true' = 'false' then kvoran :: decimal else 0 end
                  )+ 100.00
                )/ 100.00
              )
            )
          )*(100.00 + kdv_kodu :: decimal)/ 100.00
        ) end else (
          (
            coalesce(
              round(
                CAST(
                  hrk_tutardv * caprazkur_bugun.caprazkur / cevrimkur_bugun.cevrimkur as DECIMAL(9, 2)
                ), 
                2
              ), 
              0
            ) /(
              (
                (
                  (
                    kdv_kodu :: decimal + case when 'true' = 'false' then kvoran :: decimal else 0 end
                  )+ 100.00
                )/ 100.00
              )
            )
          )*(100.00 + kdv_kodu :: decimal)/ 100.00
        ) end else case when rez_cintarih < 'onbtar##' then case when rezdetayek_sabitkur = true then case when cevrimkur_bugun.cevrimdovizid = doviz_id then (
          coalesce(
            round(
              CAST(
                (
                  hrk_tutardv / (
                    cast(
                      cast(
                        kdv_kodu as DECIMAL(9, 2)
                      ) + kvoran :: decimal + 100 as DECIMAL(9, 2)
                    ) / 100
                  )
                ) as DECIMAL(9, 2)
              ), 
              2
            ), 
            0
          ) *(
            (
              100.00 + case when 'true' = 'true' then kvoran :: decimal else 0 end
            ) / 100.00
          )
        ) else (
          coalesce(
            round(
              CAST(
                (
                  coalesce(
                    round(
                      CAST(
                        hrk_tutardv * rezdetayek_cinkuru / cevrimkur_giris.cevrimkur as DECIMAL(9, 2)
                      ), 
                      2
                    ), 
                    0
                  ) / (
                    cast(
                      cast(
                        kdv_kodu as DECIMAL(9, 2)
                      ) + kvoran :: decimal + 100 as DECIMAL(9, 2)
                    ) / 100
                  )
                ) as DECIMAL(9, 2)
              ), 
              2
            ), 
            0
          ) *(
            (
              100.00 + case when 'true' = 'true' then kvoran :: decimal else 0 end
            ) / 100.00
          )
        ) end else (
          coalesce(
            round(
              CAST(
                (
                  coalesce(
                    round(
                      CAST(
                        hrk_tutardv * caprazkur_giris.caprazkur / cevrimkur_giris.cevrimkur as DECIMAL(9, 2)
                      ), 
                      2
                    ), 
                    0
                  ) / (
                    cast(
                      cast(
                        kdv_kodu as DECIMAL(9, 2)
                      ) + kvoran :: decimal + 100 as DECIMAL(9, 2)
                    ) / 100
                  )
                ) as DECIMAL(9, 2)
              ), 
              2
            ), 
            0
          ) *(
            (
              100.00 + case when 'true' = 'true' then kvoran :: decimal else 0 end
            ) / 100.00
          )
        ) end else (
          coalesce(
            round(
              CAST(
                (
                  coalesce(
                    round(
                      CAST(
                        hrk_tutardv * caprazkur_bugun.caprazkur / cevrimkur_bugun.cevrimkur as DECIMAL(9, 2)
                      ), 
                      2
                    ), 
                    0
                  ) / (
                    cast(
                      cast(
                        kdv_kodu as DECIMAL(9, 2)
                      ) + kvoran :: decimal + 100 as DECIMAL(9, 2)
                    ) / 100
                  )
                ) as DECIMAL(9, 2)
              ), 
              2
            ), 
            0
          ) *(
            (
              100.00 + case when 'true' = 'true' then kvoran :: decimal else 0 end
            ) / 100.00
          )
        ) end end * case when 'false' = 'true' then (
          (
            100 - coalesce(acenta.diskomisyon, 0)
          ):: decimal / 100
        ):: decimal else 1 end
      ):: decimal, 
      2
    ) as FLOAT
  ) as cevtutar, 
  
   acenta.onlineacenta  as online 
from 
  viewcastlist 
  inner join acenta on acenta.id = viewcastlist.acenta_id 
  left join (
    Select 
      dovizid as cevrimdovizid, 
      kurtutar as cevrimkur, 
      tarih 
    from 
      kur
  ) as cevrimkur_bugun on cevrimkur_bugun.cevrimdovizid = 'cevdov##' 
  and cevrimkur_bugun.tarih = 'onbtar##' 
  left join (
    Select 
      dovizid as cevrimdovizid, 
      kurtutar as cevrimkur, 
      tarih 
    from 
      kur
  ) as cevrimkur_giris on cevrimkur_giris.cevrimdovizid = 'cevdov##' 
  and cevrimkur_giris.tarih = rez_cintarih 
  left join (
    Select 
      dovizid as caprazdovizid, 
      kurtutar as caprazkur, 
      tarih 
    from 
      kur
  ) as caprazkur_bugun on caprazkur_bugun.caprazdovizid = viewcastlist.doviz_id 
  and caprazkur_bugun.tarih = 'onbtar##' 
  left join (
    Select 
      dovizid as caprazdovizid, 
      kurtutar as caprazkur, 
      tarih 
    from 
      kur
  ) as caprazkur_giris on caprazkur_giris.caprazdovizid = viewcastlist.doviz_id 
  and caprazkur_giris.tarih = rez_cintarih 
  left join --
  (
    select 
      gecelemeid, 
      case when (
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 1
        ) <> 0
      ) then 'EB' when (
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 4
        ) <> 0
      ) then 'AKS' when (
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 9
        ) <> 0
      ) then 'SO' else 'Kontrat' end as FiyatTip, 
      case when (
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 1
        ) <> 0
      ) then min(sart.satisbitis) filter (
        where 
          indirimtipi = 1
      ) when (
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 4
        ) <> 0
      ) then min(sart.satisbitis) filter (
        where 
          indirimtipi = 4
      ) when (
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 9
        ) <> 0
      ) then min(sart.satisbitis) filter (
        where 
          indirimtipi = 9
      ) else null end as sontarih, 
      min(paketkodu.adi) as paketadi, 
      COALESCE(
        sum(hesayr.tutar) filter (
          where 
            indirimtipi is null
        ), 
        0
      ) as HAM, 
      COALESCE(
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 1
        ), 
        0
      ) as EB, 
      COALESCE(
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 4
        ), 
        0
      ) as AKS, 
      COALESCE(
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 9
        ), 
        0
      ) as SO, 
      COALESCE(
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 2
        ), 
        0
      ) as KKP, 
      COALESCE(
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 3
        ), 
        0
      ) as KB, 
      COALESCE(
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 11
        ), 
        0
      ) as SO_Tutar, 
      COALESCE(
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 5
        ), 
        0
      ) as UGInd, 
      COALESCE(
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 6
        ), 
        0
      ) as Balayi, 
      COALESCE(
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 7
        ), 
        0
      ) as Yasli, 
      COALESCE(
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 10
        ), 
        0
      ) as GecelemeAks, 
      COALESCE(
        sum(hesayr.tutar) filter (
          where 
            indirimtipi = 8 
            or indirimtipi = 13 
            or indirimtipi = 15 
            or indirimtipi = 14
        ), 
        0
      ) as Diger 
    from 
      hesayr ----left  join formulsira on hesayr.formulsiraid = formulsira.id 
      left join paket on paket.id = hesayr.paketid 
      left join paketindirimtipi on paket.paketindirimtipiid = paketindirimtipi.id 
      left join paketkodu on paket.paketkoduid = paketkodu.id 
      left join sart on sart.id = paket.sartid 
    where 
      hesayr.silinmis = false 
    group by 
      gecelemeid
  ) hesayrden on hesayrden.gecelemeid = geceleme_id 
where 
geceleme_gun >= 'ilkgun##-01-01'  and  geceleme_gun <= 'songun##-12-31'
  
  and case when odeme_odemetip is not null then odeme_odemetip IS NOT NULL else true end 
  --and cast_cikis = 1 then false else true end 
  --and case 'True' when 'True' then  viewcastlist.odaref_id  IS NOT NULL and viewcastlist.fiyatref_id  IS NOT NULL else true end
  --and case 'True' when 'True' then case when '1' = '1' then viewcastlist.odaref_id IS NOT NULL 
  --and viewcastlist.fiyatref_id IS NOT NULL when '1' = '2' then viewcastlist.odadanref_id IS NOT NULL end else true end 
  and viewcastlist.cast_tipi != 'B' 
  --and case when 'true' = 'false' then viewcastlist.cast_tipi != 'G' else true end 
 
 
 
";
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, not during finalization,
        /// and always calls the base implementation afterwards so that the form's own resources are
        /// released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
