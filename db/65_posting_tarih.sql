-- Velrevex: the posting department of a working date and the settings the screens that read it
-- need (ids 6500-6549). pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- POSTING_DEP_ID (onbparam 13): the room revenue department (28_onburo_rez.sql's ODA) for a date no
-- postingtarih row covers: GetParam.GetPostingDep falls back to it once end of day has moved the
-- working date past 28's row (the invoice list reads it when it opens).
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 6500, 'parametre', 13, 'kodu', 'POSTING_DEP_ID', 'deger', '3400', 'silinmis', false, 'guncellemetarihi', now()));

