-- Velrevex: a group reservation's own price list, which its price filter (FrmFiyatFiltre) and its
-- transfer to another property (FrmFiyatAktar) are opened from (GrupRezForm's Fiyat tab, the rate
-- list's Filtre and Fiyat Aktar), and the property the transfer posts to. Ids 73000-73099.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- The property list the transfer offers (IsYeri): this machine's own web API, at the address the
-- database is reached by (the transfer names the sending property by it) and the web API's port
-- (README: ASYAWEBAPIURLPORT 5005).
CALL pg_temp.ekle('isyeri', jsonb_build_object(
    'id', 73000, 'kodu', 'MERKEZ', 'adi', 'Merkez Otel', 'uzakip', '127.0.0.1', 'uzakport', 5005, 'merkez', true,
    'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- Whether prices are kept per reference (onbparam 483, Referans; off): the rate list reads it
-- each time it is filled.
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 73000, 'parametre', 483, 'kodu', 'REFERANS', 'deger', 'false', 'silinmis', false, 'guncellemetarihi', now()));

-- A group reservation (tipi 3, Grup: the group list's) of agency WALK with its rate board (a Double room block) and its own
-- rate GRP: bed and breakfast in TL, a Double at 1500 a night over the coming year.
CALL pg_temp.ekle('tumbilbord', jsonb_build_object(
    'id', 73000, 'kodu', 'GRP73000', 'adi', 'Kaya Grubu', 'defacentaid', 3000, 'bilbordkaynak', 9, 'tip', 0,
    'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('bilbord', jsonb_build_object(
    'id', 73000, 'tumbilbordid', 73000, 'forecastkonumid', 3000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('bilbordfiyatkonum', jsonb_build_object(
    'id', 73000, 'bilbordid', 73000, 'fiyatkonumid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('sart', jsonb_build_object(
    'id', 73000, 'anlasmatarihi', current_date, 'konaklamabaslangic', current_date, 'konaklamabitis', current_date + 365,
    'satisbaslangic', current_date, 'satisbitis', current_date + 365, 'giriskonaklama', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rez', jsonb_build_object(
    'id', 73000, 'no', 73000, 'adi', 'Kaya Grubu', 'satistarih', current_date, 'cintarih', current_date + 10, 'couttarih', current_date + 13,
    'status', 3, 'tipi', 3, 'turu', 1, 'voucher', 'GRP73000', 'dovizid', 3000, 'tumbilbordid', 73000,
    'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rezdetayek', jsonb_build_object(
    'id', 73000, 'islenmetarih', current_date, 'opsiyontarih', current_date, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('geceleme', jsonb_build_object(
    'id', 73000, 'rezid', 73000, 'gun', '1900-01-01', 'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000,
    'pax', 2, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', 73000, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rate', jsonb_build_object(
    'id', 73000, 'kodu', 'GRP', 'adi', 'Grup Fiyatı', 'rezid', 73000, 'sartid', 73000, 'pansiyonid', 3000, 'dovizid', 3000,
    'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
UPDATE rez SET rateid = 73000 WHERE id = 73000;
CALL pg_temp.ekle('periyot', jsonb_build_object(
    'id', 73000, 'baslangic', current_date, 'bitis', current_date + 365, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rateperiyot', jsonb_build_object(
    'id', 73000, 'rateid', 73000, 'periyotid', 73000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('konumhamfiyat', jsonb_build_object(
    'id', 73000, 'fiyatkonumid', 3000, 'tutar', 1500, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rateperiyotkonumhamfiyat', jsonb_build_object(
    'id', 73000, 'rateperiyotid', 73000, 'konumhamfiyatid', 73000, 'silinmis', false, 'guncellemetarihi', now()));

-- The group's agency WALK prices through the Standart formula (26_onburo_tanim.sql; its step 0, the
-- raw price, 34_kanal.sql's): an agency has a formula (its editor refuses one without), and the
-- price rows of a room the group's rate prices name that step (hesayr.formulsiraid).
UPDATE acenta SET formulid = 3200 WHERE id = 3000;
