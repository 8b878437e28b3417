-- Velrevex: the plainest rows the front office's definition screens (Tanımlamalar) read when they
-- open (ids 3200-3299). Loaded after 03_seed.sql.

-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- OnbReferans (onbparam 538, off): the agency screen reads it to show or hide the reference field.
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3200, 'parametre', 538, 'kodu', 'OnbReferans', 'deger', 'false', 'silinmis', false, 'guncellemetarihi', now()));
