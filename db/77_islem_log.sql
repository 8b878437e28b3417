-- The change log's names: a record's LOG, Detay (FrmIslemLog.AlanGetir) lists a change's fields
-- (audit.alanlog) through their table's row in tablo and their column's in kolon, as the izci
-- trigger (db/02) finds them by sqlad. The migration's ef2tablo writes them, which a database
-- loaded from db/ never runs: each table gets them here (db/31's named ones keep their row, given
-- its sqlad), the columns every model has under the names the log leaves out; the rows
-- themselves are not logged.
BEGIN;
SET LOCAL renvivel.notrigger = 'TRUE';
UPDATE tablo SET sqlad = lower(ad) WHERE sqlad IS NULL;
DO $$ BEGIN
    PERFORM ef2tablo(string_agg(coalesce((SELECT t.ad FROM tablo t WHERE t.sqlad = c.table_name LIMIT 1), c.table_name), ','))
    FROM information_schema.tables c WHERE c.table_schema = 'public' AND c.table_type = 'BASE TABLE';
END $$;
UPDATE kolon SET ad = CASE sqlad WHEN 'id' THEN 'Id' WHEN 'izciid' THEN 'IzciId' WHEN 'sirketid' THEN 'SirketId' ELSE 'GuncellemeTarihi' END
WHERE sqlad IN ('id', 'izciid', 'sirketid', 'guncellemetarihi');
COMMIT;
