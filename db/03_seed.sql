-- Velrevex: the rows that starting reads. Loaded after 01_schema.sql and 02_objects.sql.
--   sirket 1, a user (kullanici 1 with its musteri 1; user name ADMIN, password 1234, kept as
--   plain text: the advanced password option, onbparam 146, is off) and onbparam 1, the working
--   date (CALISMA_TARIHI), today. The user RENVIVEL (kullanici 3, musteri 3), which the web API
--   and the mail sender act as when no user is given, has no password: nobody signs in as it.
-- admin.dbmigration stays empty: VelrevexCustomInitializer counts its rows (AutomaticMigration
-- ones aside) against the "Velrevex.Data.Migrations" resources of Velrevex.Data, and the
-- assembly carries none.

-- ekle(tablo, satir): inserts satir (column -> value; keys that are no column of tablo are left
-- out) into tablo; the other NOT NULL columns that have no default get 0, false, '' or now().
-- The sequence of the id column is then moved past the ids taken.
CREATE PROCEDURE pg_temp.ekle(tablo text, satir jsonb) LANGUAGE plpgsql AS $$
DECLARE kol record; tam jsonb := satir; kolonlar text;
BEGIN
    FOR kol IN SELECT a.attname, format_type(a.atttypid, a.atttypmod) AS tip
               FROM pg_attribute a
               WHERE a.attrelid = tablo::regclass AND a.attnum > 0 AND NOT a.attisdropped
                 AND a.attnotnull AND NOT a.atthasdef AND NOT satir ? a.attname LOOP
        tam := tam || jsonb_build_object(kol.attname,
            CASE WHEN kol.tip = 'boolean' THEN to_jsonb(false)
                 WHEN kol.tip LIKE 'timestamp%' OR kol.tip = 'date' THEN to_jsonb(now()::timestamp)
                 WHEN kol.tip IN ('text', 'bytea') OR kol.tip LIKE 'character%' THEN to_jsonb(''::text)
                 WHEN kol.tip LIKE 'time%' OR kol.tip = 'interval' THEN to_jsonb('00:00:00'::text)
                 ELSE to_jsonb(0) END);
    END LOOP;
    kolonlar := (SELECT string_agg(quote_ident(a.attname), ', ') FROM pg_attribute a
                 WHERE a.attrelid = tablo::regclass AND a.attnum > 0 AND NOT a.attisdropped AND tam ? a.attname);
    EXECUTE format('INSERT INTO %s (%s) SELECT %s FROM jsonb_populate_record(NULL::%s, $1)',
                   tablo, kolonlar, kolonlar, tablo) USING tam;
    IF pg_get_serial_sequence(tablo, 'id') IS NOT NULL THEN
        EXECUTE format('SELECT setval(%L, (SELECT max(id) FROM %s))', pg_get_serial_sequence(tablo, 'id'), tablo);
    END IF;
END $$;

CALL pg_temp.ekle('sirket', jsonb_build_object(
    'id', 1, 'kodu', '01', 'adi', 'Velrevex Otel', 'pasif', false, 'silinmis', false, 'guncellemetarihi', now()));

CALL pg_temp.ekle('musteri', jsonb_build_object(
    'id', 1, 'ad', 'Sistem', 'soyadi', 'Yöneticisi', 'adsoyad', 'Sistem Yöneticisi', 'profiltipi', 1,
    'silinmis', false, 'guncellemetarihi', now()));

CALL pg_temp.ekle('kullanici', jsonb_build_object(
    'id', 1, 'kodu', 'ADMIN', 'sifre', '1234', 'adsoyad', 'Sistem Yöneticisi', 'musteriid', 1, 'sirketid', 1, 'pasif', false,
    'silinmis', false, 'guncellemetarihi', now()));

CALL pg_temp.ekle('musteri', jsonb_build_object(
    'id', 3, 'ad', 'Renvivel', 'soyadi', 'Servis', 'adsoyad', 'Renvivel Servis', 'profiltipi', 1,
    'silinmis', false, 'guncellemetarihi', now()));

CALL pg_temp.ekle('kullanici', jsonb_build_object(
    'id', 3, 'kodu', 'RENVIVEL', 'adsoyad', 'Renvivel Servis', 'musteriid', 3, 'sirketid', 1, 'pasif', false,
    'silinmis', false, 'guncellemetarihi', now()));

CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'parametre', 1, 'kodu', 'CALISMA_TARIHI', 'deger', to_char(current_date, 'YYYY-MM-DD'),
    'silinmis', false, 'guncellemetarihi', now()));
