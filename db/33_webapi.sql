-- Velrevex: what the web API's routes work on beyond the front office's rows (ids 33000-33099).
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- The online price query (FiyatSorgu): a room type sold on the web, priced as the price type of
-- the same id (OnlineFiyatSorguMethod sets both from the room type); guests from the Netherlands
-- (uyruk NL) book through the country's agency WEB, whose rate prices that type at 1000 a night
-- from 30 days back to a year on. The price breakdown (HesayrHesapla) lays the nights out by the
-- agency's formula (its step 0, the raw price HAM) and reads the board contribution's department
-- (onbparam 512, Pansiyon_Depart_Katki: 28's room department).
CALL pg_temp.ekle('paketindirimtipi', jsonb_build_object(
    'id', 33000, 'kodu', 'HAM', 'adi', 'HAM', 'indirimtipi', 1, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('formul', jsonb_build_object(
    'id', 33000, 'kodu', 'WEB', 'adi', 'Web', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('formulsira', jsonb_build_object(
    'id', 33000, 'formulid', 33000, 'sira', 0, 'paketindirimtipiid', 33000, 'kumule', false, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('acenta', jsonb_build_object(
    'id', 33000, 'kodu', 'WEB', 'adi', 'Web Satış', 'formulid', 33000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 33001, 'parametre', 512, 'kodu', 'PANSIYON_DEPART_KATKI', 'deger', '3400', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('odakonum', jsonb_build_object(
    'id', 33000, 'kodu', '33', 'adi', 'Web Double', 'web_satis_var', true, 'max_pax', 2, 'max_kapasite', '3', 'max_pax_chi', 3,
    'max_pax_chi_beb', 3, 'max_chi', 1, 'max_beb', 1, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('fiyatkonum', jsonb_build_object(
    'id', 33000, 'kodu', '33', 'adi', 'Web Double', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('ulke', jsonb_build_object(
    'id', 33000, 'kodu', 'NL', 'adi', 'Hollanda', 'isokodu', 'NL', 'acentaid', 33000, 'pazarid', 3000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('uyruk', jsonb_build_object(
    'id', 33000, 'kodu', 'NL', 'adi', 'Hollanda', 'isokodu', 'NL', 'ulkeid', 33000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- The rate's age code (YasKod), which the quick price query (FiyatSorgu POST) requires unless the persons are given by hand.
CALL pg_temp.ekle('yaskod', jsonb_build_object(
    'id', 33000, 'kodu', 'WEB', 'adi', 'Web Yaş Kodu', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rate', jsonb_build_object(
    'id', 33000, 'kodu', 'WEB', 'adi', 'Web Fiyatı', 'dovizid', 3000, 'yaskodid', 33000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rateacenta', jsonb_build_object(
    'id', 33000, 'rateid', 33000, 'acentaid', 33000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('periyot', jsonb_build_object(
    'id', 33000, 'baslangic', current_date - 30, 'bitis', current_date + 365, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rateperiyot', jsonb_build_object(
    'id', 33000, 'rateid', 33000, 'periyotid', 33000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('konumhamfiyat', jsonb_build_object(
    'id', 33000, 'fiyatkonumid', 33000, 'tutar', 1000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rateperiyotkonumhamfiyat', jsonb_build_object(
    'id', 33000, 'rateperiyotid', 33000, 'konumhamfiyatid', 33000, 'silinmis', false, 'guncellemetarihi', now()));
-- WEB's defaults (its template reservation, as the agency default screen saves it: one night
-- on 2100-01-01): the quick price query (FiyatSorgu POST) requires them.
CALL pg_temp.ekle('rez', jsonb_build_object(
    'id', 33001, 'no', 33001, 'satistarih', current_date, 'cintarih', '2100-01-01', 'couttarih', '2100-01-02',
    'status', 3, 'tipi', 5, 'turu', 1, 'voucher', 'ACENTADEFAULTDEGERLER', 'dovizid', 3000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rezdetayek', jsonb_build_object(
    'id', 33001, 'islenmetarih', current_date, 'opsiyontarih', current_date, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('geceleme', jsonb_build_object(
    'id', 33001, 'rezid', 33001, 'gun', '2100-01-01', 'acentaid', 33000, 'odakonumid', 33000, 'pansiyonid', 3000, 'fiyatkonumid', 33000,
    'pax', 2, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', 33001, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));

-- The charge to a folio (CekGir): a guest in house since yesterday (no room given, so the rack and
-- the room lists stay as 24 and 28 seed them), whose folio holds yesterday's charge in TL on 28's
-- room department; a charge named by the reservation goes to that department (onbparam 525,
-- OtoAcmaDefault) in the currency of the folio's first charge.
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 33000, 'parametre', 525, 'kodu', 'OTOACMADEFAULT', 'deger', '3400', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rez', jsonb_build_object(
    'id', 33000, 'no', 33000, 'adi', 'Masraf Misafiri', 'satistarih', current_date - 1, 'cintarih', current_date - 1, 'couttarih', current_date + 1,
    'status', 7, 'tipi', 1, 'turu', 1, 'voucher', 'SEED33000', 'dovizid', 3000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rezdetayek', jsonb_build_object(
    'id', 33000, 'islenmetarih', current_date - 1, 'opsiyontarih', current_date - 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('geceleme', jsonb_build_object(
    'id', 33000, 'rezid', 33000, 'gun', '1900-01-01', 'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000,
    'pax', 1, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', 33000, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musteri', jsonb_build_object(
    'id', 33000, 'ad', 'Masraf', 'soyadi', 'Misafiri', 'adsoyad', 'Masraf Misafiri', 'profiltipi', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelememusteri', jsonb_build_object(
    'id', 33000, 'columnorder', 1, 'gecelemeid', 33000, 'musteriid', 33000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('folio', jsonb_build_object(
    'id', 33000, 'rezid', 33000, 'tipi', 1, 'durumu', 1, 'no', '33000-1', 'foliobakiyetutarram', 250, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('hrk', jsonb_build_object(
    'id', 33000, 'folioid', 33000, 'depkodid', 3400, 'dovizid', 3000, 'islemtipi', 1, 'tutar', 250, 'tutardv', 250, 'tarih', current_date - 1,
    'aciklama', 'Minibar', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The HES code query (HesSorgu): the hotel's account at the HES service (its stand-in,
-- stubs/HesServisi, knows the account OTEL / 1234).
CALL pg_temp.ekle('hesbilgi', jsonb_build_object(
    'id', 33000, 'sirketbilgiid', 3200, 'kodu', 'HES', 'adi', 'HES Hesabı', 'kullaniciadi', 'OTEL', 'parola', '1234', 'pasif', false,
    'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The guests' web user (MSTR), whose web permissions the guest permission routes
-- (Ortak/WebYetkiliServices/...Customer) answer; like RENVIVEL it has no password: nobody signs in as it.
CALL pg_temp.ekle('musteri', jsonb_build_object(
    'id', 33090, 'ad', 'Web', 'soyadi', 'Misafir', 'adsoyad', 'Web Misafir', 'profiltipi', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kullanici', jsonb_build_object(
    'id', 33090, 'kodu', 'MSTR', 'adsoyad', 'Web Misafir', 'musteriid', 33090, 'sirketid', 1, 'pasif', false, 'silinmis', false, 'guncellemetarihi', now()));

-- Guest comments (Crm/Mgb): the staff member, source, kind and CRM department a comment names.
CALL pg_temp.ekle('crmpersonel', jsonb_build_object(
    'id', 33000, 'kodu', 'RSP', 'adi', 'Resepsiyon Şefi', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('crmyorumkaynak', jsonb_build_object(
    'id', 33000, 'adi', 'Anket', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('crmbildirimtur', jsonb_build_object(
    'id', 33000, 'kodu', 'TES', 'adi', 'Teşekkür', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('crmdepartman', jsonb_build_object(
    'id', 33000, 'kodu', 'ONB', 'adi', 'Ön Büro', 'crmdepartmankirilimlar', 1, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The mobile waiter's room search (Tables/SearchFolio) reads onbparam 130: 'True' searches by
-- room card number, anything else by room name among the rooms in house.
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 33002, 'parametre', 130, 'kodu', 'POSKARTNOILEARA', 'deger', 'False', 'silinmis', false, 'guncellemetarihi', now()));
-- A table of 22's restaurant the mobile waiter opens an account on (Tables/OpenNewAccount).
CALL pg_temp.ekle('posmasa', jsonb_build_object(
    'id', 33000, 'kodu', 'M33', 'adi', 'Masa 33', 'posdepid', 1, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
