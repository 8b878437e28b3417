/*
 * Three endpoints build PostgreSQL query text, run it through SQL2Model.readQueryToModel into row
 * classes, and wrap the results in ReturnHelper. Index sums guest counts for one date, grouped by
 * onbreferans name. OdaTipleri counts rooms per odakonum along with a referans value. OdaAdr runs
 * a revenue query and a forecast query over a date range, then joins them in memory by odakonum
 * and day to get ADR and OCC. Values go into the SQL through string.Format slots or |name|
 * placeholder Replace calls, so argument order and placeholder spelling must match the query text
 * exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo.Views;
using Velrevex.Data.Model.Ortak;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Velrevex.WebApis.Controllers.Helpers;
using Npgsql;
using Velrevex.Interface;

namespace Velrevex.WebApis.Controllers.Onburo
{
    /// <summary>
    /// The [controller] token becomes "Otel", so the actions live under api/Otel. Authorize on the
    /// class applies to every action.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class OtelController : ControllerBase
    {

        /// <summary>
        /// POST api/Otel/OtelKonaklama. The filter values come from the JSON body bound to
        /// OtelKonaklamaView.
        /// </summary>
        [HttpPost("OtelKonaklama")]
        public IActionResult Index([FromBody] OtelKonaklamaView data)
        {

            // An empty string leaves slot {7} blank, so no referans filter is applied. The
            // referans being filtered is the one the inner CASE picks: the oda's onbreferansid
            // when onbparam 29 is 'Oda' and that room has one, otherwise the odakonum's
            // onbreferansid.
            string additional = "";
            // When set, the filter lands in slot {7], which sits after the onbreferans join and
            // before GROUP BY, so it restricts the computed referans column. For example, Referans
            // 5 produces "Where referans = 5".
            if (data.Referans.HasValue)
                additional = string.Format("Where referans = {0}", data.Referans);
            
            // Slots {0}-{2} and {3}-{5} both receive the same Tarih as year plus zero-padded month
            // and day with no separators (month 3, day 7 gives "...0307"). So only nights on that
            // date are counted, and a night is dropped when checkout falls on that same date. When
            // Comp is true, {6} makes the odeme test always true; otherwise rows with odemetip 3
            // are dropped, while rows with no odeme survive because of IS DISTINCT FROM.
            // formultoplamkisi is pax plus half of chi in decimal: 10 pax and 3 chi give 11.5.
            List<OtelKonaklamaReturnView> rtrn = SQL2Model.readQueryToModel<OtelKonaklamaReturnView>(
            string.Format(@"SELECT geceleme_gun as gun,obr.adi,SUM(geceleme_pax) AS pax,SUM(geceleme_chi) AS child,SUM(geceleme_fre) AS fre,SUM(geceleme_beb) AS beb,
             (SUM(geceleme_pax)+SUM(geceleme_chi)+SUM(geceleme_fre)+SUM(geceleme_beb)) as ""konaklamatoplamkisi"",
             (SUM(geceleme_pax) + SUM(geceleme_chi::decimal) / 2) as""formultoplamkisi""
             FROM
             (SELECT
             (CASE WHEN TBL1.oda_id IS NOT NULL AND(SELECT deger FROM onbparam o WHERE o.parametre = 29 AND o.silinmis = FALSE) = 'Oda'
                 AND(SELECT onbreferansid FROM oda o WHERE o.id = TBL1.oda_id) IS NOT NULL THEN
                 (SELECT onbreferansid FROM oda o WHERE o.id = TBL1.oda_id)
             WHEN TBL1.oda_id IS NOT NULL AND(SELECT deger FROM onbparam o WHERE o.parametre = 29 AND o.silinmis = FALSE) = 'Oda'
                 AND(SELECT onbreferansid FROM oda o WHERE o.id = TBL1.oda_id) IS NULL THEN
                 (SELECT onbreferansid FROM odakonum ok WHERE ok.id = TBL1.odakonum_id)
             WHEN TBL1.oda_id IS NOT NULL AND(SELECT deger FROM onbparam o WHERE o.parametre = 29 AND o.silinmis = FALSE) = 'Konum' THEN
                 (SELECT onbreferansid FROM odakonum ok WHERE ok.id = TBL1.odakonum_id)
             WHEN TBL1.oda_id IS NULL AND(SELECT deger FROM onbparam o WHERE o.parametre = 29 AND o.silinmis = FALSE) = 'Oda' THEN
                 (SELECT onbreferansid FROM odakonum ok WHERE ok.id = TBL1.odakonum_id)
             ELSE
                 (SELECT onbreferansid FROM odakonum ok WHERE ok.id = TBL1.odakonum_id)
             END) as referans, TBL1.geceleme_pax, TBL1.geceleme_chi, TBL1.geceleme_fre, TBL1.geceleme_beb, TBL1.geceleme_gun, TBL1.vipadi
             FROM
             (SELECT vcl.oda_id, vcl.odakonum_id, vcl.geceleme_pax, vcl.geceleme_chi, vcl.geceleme_fre, vcl.geceleme_beb, vcl.geceleme_gun, v.id, v.adi as vipadi
             FROM viewcastlist vcl
             LEFT JOIN gecelemedetayek g2 on g2.id = vcl.geceleme_id
             LEFT JOIN odeme od on od.id = g2.odemeid
             LEFT JOIN rez r ON r.id = vcl.rez_id
             LEFT JOIN rezdetayek r2 ON r2.id = r.id
             LEFT JOIN vip v ON v.id = r2.vipid
             WHERE vcl.geceleme_gun = '{0}{1}{2}' AND vcl.rez_couttarih <> '{3}{4}{5}'--tarih parametresi
             AND(CASE WHEN true = {6} THEN true ELSE od.odemetip IS DISTINCT FROM 3 END)--comp parametresi
             AND r.status IN(3, 6, 7)
             AND r.silinmis = FALSE) TBL1) TBL2
             LEFT JOIN onbreferans obr ON obr.id = referans
             {7}
             GROUP BY geceleme_gun, obr.adi", data.Tarih.Year, data.Tarih.Month.ToString().PadLeft(2, '0'), data.Tarih.Day.ToString().PadLeft(2, '0'), data.Tarih.Year, data.Tarih.Month.ToString().PadLeft(2, '0'), data.Tarih.Day.ToString().PadLeft(2, '0'), data.Comp, additional));


            // An empty result returns BadRequest whose payload is a single empty
            // OtelKonaklamaReturnView, not a list, so callers see different data shapes for
            // success and failure.
            if (rtrn.Count() == 0)
                return BadRequest(new ReturnHelper<OtelKonaklamaReturnView>(false, new OtelKonaklamaReturnView(), "Sonuç Bulunamadı"));

            // The query returns one row per reference group, and every row is sent back.
            return Ok(new ReturnHelper<List<OtelKonaklamaReturnView>>(true, rtrn, ""));
        }

        /// <summary>
        /// Two routes share this action. Without the trailing segment, referans binds as null and
        /// every group is returned; with it, the segment fills the nullable int.
        /// </summary>
        [HttpGet("OdaTipleri")]
        [HttpGet("OdaTipleri/{referans}")]
        public IActionResult OdaTipleri(int? referans)
        {
            // The empty default appends nothing after the mainTable alias, so the outer select
            // returns every grouped row.
            string additional = "";
            if (referans != null)
            {
                // The filter is applied to the outer select, after grouping, so it compares
                // against the referans the CASE computed. For example, referans 4 yields "where
                // mainTable.referans = 4".
                additional = string.Format("where mainTable.referans = {0}", referans);
            }
            // Referans comes from okonum.onbreferansid when onbparam 29 has deger 'Konum',
            // otherwise from oda.onbreferansid. Only rooms with silinmis and hayali both false are
            // counted. Because the grouping also includes oda.onbreferansid, one odakonum can
            // produce several rows if its rooms carry different references. The left join keeps
            // rooms without an odakonum as a group with null konum columns.
            string query =
            @"select * from (select
	case
		when ((
		select
			onbp.deger
		from
			onbparam onbp
		where
			onbp.parametre = 29)) = 'Konum'::text then okonum.onbreferansid 
		else oda.onbreferansid 
	end as referans,
	okonum.id as konum_id,
	okonum.adi as oda_tipi,
	okonum.kodu as oda_kodu,
	count(oda.id) as oda_sayisi
from
	oda oda
left join odakonum okonum on
	okonum.id = oda.odakonumid
where
	oda.silinmis = false
	and oda.hayali = false
group by
    okonum.id,
	oda.odakonumid ,
	okonum.kodu ,
	okonum.adi , okonum.onbreferansid , oda.onbreferansid) as mainTable " + additional;

            // ToList gives the List instance that the ReturnHelper payload type requires.
            List<OdaSayisiView> result = SQL2Model.readQueryToModel<OdaSayisiView>(query).ToList();

            // Unlike Index, an empty result still returns Ok with success true and an empty list.
            return Ok(new ReturnHelper<List<OdaSayisiView>>(true, result, null));
        }

        /// <summary>
        /// GET api/Otel/OdaAdr. Both dates bind from the query string, and their time parts are
        /// discarded when formatted below.
        /// </summary>
        [HttpGet("OdaAdr")]
        public IActionResult OdaAdr(DateTime ilkTarih, DateTime sonTarih)
        {
            // Revenue query, grouped by odakonum and geceleme_gun. It sums "Çevrim Tutar" as
            // toplamdoviz and counts rez_no as satilanoda. Comparisons between two literals, such
            // as 'true' = 'true', fix which CASE branch runs. Amounts are converted with kur rows
            // dated onbparamtarih (the bugun joins) or rez_cintarih (the giris joins), against the
            // doviz chosen by |dovizid|. Rows with cast_tipi 'B' and rows with oda_diskonaklama
            // true are excluded. Only tarih, konumid and toplamdoviz match KonumADRView
            // properties.
            string query = @"
            select anatablo.geceleme_gun as tarih, anatablo.odakonum_id as konumid , anatablo.odakonum_adi as konumadi , 
            sum(anatablo.""Çevrim Tutar"") as toplamdoviz, count(anatablo.rez_no) as satilanoda from (select 
            geceleme_gun,
            to_char(geceleme_gun, 'YYYY' ) as ""Yıl"",
            to_char(geceleme_gun, 'MM' ) as ""Ay"",
            rez_no,
            cast_tipi,
            hrk_tarih,
            geceleme_id,
            rez_id,
            rez_cintarih,
            rez_couttarih,
            rez_satistarih,
            geceleme_bilbordid,
            geceleme_guncellemetarihi, 
            case when oda_hayali then case when 'false' = 'false' then 0 else viewcastlist.geceleme_odasayisi end else 
            case when 'false' = 'true'  and viewcastlist.geceleme_shareid > 0 and viewcastlist.cast_dahil then 1 else viewcastlist.geceleme_odasayisi end
            end as geceleme_odasayisi,
                	              case 
                	              when '2' = '1' then   coalesce (geceleme_pax ,0) 
                	              when '2' = '2' then   coalesce (geceleme_pax ,0) + (cast(coalesce(geceleme_chi ,0) as decimal(9,2)) / 2)
                	              when '2' = '3' then   coalesce (geceleme_pax ,0) + coalesce(geceleme_chi ,0)
                	              when '2' = '4' then   coalesce (geceleme_pax ,0) + coalesce(geceleme_chi ,0) + coalesce(geceleme_fre ,0)
                	              when '2' = '5' then   coalesce (geceleme_pax ,0) + coalesce(geceleme_chi ,0) + coalesce(geceleme_fre ,0) + coalesce (geceleme_beb,0)
                	              end as geceleme_pax,
            geceleme_pax as geceleme_paxim,
            geceleme_chi,
            geceleme_fre,
            geceleme_beb,
            acenta_id,
            acenta_kodu,
            acenta_adi,
            oda_id,
            oda_adi,
            odakonum_id,
            odakonum_kodu,
            odakonum_adi,
            fiyatkonum_id,
            fiyatkonum_kodu,
            fiyatkonum_adi,
            pansiyon_id,
            pansiyon_kodu,
            pansiyon_adi,
            ulke_id,
            ulke_kodu,
            ulke_adi,
            pazar_id,
            pazar_kodu,
            pazar_adi,
            odeme_id,
            odeme_kodu,
            odeme_adi,
            doviz_id,
            doviz_adi,
            round(case when 'true' = 'true' then ((coalesce(hrk_tutardv,0)
            		    /((((kdv_kodu::decimal + case when 'true' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00) 
            		   else ((coalesce( hrk_tutardv_matrah ,0)
            		    /((((kdv_kodu::decimal + case when 'true' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00) end::decimal,2) as hrk_tutardv,
            -- caprazkur.cevrimkur,
            -- cevrimkur.cevrimkur,
            '' as ""DOcc"",
            '' as ""Oda Ortalama"",
            '' as ""Pax Ortalama"",
            
             CAST( coalesce(round((case when 'true' = 'true' then 
                 case when rez_cintarih < '|onbparamtarih|' then
            	   case when rezdetayek_sabitkur = true then 
            	        case when cevrimkur_bugun.cevrimdovizid = doviz_id then ((hrk_tutardv/((((kdv_kodu::decimal + case when 'true' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00) 
                                else
            		            case when doviz_id = (select deger from onbparam o where o.parametre = 12)::int then 
            		            ((coalesce(round(CAST( hrk_tutardv  * 1  /  cevrimkur_giris.cevrimkur as DECIMAL(9, 2) ) ,2 ),0) 
            		             /((((kdv_kodu::decimal + case when 'true' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00) 
            		             else 
            		             ((coalesce(round(CAST( hrk_tutardv  * rezdetayek_cinkuru  /  cevrimkur_giris.cevrimkur as DECIMAL(9, 2) ) ,2 ),0) 
            		             /((((kdv_kodu::decimal + case when 'true' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00)
            		            end 
            		            end
            		else 
            		    ((coalesce(round(CAST(  hrk_tutardv  *  caprazkur_giris.caprazkur /  cevrimkur_giris.cevrimkur as DECIMAL(9, 2) ) ,2 ),0) 
            		    /((((kdv_kodu::decimal + case when 'true' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00) 
            		end
            	else 
             	 	((coalesce(round(CAST(  hrk_tutardv  *  caprazkur_bugun.caprazkur /  cevrimkur_bugun.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)
             	    /((((kdv_kodu::decimal + case when 'true' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00) 
                 end
            else 
               case when rez_cintarih < '|onbparamtarih|' then
                   case when rezdetayek_sabitkur = true then 
                   	     case when cevrimkur_bugun.cevrimdovizid = doviz_id then
                             (coalesce(round(CAST((  hrk_tutardv  / (cast(cast(kdv_kodu as DECIMAL(9, 2)) +  kvoran::decimal + 100 as DECIMAL(9, 2)) /100 )) as DECIMAL(9, 2)),2 ),0) 
                             *((100.00 + case when 'true' = 'true' then kvoran::decimal else 0 end) /100.00))
                   	     else
            		          (coalesce(round(CAST((  coalesce(round(CAST( hrk_tutardv  *  rezdetayek_cinkuru  /  cevrimkur_giris.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)  / (cast(cast(kdv_kodu as DECIMAL(9, 2))  +  kvoran::decimal  + 100 as DECIMAL(9, 2)) /100 )) as DECIMAL(9, 2)),2 ),0)
            		           *((100.00 + case when 'true' = 'true' then kvoran::decimal else 0 end) /100.00))
                        end
            		else 
                		  (coalesce(round(CAST((  coalesce(round(CAST(  hrk_tutardv  *  caprazkur_giris.caprazkur  /  cevrimkur_giris.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)  / (cast(cast(kdv_kodu as DECIMAL(9, 2))  + kvoran::decimal  + 100 as DECIMAL(9, 2)) /100 )) as DECIMAL(9, 2)),2 ),0) 
                               *((100.00 + case when 'true' = 'true' then kvoran::decimal else 0 end) /100.00))
                     end
               else 
             		 (coalesce(round(CAST((  coalesce(round(CAST(  hrk_tutardv  *  caprazkur_bugun.caprazkur  /  cevrimkur_bugun.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)  / (cast(cast(kdv_kodu as DECIMAL(9, 2))  +  kvoran::decimal   + 100 as DECIMAL(9, 2)) /100 )) as DECIMAL(9, 2)),2 ),0) 
                          *((100.00 + case when 'true' = 'true' then kvoran::decimal else 0 end) /100.00))
             	end 
            end * case when  'false' = 'true' then  ((100-coalesce(acenta.diskomisyon,0) )::decimal/100)::decimal else 1 end)::decimal,2),0)::decimal  as FLOAT ) as ""Çevrim Tutar"",
            oda_adi,
            (select sum(haziroda) as tophaziroda  from satisahaziroda
            left join odakonum on case when '|refnereden|' = '2' then false else satisahaziroda.konumid = odakonum.id end
            where  tarih between  '|ilktarih|'   and  '|sontarih|'  and
            --case '|refvar|' when 'True' then case when '|refnereden|' = '2' then public.satisahaziroda.onbreferansid  IS NOT NULL  else  odakonum.onbreferansid  IS NOT NULL end else true end 
             case '|refvar|' when 'True' then 
                  case 
            	  when ' IS NOT NULL' != ' IS NOT NULL' and ' IS NOT NULL'  = ' IS NOT NULL' then public.satisahaziroda.onbreferansid  IS NOT NULL     
                  when ' IS NOT NULL' =  ' IS NOT NULL' and ' IS NOT NULL' != ' IS NOT NULL' then public.satisahaziroda.onbreferansid  IS NOT NULL 
                  when ' IS NOT NULL' != ' IS NOT NULL' and ' IS NOT NULL' != ' IS NOT NULL' then public.satisahaziroda.onbreferansid  IS NOT NULL else true end
             else true end) as tophaziroda,
            '' as ""Yüzde"",
            geceleme_pax ||'+'|| geceleme_chi as ""Pax+Chi"",
            case when acenta.onlineacenta = true then 'Online' else 'Normal' end as ""Acenta Online""
            
            from viewcastlist
            inner join acenta on acenta.id = viewcastlist.acenta_id
            left join  (Select dovizid as cevrimdovizid,kurtutar as cevrimkur,tarih from kur ) as cevrimkur_bugun on  cevrimkur_bugun.cevrimdovizid = |dovizid| and  cevrimkur_bugun.tarih ='|onbparamtarih|'
            left join  (Select dovizid as cevrimdovizid,kurtutar as cevrimkur,tarih from kur ) as cevrimkur_giris    on  cevrimkur_giris.cevrimdovizid = |dovizid|     and  cevrimkur_giris.tarih =   rez_cintarih
             
            left join (Select dovizid as caprazdovizid,kurtutar as caprazkur,tarih from kur  ) as caprazkur_bugun on  caprazkur_bugun.caprazdovizid = viewcastlist.doviz_id  and caprazkur_bugun.tarih = '|onbparamtarih|'
            left join (Select dovizid as caprazdovizid,kurtutar as caprazkur,tarih from kur  ) as caprazkur_giris     on  caprazkur_giris.caprazdovizid = viewcastlist.doviz_id  and caprazkur_giris.tarih = rez_cintarih
            
            
            where 
            case '1'
              when '1' then geceleme_gun >= '|ilktarih|'  AND geceleme_gun <=  '|sontarih|'
              when '2' then geceleme_gun = rez_cintarih and rez_cintarih >=  '|ilktarih|' AND rez_cintarih <= '|sontarih|'
            end
            and acenta_id   IS NOT NULL  and case when odeme_odemetip is not null then odeme_odemetip  IS NOT NULL else true end and  case when 'false' = 'only' then oda_hayali = 'true' else true  end 
            and case when doviz_id is null and cast_cikis = 1 then false else true end 
            --and case '|refvar|' when 'True' then  viewcastlist.odaref_id  IS NOT NULL and viewcastlist.fiyatref_id  IS NOT NULL else true end
            and case '|refvar|' when 'True' then case 
            when '|refnereden|' = '1' then viewcastlist.odaref_id  IS NOT NULL and viewcastlist.fiyatref_id  IS NOT NULL
            when '|refnereden|' = '2' then viewcastlist.odadanref_id  IS NOT NULL end else true end
            and viewcastlist.cast_tipi != 'B'
            and case when 'true' = 'false' then viewcastlist.cast_tipi != 'G' else true end
            and case when odakonum_id is not null then odakonum_id  IS NOT NULL else true end
            and case when pazar_id is not null then pazar_id  IS NOT NULL else true end
            and case when 'false' = 'only' then viewcastlist.oda_diskonaklama = true when 'false' = 'false' then viewcastlist.oda_diskonaklama = false else true end) 
            as anatablo
            group by anatablo.odakonum_id , anatablo.odakonum_adi , anatablo.geceleme_gun";

            #region  query paramatereleri

            // Produces zero-padded year-month-day text: month 3, day 7 becomes "-03-07". This
            // fills both the revenue and forecast range bounds.
            string ilktarih = string.Format("{0}-{1}-{2}", ilkTarih.Year, ilkTarih.Month.ToString().PadLeft(2, '0'), ilkTarih.Day.ToString().PadLeft(2, '0'));
            // Same format as ilktarih. Both queries use it as an inclusive upper bound, via
            // BETWEEN, <= or the generate_series end.
            string sontarih = string.Format("{0}-{1}-{2}", sonTarih.Year, sonTarih.Month.ToString().PadLeft(2, '0'), sonTarih.Day.ToString().PadLeft(2, '0'));
            // OnburoParams.OnburoTarihi gives the date that picks the bugun exchange-rate rows and
            // separates reservations by rez_cintarih.
            string onbparamtarih = string.Format("{0}-{1}-{2}", OnburoParams.OnburoTarihi.Year, OnburoParams.OnburoTarihi.Month.ToString().PadLeft(2, '0'), OnburoParams.OnburoTarihi.Day.ToString().PadLeft(2, '0'));
            // This is subquery text, not a number. After replacement, the kur joins compare
            // dovizid against the id of the first non-deleted doviz row with that adi.
            string dovizid = @"(select id from doviz where adi = 'MB EUR' and silinmis = false  limit 1 )";
            // bool.ToString yields "True" or "False" with a capital letter, which is the exact
            // form the SQL tests in case '|refvar|' when 'True'.
            string refvar = Convert.ToBoolean(OnbParam.GetParam(OnbParamTip.MerYuzdesiOran)).ToString();
            // Stays kullanilmaz when the parameter row is missing or its Deger is neither listed
            // value.
            ReferansNereden refnereden = ReferansNereden.kullanilmaz;
            // FirstOrDefault returns null when ReadRam finds no KonumAdrReferansNereden row; the
            // null check below handles that.
            var rfnereden = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.KonumAdrReferansNereden).FirstOrDefault<OnbParam>();
            if (rfnereden != null)
            {
                // The match is an exact, case-sensitive string comparison, so "oda" in lower case
                // falls to default.
                switch (rfnereden.Deger)
                {
                    case "Oda":
                        refnereden = ReferansNereden.oda;
                        break;
                    case "Konum":
                        refnereden = ReferansNereden.konum;
                        break;
                    default:
                        break;
                }
            }
            #endregion
            #region query replace
            // Replace substitutes every occurrence, and this placeholder appears several times.
            // Any placeholder left unreplaced would reach PostgreSQL as literal text.
            query = query.Replace("|ilktarih|", ilktarih);
            query = query.Replace("|sontarih|", sontarih);
            query = query.Replace("|onbparamtarih|", onbparamtarih);
            // Inserts the subquery text into both cevrimkur joins, which turns them into
            // comparisons against a scalar subquery.
            query = query.Replace("|dovizid|", dovizid);
            // Fills both the tophaziroda subquery and the outer WHERE, so the "True" case applies
            // the reference-null tests in both places.
            query = query.Replace("|refvar|", refvar);
            // The enum's integer value is written as text and compared in SQL with '1' and '2'.
            // The kullanilmaz value matches neither, so it takes the tophaziroda join branch and
            // the null outcome in the WHERE CASE.
            query = query.Replace("|refnereden|", ((int)refnereden).ToString());
            #endregion

            // Forecast query. generate_series runs over day offsets from CURRENT_DATE, so adding i
            // back lists each day from ilktarih to sontarih inclusive; a range from two days
            // before today to one day after gives four days. Each day is crossed with every
            // odakonum. Night totals come from viewcastlist rows with rez_status not 2, and hayali
            // rooms count as 0 rooms. The inner join to satisahaziroda drops day and konum pairs
            // that have no row there. Kalan is haziroda minus the rooms sold.
            string forecastquery = @"select 
            RapSon.tarih::date as ""Tarih"",
            RapSon.odakonumid as ""Konum_Id"",
            RapSon.odakonum_adi as ""Konum"",
            RapSon.Pax ""Pax"",
            RapSon.Chi ""Chi"",
            RapSon.Fre ""Fre"",
            RapSon.Beb ""Beb"",
            coalesce(HAZIR.haziroda,0)::int4 AS ""Toplam"",
            RapSon.Oda ""Satilan"",
            (coalesce(HAZIR.haziroda,0)- RapSon.Oda)::int4 as ""Kalan""
            from (
            select 
             ROW_NUMBER () OVER (
            PARTITION BY          RapGunler.tarih ,odakonum.id
                  ORDER BY
                    RapGunler.tarih ,odakonum.id
             ) as odakonum_sira,
            RapGunler.tarih as tarih,
            odakonum.id AS odakonumid,
            odakonum.adi AS odakonum_adi,
            coalesce(RapGece.geceleme_odasayisi,0)::int4 Oda,
            coalesce(RapGece.geceleme_pax,0)::int4 Pax,
            coalesce(RapGece.geceleme_chi,0)::int4 Chi,
            coalesce(RapGece.geceleme_fre,0)::int4 Fre,
            coalesce(RapGece.geceleme_beb,0)::int4 Beb,
            '' Doluluk,
            '' Kalan
             from (select CURRENT_DATE + i as tarih, odakonum.id as ""odakonum_id"" 
            from generate_series(date  '|ilktarih|' - CURRENT_DATE, date '|sontarih|' - CURRENT_DATE ) i  
            left join odakonum on true ) as RapGunler
            LEFT JOIN public.odakonum as odakonum ON RapGunler.odakonum_id = odakonum.id
            LEFT JOIN 
            (select 
            geceleme_gun,
            odakonum_adi,
            odakonum_id,
            sum(geceleme_odasayisi) as geceleme_odasayisi,
            sum(geceleme_pax) as geceleme_pax,
            sum(geceleme_chi) as geceleme_chi,
            sum(geceleme_fre) as geceleme_fre,
            sum(geceleme_beb) as geceleme_beb
            from (
            select 
            odakonum_adi,
            odakonum_id,
            geceleme_gun,
            case when oda_hayali then 0 else viewcastlist.geceleme_odasayisi end as geceleme_odasayisi,
            geceleme_pax,
            geceleme_chi,
            geceleme_fre,
            geceleme_beb
            from viewcastlist where viewcastlist.geceleme_gun between  '|ilktarih|' and  '|sontarih|' and rez_status != 2) as rapor
            group by geceleme_gun,odakonum_adi,odakonum_id) as RapGece ON RapGunler.tarih = RapGece.geceleme_gun and RapGunler.odakonum_id = RapGece.odakonum_id
            ) as RapSon  
            inner JOIN (select tarih,haziroda as haziroda , satisahaziroda.konumid from public.satisahaziroda) as HAZIR 
            ON HAZIR.tarih = RapSon.tarih and HAZIR.konumid = RapSon.odakonumid  
            order by RapSon.tarih,RapSon.odakonum_adi";
            // Only the two date placeholders occur in the forecast query, so the other values are
            // not needed here.
            forecastquery = forecastquery.Replace("|ilktarih|", ilktarih);
            forecastquery = forecastquery.Replace("|sontarih|", sontarih);

            // The revenue query runs first and drives the loop below, so its rows decide which
            // days and odakonum values appear in the response.
            List<KonumADRView> result1 = SQL2Model.readQueryToModel<KonumADRView>(query).ToList();
            // Supplies Satilan, Toplam and Kalan for matching. Its extra columns such as Pax have
            // no property in KonumForecastView.
            List<KonumForecastView> resultForecast = SQL2Model.readQueryToModel<KonumForecastView>(forecastquery).ToList();

           
            // Gets exactly one entry per revenue row. Forecast rows with no matching revenue row
            // are not included.
            List<OdaADRView> resultADR = new List<OdaADRView>();
            // Each iteration scans resultForecast from the start, so the work grows with revenue
            // rows times forecast rows.
            foreach (var odaTutar in result1)
            {
                // Each revenue row is matched to a forecast row with the same type and day. If none
                // exists, resultForecastF is null and the room counts stay 0.
                var resultForecastF = resultForecast.Where(x => x.Konum_Id == odaTutar.KonumId &&
                                                            x.tarih == odaTutar.Tarih).FirstOrDefault();
                // Date, type and room counts are taken from the forecast row when one exists; only
                // the revenue comes from the revenue query.
                OdaADRView tempresult = new OdaADRView
                {
                    KalanOda = resultForecastF?.Kalan ?? 0,
                    SatilanOda = resultForecastF?.Satilan ?? 0,
                    KonumId = resultForecastF?.Konum_Id ?? odaTutar.KonumId,
                    Tarih = resultForecastF?.tarih ?? odaTutar.Tarih,
                    Konum = resultForecastF?.Konum,
                    ToplamOda = resultForecastF?.Toplam ?? 0,
                    ToplamDoviz = Math.Round(odaTutar.ToplamDoviz, 2)
                };
                // Skips the division when SatilanOda is 0, leaving ADR at 0. With ToplamDoviz
                // 1500.46 and 3 rooms sold, ADR is 500.15.
                if (tempresult.ToplamDoviz != 0 && tempresult.SatilanOda != 0)
                    tempresult.ADR = Math.Round(tempresult.ToplamDoviz / tempresult.SatilanOda, 2);

                // Both counts are converted to double before dividing, so int division does not
                // truncate. With 30 sold out of 120 total, OCC is 25.
                if (tempresult.SatilanOda != 0 && tempresult.ToplamOda != 0)
                    tempresult.OCC = Math.Round(Convert.ToDouble(Convert.ToDouble(tempresult.SatilanOda) / Convert.ToDouble(tempresult.ToplamOda) * 100.0), 2);

                // Holds the already rounded ToplamDoviz; no other deduction is made here.
                tempresult.NetRoomRevenue = tempresult.ToplamDoviz;
                resultADR.Add(tempresult);
            }

            // Returns success true even when the revenue query yields no rows.
            return Ok(new ReturnHelper<List<OdaADRView>>(true, resultADR, null));
        }

        /// <summary>
        /// One response row per revenue row. Konum is null, and ToplamOda, SatilanOda and KalanOda
        /// are 0, when no forecast row matched. ADR and OCC stay 0 whenever their guards fail.
        /// </summary>
        public class OdaADRView
        {
            public DateTime Tarih { get; set; }
            public int KonumId { get; set; }
            public string Konum { get; set; }
            public int ToplamOda { get; set; }
            public int SatilanOda { get; set; }
            public int KalanOda { get; set; }
            /// <summary>
            /// A double, matching the revenue query's cast of "Çevrim Tutar" to FLOAT; it is
            /// rounded to two places when copied.
            /// </summary>
            public double ToplamDoviz { get; set; }
            public double ADR { get; set; }
            public double OCC { get; set; }
            public double NetRoomRevenue { get; set; }
        }

        /// <summary>
        /// Row shape for the forecast query. The property tarih is lower case while the SQL alias
        /// is "Tarih", and the loop matches rows on tarih and Konum_Id.
        /// </summary>
        public class KonumForecastView
        {
            public DateTime tarih { get; set; }
            public string Konum { get; set; }
            public int Konum_Id { get; set; }
            public int Toplam { get; set; }
            public int Satilan { get; set; }
            public int Kalan { get; set; }
        }
        /// <summary>
        /// Row shape for the revenue query. Its satilanoda and konumadi columns have no property
        /// here, so the sold count comes only from the forecast row.
        /// </summary>
        public class KonumADRView
        {
            public DateTime Tarih { get; set; }
            public int KonumId { get; set; }
            public double ToplamDoviz { get; set; }
        }
    }
}
