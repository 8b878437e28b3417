-- Velrevex: the report definitions the forecast chart (FrmDolulukGrafikSql, report F004) and the
-- upgrade report (FrmUpgradeRaporu, report K011) run on, with the rows they read beside them.
-- Ids 74000-74099. pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).
-- A filter's tag ($tarih1#...) is replaced by its value in quotes ('2026-12-15'), so the SQL names
-- it without quotes; every filter gets a value (a hidden one would stop the others').

-- The forecast chart counts the ready rooms of the rooms without a reference (onbparam 539,
-- OdaPazariDegeriNullAlinsinMi, off: the rooms' reference is null).
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 74000, 'parametre', 539, 'kodu', 'ODAPAZARIDEGERINULLALINSINMI', 'deger', 'false', 'silinmis', false, 'guncellemetarihi', now()));

-- F004: the occupied nights of the reservations (viewcastlist, the day of departure left out)
-- from $tarih1# to $tarih2#, one row a night, with the day's ready rooms (haziroda) on a row of
-- their own for each day (satisahaziroda), which the monthly occupancy divides by. Counts are
-- numeric (the screen reads them as decimal); "Çevrim Tutar" is the night's amount in local
-- currency, with or without VAT ($kdvdahil#), in the currency chosen ($cevrimdoviz#) at that day's
-- rate (null without one).
CALL pg_temp.ekle('rapor', jsonb_build_object(
    'id', 74000, 'adi', 'Doluluk Grafiği', 'kodu', 'F004', 'menumodul', 14, 'gelfiltre', false, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('raporsql', jsonb_build_object('id', 74000, 'raporid', 74000, 'adi', 'Doluluk', 'sira', 1, 'silinmis', false, 'guncellemetarihi', now(), 'sql', $q$
select v.hrk_tarih, to_char(v.hrk_tarih, 'FMMM') as "Ay", v.geceleme_gun, v.rez_satistarih,
       v.geceleme_odasayisi::numeric as geceleme_odasayisi, v.geceleme_pax::numeric as geceleme_pax,
       v.geceleme_chi::numeric as geceleme_chi, v.geceleme_fre::numeric as geceleme_fre, v.geceleme_beb::numeric as geceleme_beb,
       (v.geceleme_pax + v.geceleme_chi + v.geceleme_fre + v.geceleme_beb)::numeric as geceleme_paxim, null::numeric as haziroda,
       ((case when $kdvdahil# then v.hrk_tutar else v.hrk_tutar * 100 / (100 + coalesce(v.kdv_oran, 0)) end)
        / dovizkuru($cevrimdoviz#, v.hrk_tarih))::float8 as "Çevrim Tutar",
       v.pazar_adi, v.acenta_adi, v.ulke_adi, v.odakonum_adi
from viewcastlist v
where v.cast_dahil and v.hrk_tarih between $tarih1# and $tarih2#
union all
select s.tarih, to_char(s.tarih, 'FMMM'), s.tarih, s.tarih, 0, 0, 0, 0, 0, 0, sum(s.haziroda)::numeric, null, null, null, null, null
from satisahaziroda s
where s.tarih between $tarih1# and $tarih2#
group by s.tarih
$q$));
CALL pg_temp.ekle('rapormanuelveri', jsonb_build_object(
    'id', 74000, 'kodu', 'KDVDAHIL', 'adi', 'Kdv Dahil / Hariç', 'deger', '{"anahtar":"Kod","deger":"Kdv","Veri":{"true":"Kdv Dahil","false":"Kdv Hariç"}}',
    'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('raporfiltre', jsonb_build_object(
    'id', 74000, 'raporid', 74000, 'filtresira', '1', 'filtrequerytext', '$tarih1#', 'filtreadi', 'Başlangıç Tarihi', 'kontroladi', 'DateTime',
    'alanadi', 'Tarih', 'eklenecekgun', 0, 'kaynak', 0, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('raporfiltre', jsonb_build_object(
    'id', 74001, 'raporid', 74000, 'filtresira', '2', 'filtrequerytext', '$tarih2#', 'filtreadi', 'Bitiş Tarihi', 'kontroladi', 'DateTime',
    'alanadi', 'Tarih', 'eklenecekgun', 30, 'kaynak', 0, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('raporfiltre', jsonb_build_object(
    'id', 74002, 'raporid', 74000, 'filtresira', '3', 'filtrequerytext', '$cevrimdoviz#', 'filtreadi', 'Çevrim Dövizi', 'kontroladi', 'ComboBox',
    'tabloadi', 'Doviz', 'alanadi', 'Id', 'gosterilecekalanadlari', 'Kodu,Adi', 'kaynak', 0, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('raporfiltre', jsonb_build_object(
    'id', 74003, 'raporid', 74000, 'filtresira', '4', 'filtrequerytext', '$kdvdahil#', 'filtreadi', 'Kdv', 'kontroladi', 'ComboBox',
    'alanadi', 'Kdv', 'kaynak', 2, 'rapormanuelverikodu', 'KDVDAHIL', 'silinmis', false, 'guncellemetarihi', now()));

-- K011: the upgrades done (upgradehrk, FrmUpgrade's) from $tarih1# to $tarih2# (the last week by
-- default), each with its stay's first guest, room and agency; every column text, as the screen
-- adds its own rows (a banner, the column captions, the stays in house in those dates) to them.
CALL pg_temp.ekle('rapor', jsonb_build_object(
    'id', 74001, 'adi', 'Upgrade Takip Raporu', 'kodu', 'K011', 'menumodul', 14, 'gelfiltre', false, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('raporsql', jsonb_build_object('id', 74001, 'raporid', 74001, 'adi', 'Upgrade', 'sira', 1, 'silinmis', false, 'guncellemetarihi', now(), 'sql', $q$
select to_char(u.tarih, 'DD-MM-YYYY') as "Tarih", u.saat::text as "Saat", v.rez_id::text as rez_id, v.musteri_ad, v.musteri_soyadi, v.oda_kodu,
       to_char(v.rez_cintarih, 'DD-MM-YYYY') as rez_cintarih, to_char(v.rez_couttarih, 'DD-MM-YYYY') as rez_couttarih,
       k.adsoyad as "Kullanıcı", y.adsoyad as "Yetikili Personel", v.fiyatkonum_adi as "Rez Fiyat Konum",
       eo.adi as "Eski Oda Konum", yo.adi as "Yeni Oda Konum", v.acenta_adi, u.tutar::text as "Alinan Upgrade Ucreti", u.aciklama as "Aciklama"
from upgradehrk u
join viewrezlist v on v.rez_id = u.rezid and coalesce(v.gecelememusteri_columnorder, 1) < 2
left join kullanici k on k.id = u.kullaniciid
left join kullanici y on y.id = u.yetkilikullaniciid
left join odakonum eo on eo.id = u.eskiodakonumid
left join odakonum yo on yo.id = u.yeniodakonumid
where not u.silinmis and u.tarih::date between $tarih1# and $tarih2#
$q$));
CALL pg_temp.ekle('raporfiltre', jsonb_build_object(
    'id', 74004, 'raporid', 74001, 'filtresira', '1', 'filtrequerytext', '$tarih1#', 'filtreadi', 'Başlangıç Tarihi', 'kontroladi', 'DateTime',
    'alanadi', 'Tarih', 'eklenecekgun', -7, 'kaynak', 0, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('raporfiltre', jsonb_build_object(
    'id', 74005, 'raporid', 74001, 'filtresira', '2', 'filtrequerytext', '$tarih2#', 'filtreadi', 'Bitiş Tarihi', 'kontroladi', 'DateTime',
    'alanadi', 'Tarih', 'eklenecekgun', 0, 'kaynak', 0, 'silinmis', false, 'guncellemetarihi', now()));
