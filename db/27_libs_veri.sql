-- Velrevex: rows and columns the libraries' screens need to be tried from the front office's
-- menu (Velrevex.Muhasebe, .Report, .Admin, .Crm); ids 3300-3399. Loaded after 21_anamenu_libs.sql.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- Columns of members the editors bind and the models now have (the address parts of Kurumsal's
-- Adres and AdresUC, the e-invoice company and branch screens). No-ops once 01_schema.sql is
-- regenerated from the models.
ALTER TABLE adres ADD COLUMN IF NOT EXISTS caddesokak text, ADD COLUMN IF NOT EXISTS mahalle text,
    ADD COLUMN IF NOT EXISTS binaadi text, ADD COLUMN IF NOT EXISTS blokadi text, ADD COLUMN IF NOT EXISTS binano text,
    ADD COLUMN IF NOT EXISTS daireno text, ADD COLUMN IF NOT EXISTS kasabakoy text, ADD COLUMN IF NOT EXISTS postakutusu text;
ALTER TABLE efaturasirket ADD COLUMN IF NOT EXISTS sirketunvani text, ADD COLUMN IF NOT EXISTS vergidairesi text,
    ADD COLUMN IF NOT EXISTS mersisno text, ADD COLUMN IF NOT EXISTS sicilno text, ADD COLUMN IF NOT EXISTS nacekodu text;
ALTER TABLE efaturasirketiletisim ADD COLUMN IF NOT EXISTS telefon text, ADD COLUMN IF NOT EXISTS fax text,
    ADD COLUMN IF NOT EXISTS mail text, ADD COLUMN IF NOT EXISTS websitesi text, ADD COLUMN IF NOT EXISTS etiket text;
ALTER TABLE efaturasube ADD COLUMN IF NOT EXISTS subeunvani text, ADD COLUMN IF NOT EXISTS defaultsube bool,
    ADD COLUMN IF NOT EXISTS subebilgisigonder bool, ADD COLUMN IF NOT EXISTS not1 text, ADD COLUMN IF NOT EXISTS not2 text,
    ADD COLUMN IF NOT EXISTS not3 text, ADD COLUMN IF NOT EXISTS not4 text, ADD COLUMN IF NOT EXISTS not5 text;
ALTER TABLE efaturasubeearsiv ADD COLUMN IF NOT EXISTS onlinesatonek text, ADD COLUMN IF NOT EXISTS onlinesatyilek text,
    ADD COLUMN IF NOT EXISTS onlinesatsayac text, ADD COLUMN IF NOT EXISTS digeronek text, ADD COLUMN IF NOT EXISTS digeryileki text,
    ADD COLUMN IF NOT EXISTS digersayac text, ADD COLUMN IF NOT EXISTS emailaccidetifier text;
DO $$ DECLARE t text; BEGIN
    FOREACH t IN ARRAY ARRAY['efaturasirketadres', 'efaturasubeadres'] LOOP
        EXECUTE format('ALTER TABLE %I ADD COLUMN IF NOT EXISTS caddeadi text, ADD COLUMN IF NOT EXISTS binaadi text, '
            'ADD COLUMN IF NOT EXISTS binano text, ADD COLUMN IF NOT EXISTS kapino text, ADD COLUMN IF NOT EXISTS mevkii text, '
            'ADD COLUMN IF NOT EXISTS postakodu text, ADD COLUMN IF NOT EXISTS il text, ADD COLUMN IF NOT EXISTS ilce text, '
            'ADD COLUMN IF NOT EXISTS ulke text', t);
    END LOOP;
END $$;

-- A report, for the ribbon's report search (BaseAnaForm opens Velrevex.Report's RaporArama on it).
CALL pg_temp.ekle('rapor', jsonb_build_object('id', 3300, 'adi', 'Oda Listesi', 'kodu', 'ODALISTE', 'menumodul', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('raporsql', jsonb_build_object('id', 3300, 'raporid', 3300, 'adi', 'Odalar', 'sql', 'select kodu, adi from oda where silinmis = false', 'sira', 1, 'silinmis', false, 'guncellemetarihi', now()));
