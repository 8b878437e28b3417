-- Velrevex: the hotel's default billboard, over 24_onburo_veri.sql's master data. Ids 61000-61099.
-- A group reservation (GrupRezForm) copies it when it opens (onbparam 411, DefaultBilbord): one board for
-- the Double room type (odakonum 3000) with its price type (fiyatkonum 3000). Without it the form asks
-- for a billboard (TumBilbordTanim), whose grid adds none, and closes.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

CALL pg_temp.ekle('tumbilbord', jsonb_build_object(
    'id', 61000, 'kodu', 'GRUP', 'adi', 'Grup Rezervasyonları', 'bilbordkaynak', 9, 'tip', 1, 'pasif', false,
    'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('bilbord', jsonb_build_object(
    'id', 61000, 'tumbilbordid', 61000, 'forecastkonumid', 3000, 'singlekolon', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('bilbordfiyatkonum', jsonb_build_object(
    'id', 61000, 'bilbordid', 61000, 'fiyatkonumid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 61000, 'parametre', 411, 'kodu', 'DefaultBilbord', 'deger', '61000', 'silinmis', false, 'guncellemetarihi', now()));
-- A group is saved at a fixed price in its rate's currency, else in the report currency (onbparam 59,
-- RAPOR_DOVIZ_KODU: a currency's id): the lira.
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 61002, 'parametre', 59, 'kodu', 'RAPOR_DOVIZ_KODU', 'deger', '3000', 'silinmis', false, 'guncellemetarihi', now()));
