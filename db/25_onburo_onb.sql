-- Velrevex: rows the front office's reception, housekeeping, price and report screens (menu
-- categories 1002-1005) read when they open, beyond 03_seed.sql and 24_onburo_veri.sql. Ids 3100-3199.
--   onbparam 548 (RefReferansGiriliyormu, "is a reference entered"): the invoice list reads its
--   row at start (Convert.ToBoolean of its value): set off, the key has no default value.
--   The two housekeeping states of a room (odatemiz 3100 clean, 3101 dirty), which the housekeeping
--   control screen offers and the racks colour rooms by, are in 24_onburo_veri.sql: its room has one.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3100, 'parametre', 548, 'kodu', 'RefReferansGiriliyormu', 'deger', 'False',
    'silinmis', false, 'guncellemetarihi', now()));
