-- Velrevex: the front office's plainest master data, what its reservation screens open over and
-- a reservation's save needs (ids 3000-3099, and odatemiz 3100-3101). Loaded after 03_seed.sql.

-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- REFERANSLI (onbparam 2, default false): the price list reads it when it is built.
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3000, 'parametre', 2, 'kodu', 'REFERANSLI', 'deger', 'false', 'silinmis', false, 'guncellemetarihi', now()));

-- A currency, a board type, a room type with a room, a price type, a market and an agency. The lira's
-- central-bank code (mbkodu) is TL, as the screens find the lira (the cash advance's and the exchange desk's
-- defaults, end of day's rate of 1); the channels' currency TRY is its code.
CALL pg_temp.ekle('doviz', jsonb_build_object(
    'id', 3000, 'kodu', 'TRY', 'adi', 'Türk Lirası', 'mbkodu', 'TL', 'kurtipi', 0, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- The central bank: a bill's model reads its EUR, USD and GBP currencies (the bank with code "01"),
-- the folio's balance summary lists them (a currency's code is a number: FrmFolio sorts by it), end of
-- day takes their rates online (db/37), matched by their central-bank code (mbkodu). The euro is named
-- 'MB EUR', the central bank's euro, as the web API's room revenue (api/Otel/OdaAdr) finds it by name.
CALL pg_temp.ekle('banka', jsonb_build_object(
    'id', 32000, 'kodu', '01', 'adi', 'Merkez Bankası', 'onlinekur', true, 'oran', 0, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('doviz', jsonb_build_object(
    'id', 32000, 'kodu', '1', 'adi', 'MB EUR', 'mbkodu', 'EUR', 'bankaid', 32000, 'kurtipi', 0, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('doviz', jsonb_build_object(
    'id', 32001, 'kodu', '2', 'adi', 'ABD Doları', 'mbkodu', 'USD', 'bankaid', 32000, 'kurtipi', 0, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('doviz', jsonb_build_object(
    'id', 32002, 'kodu', '3', 'adi', 'İngiliz Sterlini', 'mbkodu', 'GBP', 'bankaid', 32000, 'kurtipi', 0, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('pansiyon', jsonb_build_object(
    'id', 3000, 'kodu', 'BB', 'adi', 'Oda Kahvaltı', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('odakonum', jsonb_build_object(
    'id', 3000, 'kodu', 'DBL', 'adi', 'Double', 'max_pax', 2, 'max_pax_chi_beb', 3, 'odasayisi', 1, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kat', jsonb_build_object(
    'id', 3000, 'kodu', '1', 'adi', '1. Kat', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- A room's housekeeping state (clean, dirty): every room has one (the hotel status reads it).
CALL pg_temp.ekle('odatemiz', jsonb_build_object(
    'id', 3100, 'kodu', 'T', 'adi', 'Temiz', 'temiz', 1, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('odatemiz', jsonb_build_object(
    'id', 3101, 'kodu', 'K', 'adi', 'Kirli', 'temiz', 2, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('oda', jsonb_build_object(
    'id', 3000, 'kodu', '101', 'adi', '101', 'kapasite', 2, 'odakonumid', 3000, 'katid', 3000, 'odatemizid', 3100, 'hayali', false, 'diskonaklama', false, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('fiyatkonum', jsonb_build_object(
    'id', 3000, 'kodu', '1', 'adi', 'Double', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('pazar', jsonb_build_object(
    'id', 3000, 'kodu', 'TR', 'adi', 'Yurt İçi', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('acenta', jsonb_build_object(
    'id', 3000, 'kodu', 'WALK', 'adi', 'Walk In', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
