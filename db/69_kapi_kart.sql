-- Velrevex: the door card ("Kapi Kart Yap" on a reservation, FrmCokluKapiKart): room 101's lock on
-- the encoder (area 1, building 1, floor 1, lock 1), which KaleKilitEntegrasyon writes on a guest
-- card of the stay in that room. Ids 6900-6949.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

CALL pg_temp.ekle('odakapibaglanti', jsonb_build_object(
    'id', 6900, 'odaid', 3000, 'area', 1, 'build', 1, 'floor', 1, 'roomkilit', 1, 'kodu', '101', 'adi', 'Oda 101 Kilidi',
    'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
