-- Velrevex: the plainest rows the front office's definition screens (Tanımlamalar) read when they
-- open (ids 3200-3299). Loaded after 03_seed.sql and 24_onburo_veri.sql.

-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- OnbReferans (onbparam 538, off): the agency screen reads it to show or hide the reference field.
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3200, 'parametre', 538, 'kodu', 'OnbReferans', 'deger', 'false', 'silinmis', false, 'guncellemetarihi', now()));

-- TL_DOVIZ_ID (onbparam 12): the local currency (24_onburo_veri.sql's TL); a new deposit is taken in it.
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3201, 'parametre', 12, 'kodu', 'TL_DOVIZ_ID', 'deger', '3000', 'silinmis', false, 'guncellemetarihi', now()));

-- A property (reference) that channel codes, customs-info and company-info rows belong to, the
-- company information a health-code (HES) account is kept for, and a price formula an agency needs.
CALL pg_temp.ekle('onbreferans', jsonb_build_object(
    'id', 3200, 'kodu', 'MERKEZ', 'adi', 'Merkez Tesis', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('sirketbilgi', jsonb_build_object(
    'id', 3200, 'kodu', 'MERKEZ', 'adi', 'Merkez Tesis', 'onbreferansid', 3200, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('formul', jsonb_build_object(
    'id', 3200, 'kodu', 'STD', 'adi', 'Standart', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- A deposit department (extra department code): a deposit is taken for one, and its editor reads it back when it opens.
CALL pg_temp.ekle('extradepkod', jsonb_build_object(
    'id', 3200, 'kodu', 'DEP', 'adi', 'Depozito', 'dovizid', 3000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
