-- Velrevex: the parameter a list's button bar (RapButon) reads when it is built (ids 3500-3599).
-- Loaded after 03_seed.sql.

-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- PlanlamaModu (onbparam 563, off): the reservation, room and room-type lists (FrmRezList,
-- FrmRoomRack, the Oda and OdaKonum lists) add the reference filter only when it is on.
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3500, 'parametre', 563, 'kodu', 'PlanlamaModu', 'deger', 'false', 'silinmis', false, 'guncellemetarihi', now()));
