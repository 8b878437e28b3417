/*
 * Reads guest, customer and stay data from PostgreSQL with hand-written SQL and wraps each result
 * in ServiceOperationResult. The phone lookup and the nationality list open a connection from
 * staticbag and copy DataSet rows into entities by hand. The guest lists and the stay history
 * instead pass their SQL to SQL2Model.readQueryToModel, which returns typed view models. Caller
 * strings reach the SQL only through SqlText, while integers and formatted dates are concatenated
 * directly. The methods share no state and can be called in any order, and most of them report an
 * empty read as a false result with a message.
 */
using Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp.AloTech;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using static Velrevex.Interface.datastatic;
using Velrevex.Data.Model.Services.StokServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Velrevex.Data.Model.Onburo.Views;

namespace Velrevex.Data.Model.Services.OnburoServices {
    /// <summary>
    /// Declares no fields of its own, so each method builds its query, reads and returns
    /// independently of earlier calls.
    /// </summary>
    public class ProfileServices : BaseRenvivelService {
        /// <summary>
        /// The optional context is handed unchanged to BaseRenvivelService.
        /// </summary>
        public ProfileServices(IRenvivelDBContext velrevexContext = null) : base(velrevexContext) { }

        /// <summary>
        /// Every caller-supplied string placed into query text in this class goes through here,
        /// including the phone number, the checkout range and the name pair.
        /// </summary>
        private static string SqlText(string value)
        {
            // Builds a PostgreSQL E'' literal. Backslashes are doubled because E strings treat
            // them as escapes, and single quotes are doubled. For example, O'B\x becomes
            // E'O''B\\x'. Null becomes the empty literal E''.
            return "E'" + (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        /// <summary>
        /// The number is matched against telno with plain equality, so it must be written exactly
        /// as stored, with the same spacing and prefix.
        /// </summary>
        public ServiceOperationResult<Musteri> GetProfileByPhoneNumber(string phnumber)
        {

            // The connection from staticbag.yeniasyncbag is disposed when the using block ends,
            // and that includes both return paths inside it.
            using (IBaglanti bag = staticbag.yeniasyncbag())
            {

                #region read

                // The inner subquery picks one customer for the number with limit 1 and no order,
                // so when a number is shared, which customer is picked is not fixed. The inner
                // join on musterikonaklamaek leaves out customers without that row, and then the
                // result is empty. phnumber must not be null, because calling ToString on null
                // throws.
                DataSet dst = bag.DataSetAl("select musteri.id as id , musteri.ad as ad , musteri.soyadi as soyad, musteri.dogumtarihi as dogtar, m.uyrukid  as uyrukid from tel join musteritel on musteritel.telid  = tel.id \r\n  join musteri on musteritel.musteriid = musteri.id join musterikonaklamaek m  on m.id = musteri.id  where\r\n(musteriid =\r\n(select musteri.id  from tel join musteritel on musteritel.telid = tel.id\r\n  join musteri on musteritel.musteriid = musteri.id   where telno =  " + SqlText(phnumber.ToString()) + " limit 1)) ");
                // Rows.Count is zero when the number matches no phone, or when the chosen customer
                // has no musterikonaklamaek row, because of the inner join.
                if (dst.Tables[0] != null && dst.Tables[0].Rows.Count > 0)
                {
                    // The entity is created once before the loop, so later rows overwrite fields
                    // set by earlier ones, and every row belongs to the single customer the
                    // subquery chose.
                    EntMusteri musteri = new EntMusteri();
                    // Several phone rows can come back for the same customer, and each row
                    // overwrites the fields, so the last row wins. A birth date or nationality
                    // that is null in the database leaves that field unset.
                    foreach (DataRow dr in dst.Tables[0].Rows)
                    {
                        // id comes from musteri through the inner joins, so it is never null here,
                        // and Field<int> does not hit DBNull.
                        musteri.Id = dr.Field<int>("id");
                        // Ad and Soyad are read as strings, so a database null arrives as null
                        // rather than throwing.
                        musteri.Ad = dr.Field<string>("ad");
                        musteri.Soyad = dr.Field<string>("soyad");
                        if (!dr.IsNull("dogtar"))
                            musteri.DogumTarihi = dr.Field<DateTime>("dogtar");
                        if (!dr.IsNull("uyrukid"))
                            musteri.UyrukId = dr.Field<int>("uyrukid");
                    }
                    // The EntMusteri is passed where a Musteri is expected, so it must be
                    // assignable to Musteri for this call to compile.
                    return new ServiceOperationResult<Musteri>(true, false, musteri);
                }
                else
                {
                    // When nothing is found, the result is false with an empty EntMusteri instead
                    // of null.
                    return new ServiceOperationResult<Musteri>(false, false, new EntMusteri());
                } 
                #endregion
            }

        }
        /// <summary>
        /// Copies each uyruk row into an EntUyruk that holds its id and name, using a dedicated
        /// connection that is disposed at the end.
        /// </summary>
        public ServiceOperationResult<List<EntUyruk>> GetUyruklar()
        {
            using (IBaglanti bag = staticbag.yeniasyncbag())
            {
                #region read
                // The list is created before the read so that the success path after the loop can
                // return it.
                var mod = new List<EntUyruk>();
                // Reads every nationality row without a filter or an order.
                DataSet dst = bag.DataSetAl("select id , adi from uyruk");
                if (dst.Tables[0] != null && dst.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dst.Tables[0].Rows)
                    {
                        // A new object per row keeps entries independent, and they are added in
                        // whatever order the database returns them.
                        EntUyruk mdls = new EntUyruk();
                        mdls.Adi = dr.Field<string>("adi");
                        // id is read as a non-nullable int, so a null id in uyruk would throw
                        // InvalidCastException instead of being skipped.
                        mdls.Id = dr.Field<int>("id");
                        mod.Add(mdls);
                    }
                }
                else
                {
                    // An empty table gives false with a message and no list.
                    return new ServiceOperationResult<List<EntUyruk>>(false, false, new List<string>() { "Tanımlı Uyruk Bulunamadı"});
                }

                // Reached only after at least one row was copied, so the list returned here is
                // never empty.
                return new ServiceOperationResult<List<EntUyruk>>(true, false, mod);


                #endregion
            }
        }
       /// <summary>
       /// No DataSet or connection is handled here, because the query text goes to
       /// SQL2Model.readQueryToModel, which returns the typed list directly.
       /// </summary>
       public ServiceOperationResult<List<MisafirProfilView>> GetCinMisafirProfiller()
    {
                #region read 
                // Lists in-house guests: rez_status 7 and rez_turu other than 2. refid follows
                // onbparam 29: 'Oda' gives odadanref_id, 'Konum' gives odaref_id or else
                // fiyatref_id, and any other value gives null. Email and phone are the first match
                // with no order.
                var mod = SQL2Model.readQueryToModel<MisafirProfilView>(
              "select\r\n                                           (case when (select deger from onbparam o where parametre = 29) = 'Oda' then v.odadanref_id  \r\n                                          when (select deger from onbparam o where parametre = 29) = 'Konum' then coalesce(v.odaref_id ,v.fiyatref_id) end) as refid,\r\n                                          v.rez_id as rezid, v.gecelememusteri_musterimusteriid as misafirid  , v.musteri_ad as ad , v.musteri_soyadi  as soyad , v.rez_cintarih as cin  , v.rez_couttarih as cout , v.oda_adi as odaadi ,\r\n                                          v.oda_id as odaid  , v.musteri_dogumtarihi as dogumtarihi , \r\n                                          (select e.emailtext from email e\r\n                                          left join musteriemail m on e.id = m.emailid where m.musteriid  = v.gecelememusteri_musterimusteriid limit 1) as email ,\r\n                                          (select t.telno from tel t\r\n                                          left join musteritel m on t.id = m.telid where m.musteriid  = v.gecelememusteri_musterimusteriid  limit 1) as tel\r\n                                          from viewrezlist v\r\n                                          where v.rez_status =7 and v.rez_turu != 2");
                // A zero-row result is treated as failure instead of as an empty success, so
                // callers must check the flag before assuming any guests exist.
                if (mod.Count() != 0)
                {
                    // The list from the mapper is returned as is, in the unsorted order the view
                    // produced.
                    return new ServiceOperationResult<List<MisafirProfilView>>(true, false, mod);
                }
                else
                {
                    // An empty list is reported as false, with the same message text as the
                    // nationality lookup.
                    return new ServiceOperationResult<List<MisafirProfilView>>(false, false, new List<MisafirProfilView>(), new List<string>() { "Tanımlı Uyruk Bulunamadı" });
                }

                


                #endregion
        }
        /// <summary>
        /// The added columns are read unqualified from viewrezlist. Unquoted aliases such as
        /// Nationality_Code reach the mapper in lower case, because PostgreSQL folds unquoted
        /// identifiers.
        /// </summary>
        public ServiceOperationResult<List<MisafirProfilView2>> GetCinMisafirProfiller2()
        {
                #region read 
                // Same selection as GetCinMisafirProfiller, plus nationality, board and room type
                // codes and names.
                var mod = SQL2Model.readQueryToModel<MisafirProfilView2>(
              "select\r\n                                           (case when (select deger from onbparam o where parametre = 29) = 'Oda' then v.odadanref_id  \r\n                                          when (select deger from onbparam o where parametre = 29) = 'Konum' then coalesce(v.odaref_id ,v.fiyatref_id) end) as refid,\r\n                                          v.rez_id as rezid, v.gecelememusteri_musterimusteriid as misafirid  , v.musteri_ad as ad , v.musteri_soyadi  as soyad , v.rez_cintarih as cin  , v.rez_couttarih as cout , v.oda_adi as odaadi ,\r\n                                          v.oda_id as odaid  , v.musteri_dogumtarihi as dogumtarihi , \r\n                                                    uyruk_kodu as Nationality_Code,\r\n                                                        pansiyon_kodu as Board_TypeCode,\r\n                                                        pansiyon_adi as Board_TypeName,\r\n                                                        fiyatkonum_kodu as Room_TypeCode,\r\n                                                        fiyatkonum_adi as Room_TypeName,\r\n                                          (select e.emailtext from email e\r\n                                          left join musteriemail m on e.id = m.emailid where m.musteriid  = v.gecelememusteri_musterimusteriid limit 1) as email ,\r\n                                          (select t.telno from tel t\r\n                                          left join musteritel m on t.id = m.telid where m.musteriid  = v.gecelememusteri_musterimusteriid  limit 1) as tel\r\n                                          from viewrezlist v\r\n                                          where v.rez_status =7 and v.rez_turu != 2");
                // As in GetCinMisafirProfiller, an empty guest list yields a false result carrying
                // an empty list, not null.
                if (mod.Count() != 0)
                {
                    return new ServiceOperationResult<List<MisafirProfilView2>>(true, false, mod);
                }
                else
                {
                    // Callers get a non-null empty list together with the message, so they can
                    // iterate over it without a null check.
                    return new ServiceOperationResult<List<MisafirProfilView2>>(false, false, new List<MisafirProfilView2>(), new List<string>() { "Tanımlı Uyruk Bulunamadı" });
                }




                #endregion
        }
        /// <summary>
        /// Returns departed guests whose checkout date lies between start and end, both ends
        /// included since BETWEEN is inclusive. Room and extra totals are converted into the
        /// currency dovizid, and the query text is built here because that currency, today's date
        /// and the range all go into it.
        /// </summary>
        public ServiceOperationResult<List<MisafirProfilView2>> GetCoutMisafirProfiller(string start,string end,int dovizid)
        {
          
            #region read 
            // Today's date in yyyy-MM-dd selects the "today" rate rows in the kur joins. It is
            // fixed once so that every subquery in this call uses the same day.
            var txdt =System.DateTime.Now.ToString("yyyy-MM-dd");
            // The currency record supplies two values. Its name is written into every row as
            // cevrimdoviz, and its Id goes into the kur joins that pick the target rate. start and
            // end enter as text literals through SqlText, so they must be in a form PostgreSQL can
            // cast for the comparison with rez_couttarih, such as yyyy-MM-dd.
            var currency = Velrevex.Interface.Data.ReadSrv<Doviz>(dovizid);
            // Two scalar subqueries add room_rate_total and extra_total. Both are filled only on
            // the guest row whose columnorder is 1, and because the CASE has no else branch, other
            // guests of the same reservation get null. room_rate_total sums viewcastlist rows for
            // the reservation. extra_total sums an inline set built from rez, folio and
            // non-deleted hrk lines whose depkod has departmantipi 2, and it takes the agency from
            // the geceleme row dated 1900-01-01. In both, the inner join on acenta drops lines
            // without an agency, and the sum is null when no line remains.
            var withtaxquery = @"select " +
            @"(case" +
            @"	when (" +
            @"	select" +
            @"		deger" +
            @"	from" +
            @"		onbparam o" +
            @"	where" +
            @"		parametre = 29) = 'Oda' then v.odadanref_id" +
            @"	when (" +
            @"	select" +
            @"		deger" +
            @"	from" +
            @"		onbparam o" +
            @"	where" +
            @"		parametre = 29) = 'Konum' then coalesce(v.odaref_id , v.fiyatref_id)" +
            @"	end) as refid," +
            @"	v.rez_id as rezid," +
            @"	v.gecelememusteri_columnorder as columnorder," +
            @"	v.gecelememusteri_musterimusteriid as misafirid ," +
            @"	v.musteri_ad as ad ," +
            @"	v.musteri_soyadi as soyad ," +
            @"	v.rez_cintarih as cin ," +
            @"	v.rez_couttarih as cout ," +
            @"	v.oda_adi as odaadi ," +
            @"	v.oda_id as odaid ," +
            @"	v.musteri_dogumtarihi as dogumtarihi ," +
            @"	v.uyruk_kodu as Nationality_Code," +
            @"	v.pansiyon_kodu as Board_TypeCode," +
            @"	v.pansiyon_adi as Board_TypeName," +
            @"	v.fiyatkonum_kodu as Room_TypeCode," +
            @"	v.fiyatkonum_adi as Room_TypeName," +
            @"	"+SqlText(currency.Adi)+
            @" as cevrimdoviz," +
            @"    (" +
            @"	select e.emailtext" +
            @"	from" +
            @"		email e" +
            @"	left join musteriemail m on" +
            @"		e.id = m.emailid" +
            @"	where" +
            @"		m.musteriid = v.gecelememusteri_musterimusteriid" +
            @"	limit 1) as email ," +
            @"	(" +
            @"	select" +
            @"		t.telno" +
            @"	from" +
            @"		tel t" +
            @"	left join musteritel m on" +
            @"		t.id = m.telid" +
            @"	where" +
            @"		m.musteriid = v.gecelememusteri_musterimusteriid" +
            @"	limit 1) as tel," +
           @"	case " +
            @"		when v.gecelememusteri_columnorder = 1 then (select sum( CAST( coalesce(round((case when 'true' = 'true' then " +
             @"     case when rez_cintarih < (select deger from onbparam where parametre = 1)::date then" +
            @"	   case when rezdetayek_sabitkur = true then " +
            @"	        case when cevrimkur_bugun.cevrimdovizid = doviz_id then ((hrk_tutardv/((((kdv_kodu::decimal + case when 'true' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00)  else" +
            @"		    case when doviz_id = (select deger from onbparam o where o.parametre = 12)::int then " +
            @"		    ((coalesce(round(CAST( hrk_tutardv  * 1  /  cevrimkur_giris.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)  " +
            @"		     /((((kdv_kodu::decimal + case when 'true' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00) " +
            @"		     else " +
            @"		     ((coalesce(round(CAST( hrk_tutardv  * rezdetayek_cinkuru  /  cevrimkur_giris.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)  " +
            @"		     /((((kdv_kodu::decimal + case when 'true' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00)" +
            @"		    end " +
            @"		    end" +
            @"		else " +
            @"		    ((coalesce(round(CAST(  hrk_tutardv  *  caprazkur_giris.caprazkur /  cevrimkur_giris.cevrimkur as DECIMAL(9, 2) ) ,2 ),0) " +
            @"		    /((((kdv_kodu::decimal + case when 'true' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00) " +
            @"		end" +
            @"	else " +
            @" 	 	((coalesce(round(CAST(  hrk_tutardv  *  caprazkur_bugun.caprazkur /  cevrimkur_bugun.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)" +
            @" 	    /((((kdv_kodu::decimal + case when 'true' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00) " +
            @"     end" +
            @" else " +
            @"   case when rez_cintarih < (select deger from onbparam where parametre = 1)::date then" +
            @"       case when rezdetayek_sabitkur = true then " +
            @"       	     case when cevrimkur_bugun.cevrimdovizid = doviz_id then" +
            @"                 (coalesce(round(CAST((  hrk_tutardv  / (cast(cast(kdv_kodu as DECIMAL(9, 2)) +  kvoran::decimal + 100 as DECIMAL(9, 2)) /100 )) as DECIMAL(9, 2)),2 ),0) " +
            @"                 *((100.00 + case when 'true' = 'true' then kvoran::decimal else 0 end) /100.00))" +
            @"       	     else" +
            @"		          (coalesce(round(CAST((  coalesce(round(CAST( hrk_tutardv  *  rezdetayek_cinkuru  /  cevrimkur_giris.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)  / (cast(cast(kdv_kodu as DECIMAL(9, 2))  +  kvoran::decimal  + 100 as DECIMAL(9, 2)) /100 )) as DECIMAL(9, 2)),2 ),0)" +
            @"		           *((100.00 + case when 'true' = 'true' then kvoran::decimal else 0 end) /100.00))" +
            @"            end" +
            @"		else " +
            @"    		  (coalesce(round(CAST((  coalesce(round(CAST(  hrk_tutardv  *  caprazkur_giris.caprazkur  /  cevrimkur_giris.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)  / (cast(cast(kdv_kodu as DECIMAL(9, 2))  + kvoran::decimal  + 100 as DECIMAL(9, 2)) /100 )) as DECIMAL(9, 2)),2 ),0) " +
            @"                   *((100.00 + case when 'true' = 'true' then kvoran::decimal else 0 end) /100.00))" +
            @"         end" +
            @"   else " +
            @" 		 (coalesce(round(CAST((  coalesce(round(CAST(  hrk_tutardv  *  caprazkur_bugun.caprazkur  /  cevrimkur_bugun.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)  / (cast(cast(kdv_kodu as DECIMAL(9, 2))  +  kvoran::decimal   + 100 as DECIMAL(9, 2)) /100 )) as DECIMAL(9, 2)),2 ),0) " +
            @"              *((100.00 + case when 'true' = 'true' then kvoran::decimal else 0 end) /100.00))" +
            @" 	end " +
            @"end * case when  'true' = 'true' then  ((100-coalesce(acenta.diskomisyon,0) )::decimal/100)::decimal else 1 end)::decimal,2),0)::decimal  as FLOAT )) as ""Çevrim Tutar"" from viewcastlist" +
            @" inner join acenta on acenta.id = viewcastlist.acenta_id " +
            @" left join  (Select dovizid as cevrimdovizid,kurtutar as cevrimkur,tarih from kur ) as cevrimkur_bugun on  cevrimkur_bugun.cevrimdovizid = '"+ currency.Id + "' and  cevrimkur_bugun.tarih ='"+ txdt + "'" +
            @" left join  (Select dovizid as cevrimdovizid,kurtutar as cevrimkur,tarih from kur ) as cevrimkur_giris    on  cevrimkur_giris.cevrimdovizid = '"+ currency.Id + "'     and  cevrimkur_giris.tarih =   rez_cintarih" +
            @"	left join (Select dovizid as caprazdovizid,kurtutar as caprazkur,tarih from kur  ) as caprazkur_bugun on  caprazkur_bugun.caprazdovizid = viewcastlist.doviz_id  and caprazkur_bugun.tarih = '"+ txdt +"'" +
            @"	left join (Select dovizid as caprazdovizid,kurtutar as caprazkur,tarih from kur  ) as caprazkur_giris     on  caprazkur_giris.caprazdovizid = viewcastlist.doviz_id  and caprazkur_giris.tarih = rez_cintarih" +
            @"" +
            @" where viewcastlist.rez_id =v.rez_id)" +
            @"	end as room_rate_total," +
                                        @"	case " +
            @"		when v.gecelememusteri_columnorder = 1 then (	select sum( CAST( coalesce(round((case when 'true' = 'true' then " +
             @"     case when rez_cintarih < (select deger from onbparam where parametre = 1)::date then" +
            @"	   case when rezdetayek_sabitkur = true then " +
            @"	        case when cevrimkur_bugun.cevrimdovizid = doviz_id then ((hrk_tutardv/((((kdv_kodu::decimal + case when 'false' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00)  else" +
            @"		    case when doviz_id = (select deger from onbparam o where o.parametre = 12)::int then " +
            @"		    ((coalesce(round(CAST( hrk_tutardv  * 1  /  cevrimkur_giris.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)  " +
            @"		     /((((kdv_kodu::decimal + case when 'false' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00) " +
            @"		     else " +
            @"		     ((coalesce(round(CAST( hrk_tutardv  * rezdetayek_cinkuru  /  cevrimkur_giris.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)  " +
            @"		     /((((kdv_kodu::decimal + case when 'false' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00)" +
            @"		    end " +
            @"		    end" +
            @"		else " +
            @"		    ((coalesce(round(CAST(  hrk_tutardv  *  caprazkur_giris.caprazkur /  cevrimkur_giris.cevrimkur as DECIMAL(9, 2) ) ,2 ),0) " +
            @"		    /((((kdv_kodu::decimal + case when 'false' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00) " +
            @"		end" +
            @"	else " +
            @" 	 	((coalesce(round(CAST(  hrk_tutardv  *  caprazkur_bugun.caprazkur /  cevrimkur_bugun.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)" +
            @" 	    /((((kdv_kodu::decimal + case when 'false' = 'false' then kvoran::decimal else 0 end)+100.00)/100.00)))*(100.00 + kdv_kodu::decimal)/100.00) " +
            @"     end" +
            @" else " +
            @"   case when rez_cintarih < (select deger from onbparam where parametre = 1)::date then" +
            @"       case when rezdetayek_sabitkur = true then " +
            @"       	     case when cevrimkur_bugun.cevrimdovizid = doviz_id then" +
            @"                 (coalesce(round(CAST((  hrk_tutardv  / (cast(cast(kdv_kodu as DECIMAL(9, 2)) +  kvoran::decimal + 100 as DECIMAL(9, 2)) /100 )) as DECIMAL(9, 2)),2 ),0) " +
            @"                 *((100.00 + case when 'false' = 'true' then kvoran::decimal else 0 end) /100.00))" +
            @"       	     else" +
            @"		          (coalesce(round(CAST((  coalesce(round(CAST( hrk_tutardv  *  rezdetayek_cinkuru  /  cevrimkur_giris.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)  / (cast(cast(kdv_kodu as DECIMAL(9, 2))  +  kvoran::decimal  + 100 as DECIMAL(9, 2)) /100 )) as DECIMAL(9, 2)),2 ),0)" +
            @"		           *((100.00 + case when 'false' = 'true' then kvoran::decimal else 0 end) /100.00))" +
            @"            end" +
            @"		else " +
            @"    		  (coalesce(round(CAST((  coalesce(round(CAST(  hrk_tutardv  *  caprazkur_giris.caprazkur  /  cevrimkur_giris.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)  / (cast(cast(kdv_kodu as DECIMAL(9, 2))  + kvoran::decimal  + 100 as DECIMAL(9, 2)) /100 )) as DECIMAL(9, 2)),2 ),0) " +
            @"                   *((100.00 + case when 'false' = 'true' then kvoran::decimal else 0 end) /100.00))" +
            @"         end" +
            @"   else " +
            @" 		 (coalesce(round(CAST((  coalesce(round(CAST(  hrk_tutardv  *  caprazkur_bugun.caprazkur  /  cevrimkur_bugun.cevrimkur as DECIMAL(9, 2) ) ,2 ),0)  / (cast(cast(kdv_kodu as DECIMAL(9, 2))  +  kvoran::decimal   + 100 as DECIMAL(9, 2)) /100 )) as DECIMAL(9, 2)),2 ),0) " +
            @"              *((100.00 + case when 'false' = 'true' then kvoran::decimal else 0 end) /100.00))" +
            @" 	end " +
            @"end * case when  'false' = 'true' then  ((100-coalesce(acenta.diskomisyon,0) )::decimal/100)::decimal else 1 end)::decimal,2),0)::decimal  as FLOAT )) as ""Çevrim Tutar"" from (select " +
            @"hrk.tutardv as hrk_tutardv,   " +
            @"acen.id as acenta_id,  " +
            @"rez.cintarih as rez_cintarih,  " +
            @"hrk.dovizid as doviz_id,  " +
            @"rek.sabitkur as rezdetayek_sabitkur,  " +
            @"kdv.kodu as kdv_kodu,  " +
            @"rek.cinkuru as rezdetayek_cinkuru,  " +
            @"CASE " +
            @"	WHEN COALESCE(rek.konaklamavergitip, 0) = 0 AND false = true THEN COALESCE(( SELECT konaklamavergisi.oran  " +
            @"		   FROM konaklamavergisi " +
            @"		  WHERE konaklamavergisi.silinmis = false AND gece.gun >= konaklamavergisi.ilktarih AND gece.gun <= konaklamavergisi.sontarih " +
            @"		LIMIT 1), 0::numeric) " +
            @"	ELSE 0::numeric " +
            @"END AS kvoran" +
            @" from rez  " +
            @" left join folio fol on fol.rezid =rez.id  " +
            @" left join hrk on fol.id =hrk.folioid  " +
            @" left join geceleme gece on gece.rezid = rez.id and gece.gun ='1900-01-01'" +
            @" left join acenta acen on acen.id = gece.acentaid  " +
            @" left join rezdetayek rek on rek.id = rez.id " +
            @" left join kdv on kdv.id = hrk.kdvid  " +
            @" where rez.id =v.rez_id  and hrk.depkodid in (select id from depkod where depkod.departmantipi= 2) and hrk.silinmis = false) as viewcastlist" +
            @" inner join acenta on acenta.id = viewcastlist.acenta_id " +
            @" left join  (Select dovizid as cevrimdovizid,kurtutar as cevrimkur,tarih from kur ) as cevrimkur_bugun on  cevrimkur_bugun.cevrimdovizid = '"+ currency.Id + "' and  cevrimkur_bugun.tarih ='"+ txdt + "'" +
            @" left join  (Select dovizid as cevrimdovizid,kurtutar as cevrimkur,tarih from kur ) as cevrimkur_giris    on  cevrimkur_giris.cevrimdovizid = '"+ currency.Id + "'     and  cevrimkur_giris.tarih =   rez_cintarih" +
            @"	left join (Select dovizid as caprazdovizid,kurtutar as caprazkur,tarih from kur  ) as caprazkur_bugun on  caprazkur_bugun.caprazdovizid = viewcastlist.doviz_id  and caprazkur_bugun.tarih = '"+ txdt +"'" +
            @"	left join (Select dovizid as caprazdovizid,kurtutar as caprazkur,tarih from kur  ) as caprazkur_giris     on  caprazkur_giris.caprazdovizid = viewcastlist.doviz_id  and caprazkur_giris.tarih = rez_cintarih) " +
            @"	end as extra_total" +
            @" from" +
            @"	viewrezlist v" +
            @" where" +
            @"	v.rez_status = 8" +
            @"	and v.rez_turu != 2" +
            @"	and v.rez_couttarih between "+ SqlText(start) + " and "+SqlText(end);
                
                // Rows are mapped to MisafirProfilView2 by column alias, so the aliases above must
                // match its members.
                var mod = SQL2Model.readQueryToModel<MisafirProfilView2>(withtaxquery);

                // An empty checkout range, or a range with no departed reservations, ends here
                // with a false result.
                if (mod.Count() != 0)
                {
                    // Each row carries the currency name and today's rates, so the same range read
                    // on another day can return different totals.
                    return new ServiceOperationResult<List<MisafirProfilView2>>(true, false, mod);
                }
                else
                {
                    // Returns the same message text and empty list shape as the in-house lists.
                    return new ServiceOperationResult<List<MisafirProfilView2>>(false, false, new List<MisafirProfilView2>(), new List<string>() { "Tanımlı Uyruk Bulunamadı" });
                }




                #endregion
            
        }
        /// <summary>
        /// Joins a customer's past stays from prohrk with reservations reached through geceleme.
        /// Both lookups use an exact match on first name, surname and birth date with plain
        /// equality. When no customer matches, both subqueries yield null, both lists come back
        /// empty, and the result carries the no-stays message.
        /// </summary>
        public ServiceOperationResult<List<MusteriKonaklamaView>> GetMusteriTumKalislar(string Ad, string Soyad, DateTime DogumTarihi)
        {
            // Past stays are read from prohrk. The subquery on musteri must match at most one
            // customer, because PostgreSQL raises an error when a scalar subquery returns more
            // than one row. The birth date is compared at midnight.
            var mod = SQL2Model.readQueryToModel<MusteriKonaklamaView>("select isyeri.adi as IsYeri ,p.rezid as RezId ,p.cintar as CinTarihi ,p.couttar as CoutTarihi \r\n                                                     ,p.odano as OdaNo, p.fiyatkonum as FiyatKonum  from prohrk p \r\n                                                     left join musteri mus on mus.id = p.musteriid \r\n                                                     left join isyeri on isyeri.id = p.isyeriid \r\n                                                     left join rez on rez.id = p.rezid where p.musteriid =\r\n                                                     (select id from musteri m where m.ad ="+SqlText(Ad)+" and m.soyadi ="+SqlText(Soyad)+ " and dogumtarihi ='" + DogumTarihi.Date.ToString("yyyy-MM-dd 00:00:00") + "');");

            // Current stays come from geceleme rows dated 1900-01-01, the same per-reservation row
            // the checkout query uses. Customers with no such reservation are dropped by the rezid
            // not null filter. The workplace is the one flagged merkez.
            var mod2 = SQL2Model.readQueryToModel<MusteriKonaklamaView>("select isyeri.adi as IsYeri ,r.id as RezId,r.cintarih  as CinTarihi ,r.couttarih as CoutTarihi ,oda.adi as OdaNo, \r\n                                                     fiyatkonum.adi as FiyatKonum  from musteri mus \r\n                                                     left join gecelememusteri g on g.musteriid = mus.id \r\n                                                     left join geceleme g2 on g2.id = g.gecelemeid and g2.gun = '1900-01-01 00:00:00.000' \r\n                                                     left join rez r on r.id = g2.rezid \r\n                                                     left join rezdetayek r2 on r2.id = r.id \r\n                                                     left join oda on oda.id = g2.odaid \r\n                                                     left join isyeri on isyeri.merkez = true \r\n                                                     left join fiyatkonum on fiyatkonum.id = g2.fiyatkonumid where mus.id = \r\n                                                     (select id from musteri m where m.ad ="+SqlText(Ad)+" and m.soyadi ="+SqlText(Soyad)+" and dogumtarihi ='"+DogumTarihi.Date.ToString("yyyy-MM-dd 00:00:00")+"')\r\n                                                     and g2.rezid is not null");
            // Current stays are added after past stays, so the list is not sorted by date.
            foreach (var item in mod2)
            {
                // mod is the list returned by the first query and is extended in place, so the
                // returned list holds both the past and the current stays.
                mod.Add(item);
            }
            // The result is always true, even with no stays; only the message differs.
            if (mod.Count() > 0)
                return new ServiceOperationResult<List<MusteriKonaklamaView>>(true, false, mod, new List<string> { $"Misafirin {mod.Count()} Adet Konaklaması Var " });
            else
                return new ServiceOperationResult<List<MusteriKonaklamaView>>(true, false, mod, new List<string> { "Misafirin Hiç Konakalaması Yok" });
        }

       
    }
}
