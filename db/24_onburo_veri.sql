-- Velrevex: the front office's plainest master data, what its reservation screens open over and
-- a reservation's save needs (ids 3000-3099). Loaded after 03_seed.sql.

-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- REFERANSLI (onbparam 2, default false): the price list reads it when it is built.
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3000, 'parametre', 2, 'kodu', 'REFERANSLI', 'deger', 'false', 'silinmis', false, 'guncellemetarihi', now()));
