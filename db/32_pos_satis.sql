-- Velrevex: the rows a POS sale reads, over 22_pos.sql's department (posdep 1) and tables, and
-- 24/28's currency, room 101 and in-house stay. Ids 32000-32099. Loaded after 03_seed.sql.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- The POS's currency (PosVarsayilanDovizKodu, 479) for the front-office rows of a department with none: TL.
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 32000, 'parametre', 479, 'kodu', 'PosVarsayilanDovizKodu', 'deger', '3000', 'silinmis', false, 'guncellemetarihi', now()));

-- Three more tables of the restaurant, one for each sale the tests make.
CALL pg_temp.ekle('posmasa', jsonb_build_object(
    'id', 32000, 'kodu', 'M3', 'adi', 'Masa 3', 'posdepid', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('posmasa', jsonb_build_object(
    'id', 32001, 'kodu', 'M4', 'adi', 'Masa 4', 'posdepid', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('posmasa', jsonb_build_object(
    'id', 32002, 'kodu', 'M5', 'adi', 'Masa 5', 'posdepid', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The VAT type prices are given with (a price needs one), two product groups (food, drink) with
-- a product each, priced in the restaurant, and a reason to cancel a line with.
CALL pg_temp.ekle('kdv', jsonb_build_object(
    'id', 32000, 'kodu', '10', 'adi', 'KDV %10', 'oran', 10, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('poskdvtipi', jsonb_build_object(
    'id', 32000, 'kodu', 'K10', 'adi', 'KDV %10', 'kdvid', 32000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('posaltkategoriler', jsonb_build_object(
    'id', 32000, 'kodu', 'YIY', 'adi', 'Yiyecekler', 'poskategoritip', 1, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('posaltkategoriler', jsonb_build_object(
    'id', 32001, 'kodu', 'ICE', 'adi', 'İçecekler', 'poskategoritip', 2, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('possatkod', jsonb_build_object(
    'id', 32000, 'kodu', 'KOFTE', 'adi', 'Köfte', 'posaltkategorilerid', 32000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('possatkodfiyat', jsonb_build_object(
    'id', 32000, 'possatkodid', 32000, 'posdepid', 1, 'birincifiyat', 250, 'poskdvtipiid', 32000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('possatkod', jsonb_build_object(
    'id', 32001, 'kodu', 'AYRAN', 'adi', 'Ayran', 'posaltkategorilerid', 32001, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('possatkodfiyat', jsonb_build_object(
    'id', 32001, 'possatkodid', 32001, 'posdepid', 1, 'birincifiyat', 40, 'poskdvtipiid', 32000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('posiptalsebep', jsonb_build_object(
    'id', 32000, 'kodu', 'VAZ', 'adi', 'Misafir Vazgeçti', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The front-office departments a closed bill posts to: the restaurant's sales (by product type)
-- at that VAT type and the cash it took; the payment types cash and room charge.
CALL pg_temp.ekle('depkod', jsonb_build_object(
    'id', 32000, 'kodu', 'RES', 'adi', 'Restoran Geliri', 'ba', 1, 'departmantipi', 17, 'dovizid', 3000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('depkod', jsonb_build_object(
    'id', 32001, 'kodu', 'NAKIT', 'adi', 'Nakit Tahsilat', 'ba', 2, 'dovizid', 3000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('posdepbaglanti', jsonb_build_object(
    'id', 32000, 'kodu', 'RES-Y', 'adi', 'Restoran Yiyecek', 'posdepid', 1, 'poskategoritip', 1, 'poskdvtipiid', 32000, 'depkodid', 32000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('posdepbaglanti', jsonb_build_object(
    'id', 32001, 'kodu', 'RES-I', 'adi', 'Restoran İçecek', 'posdepid', 1, 'poskategoritip', 2, 'poskdvtipiid', 32000, 'depkodid', 32000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('posodemetipi', jsonb_build_object(
    'id', 32000, 'kodu', 'NKT', 'adi', 'Nakit', 'posodemetipienum', 1, 'depkodid', 32001, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('posodemetipi', jsonb_build_object(
    'id', 32001, 'kodu', 'ODA', 'adi', 'Oda Hesabı', 'posodemetipienum', 5, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The restaurant's cash folio of the day (PosOdemelerService.GetCashFolio): a cash-folio stay
-- in house on the placeholder room "9901" (9900 + the department's id), arriving and leaving on
-- the POS date, with its folio.
CALL pg_temp.ekle('oda', jsonb_build_object(
    'id', 32000, 'kodu', '9901', 'adi', '9901', 'kapasite', 1, 'odakonumid', 3000, 'katid', 3000, 'odatemizid', 3100, 'hayali', true, 'diskonaklama', false, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rez', jsonb_build_object(
    'id', 32000, 'no', 32000, 'adi', 'Restoran', 'satistarih', current_date, 'cintarih', current_date, 'couttarih', current_date,
    'status', 7, 'tipi', 1, 'turu', 2, 'dovizid', 3000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rezdetayek', jsonb_build_object(
    'id', 32000, 'islenmetarih', current_date, 'opsiyontarih', current_date, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('geceleme', jsonb_build_object(
    'id', 32000, 'rezid', 32000, 'gun', '1900-01-01', 'odaid', 32000, 'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000,
    'pax', 1, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', 32000, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('folio', jsonb_build_object(
    'id', 32000, 'rezid', 32000, 'tipi', 1, 'durumu', 1, 'no', '32000-1', 'foliobakiyetutarram', 0, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
