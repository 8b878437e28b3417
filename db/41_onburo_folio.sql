-- Velrevex: what the folio screen (FrmFolio.DataSourceAt) reads for every movement it lists, for
-- the rows earlier files seed without it. Ids 41000-41099.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- A movement's source folio (hrk.kaynakfolioid: the folio it was posted on, which a transfer
-- leaves in place): 33_webapi.sql's and 36_dis_servis.sql's movements.
UPDATE hrk SET kaynakfolioid = folioid WHERE kaynakfolioid IS NULL;

-- A movement's currency is shown with its bank ("<bank>-<currency>"): the lira (db/24) is the
-- hotel's own cash, a bank that takes no online rates (end of day fetches those of the central bank).
CALL pg_temp.ekle('banka', jsonb_build_object(
    'id', 41000, 'kodu', '00', 'adi', 'Otel Kasası', 'onlinekur', false, 'oran', 0, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
UPDATE doviz SET bankaid = 41000 WHERE id = 3000;

-- A movement's VAT is its department's (FrmFolio fills it in, hrkKDVKontrol) and the folio's VAT
-- summary reads a rate for every movement: charges at db/32's 10 %, payments at a nil rate.
CALL pg_temp.ekle('kdv', jsonb_build_object(
    'id', 41000, 'kodu', '0', 'adi', 'KDV %0', 'oran', 0, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
UPDATE depkod SET kdvid = CASE WHEN ba = 2 THEN 41000 ELSE 32000 END WHERE kdvid IS NULL;
UPDATE hrk SET kdvid = depkod.kdvid FROM depkod WHERE depkod.id = hrk.depkodid AND hrk.kdvid IS NULL;
