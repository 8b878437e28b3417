-- Velrevex: the rates the web API's room revenue and ADR (api/Otel/OdaAdr) reads. Ids 76000-76099.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).
-- Its SQL gives each night's amount in db/24's 'MB EUR' at the rates (kur: a currency's value in lira)
-- of the stay's check-in day when the stay arrived before the working date, else of the working date:
-- the euro's and the night's own currency's (the lira's; db/31 has the lira's of the working date).
-- The seeded priced nights arrived the two days before the working date (db/31, 65, 66) and on
-- 2022-12-20 and 2023-12-20 (db/75, which seeds those days' rates); end of day writes the rates of the days after.
DO $$ DECLARE g date; i int := 0; BEGIN
    FOREACH g IN ARRAY ARRAY[current_date - 2, current_date - 1]::date[] LOOP
        CALL pg_temp.ekle('kur', jsonb_build_object(
            'id', 76000 + i, 'tarih', g, 'dovizid', 3000, 'kurtutar', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
        CALL pg_temp.ekle('kur', jsonb_build_object(
            'id', 76010 + i, 'tarih', g, 'dovizid', 32000, 'kurtutar', 50, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
        i := i + 1;
    END LOOP;
END $$;
CALL pg_temp.ekle('kur', jsonb_build_object(
    'id', 76020, 'tarih', current_date, 'dovizid', 32000, 'kurtutar', 50, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
