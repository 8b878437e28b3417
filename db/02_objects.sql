-- Velrevex: the SQL objects the programs call and the model does not create.
-- Loaded after 01_schema.sql (the tables generated from the model), in one psql session.
-- Views whose columns are named <table>_<column> take every column of the tables they join
-- (pg_temp.gorunum below), so they follow the model; the other columns are written out.

CREATE EXTENSION IF NOT EXISTS pg_trgm;

-- gorunum(ad, tablolar, ekler, govde): CREATE VIEW ad AS SELECT <every column of each
-- "table alias" in tablolar as alias_column>, <ekler> <govde>. An alias_column also named in
-- ekler ("... AS name") is left to ekler.
CREATE PROCEDURE pg_temp.gorunum(ad text, tablolar text[], ekler text[], govde text)
LANGUAGE plpgsql AS $$
DECLARE
    t text; tablo text; takma text; kol record; e text;
    adlar text[] := '{}'; liste text[] := '{}';
BEGIN
    FOREACH e IN ARRAY ekler LOOP
        adlar := adlar || lower(substring(e FROM '(?i)\s+as\s+"?([A-Za-z0-9_]+)"?\s*$'));
    END LOOP;
    FOREACH t IN ARRAY tablolar LOOP
        tablo := split_part(t, ' ', 1);
        takma := coalesce(nullif(split_part(t, ' ', 2), ''), tablo);
        FOR kol IN SELECT column_name FROM information_schema.columns
                   WHERE table_schema = 'public' AND table_name = tablo ORDER BY ordinal_position LOOP
            CONTINUE WHEN (takma || '_' || kol.column_name) = ANY (adlar);
            adlar := adlar || (takma || '_' || kol.column_name);
            liste := liste || format('%I.%I AS %I', takma, kol.column_name, takma || '_' || kol.column_name);
        END LOOP;
    END LOOP;
    EXECUTE format('CREATE VIEW %I AS SELECT %s %s', ad, array_to_string(liste || ekler, ', '), govde);
END $$;

-- The working date: onbparam parametre 1 (CALISMA_TARIHI), today when it is missing.
CREATE FUNCTION calismatarihi() RETURNS date LANGUAGE sql STABLE AS $$
    SELECT coalesce((SELECT deger::date FROM onbparam WHERE parametre = 1 AND NOT silinmis LIMIT 1), current_date)
$$;

-----------------------------------------------------------------------------------------------
-- Tables outside the model
-----------------------------------------------------------------------------------------------

-- Migration history (MigrationContext maps EF's HistoryRow here); VelrevexCustomInitializer
-- compares its "MigrationId" rows with the migration resources in Velrevex.Data.
CREATE SCHEMA IF NOT EXISTS admin;
CREATE TABLE IF NOT EXISTS admin.dbmigration (
    "MigrationId" varchar(150) NOT NULL,
    "ContextKey" varchar(300) NOT NULL,
    "Model" bytea NOT NULL,
    "ProductVersion" varchar(32) NOT NULL,
    PRIMARY KEY ("MigrationId", "ContextKey")
);

-- System accounts (tipi 1: one JSON UserBilgileri per row in deger) read by Baglantici and
-- VelrevexCustomInitializer when the login is not "postgres".
CREATE TABLE IF NOT EXISTS admin.genel (
    id serial PRIMARY KEY,
    kodu text,
    tipi integer NOT NULL DEFAULT 1,
    deger text,
    sayi integer NOT NULL DEFAULT 0,
    tarih timestamp NOT NULL DEFAULT now(),
    izciid integer,
    guncellemetarihi timestamp NOT NULL DEFAULT now(),
    silinmis boolean NOT NULL DEFAULT false
);

-- Change history read by the log screens (FrmIslemLog, FrmRezList's Staff, FrmFolio): one izcihrk
-- row per inserted ('I') or updated ('U') record, under the record's izciid, and for an update
-- one audit.alanlog row per changed column (asyatransaction_id = the izcihrk row's
-- asyatransactionid). Written by the izci trigger below.
CREATE SEQUENCE izciid_seq;
CREATE TABLE izcihrk (
    id serial PRIMARY KEY,
    izciid integer NOT NULL,
    asyatransactionid integer,
    tipi char(1) NOT NULL,
    tabloid integer,
    kullaniciid integer,
    guncellemetarihi timestamp NOT NULL DEFAULT now()
);
CREATE INDEX izcihrk_izciid ON izcihrk (izciid);
CREATE SCHEMA IF NOT EXISTS audit;
CREATE TABLE audit.alanlog (
    id serial PRIMARY KEY,
    asyatransaction_id integer NOT NULL,
    tabloid integer,
    kolonid integer,
    record_id integer,
    eski text,
    yeni text
);
CREATE INDEX alanlog_asyatransaction_id ON audit.alanlog (asyatransaction_id);

-- Bulk insert sessions of the stock services (BaseRenvivelService): rows copied in one go are
-- tagged with a session id and read back by it.
CREATE TABLE bulkinsertsession (
    id serial PRIMARY KEY,
    tscreated timestamp NOT NULL DEFAULT now()
);

-----------------------------------------------------------------------------------------------
-- Data layer
-----------------------------------------------------------------------------------------------

-- Last change of each table of a schema (NtfVerifyController compares it with the RAM cache):
-- adi = table name, guncellemetarihi = max(guncellemetarihi), xminno = newest row version.
-- sadeceguncellenen: only tables that have a guncellemetarihi column.
CREATE FUNCTION gettableslastupdatetime(sema text, sadeceguncellenen boolean)
RETURNS TABLE (adi text, guncellemetarihi timestamp, xminno bigint)
LANGUAGE plpgsql STABLE AS $$
DECLARE t record;
BEGIN
    FOR t IN SELECT c.relname,
                    EXISTS (SELECT 1 FROM information_schema.columns k
                            WHERE k.table_schema = sema AND k.table_name = c.relname
                              AND k.column_name = 'guncellemetarihi') AS var
             FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
             WHERE n.nspname = sema AND c.relkind = 'r' ORDER BY c.relname LOOP
        CONTINUE WHEN sadeceguncellenen AND NOT t.var;
        RETURN QUERY EXECUTE format(
            'SELECT %L::text, %s, max(xmin::text::bigint) FROM %I.%I',
            t.relname, CASE WHEN t.var THEN 'max(guncellemetarihi)' ELSE 'NULL::timestamp' END,
            sema, t.relname);
    END LOOP;
END $$;

-- ef2tablo('Acenta,Adres,...'): the DbSet names of the context, after a migration. Each name
-- gets its row in tablo (ad = name, sqlad = table) and each of its columns a row in kolon;
-- returns the number of tables.
CREATE FUNCTION ef2tablo(dbsetler text) RETURNS integer LANGUAGE plpgsql AS $$
DECLARE dbset text; tid integer; sayi integer := 0;
BEGIN
    FOREACH dbset IN ARRAY string_to_array(dbsetler, ',') LOOP
        dbset := trim(dbset);
        CONTINUE WHEN dbset = '' OR to_regclass('public.' || quote_ident(lower(dbset))) IS NULL;
        tid := (SELECT t.id FROM tablo t WHERE t.ad = dbset AND NOT t.silinmis LIMIT 1);
        IF tid IS NULL THEN
            INSERT INTO tablo (ad, kisaad, uzunad, sqlad, guncellemetarihi, silinmis)
            VALUES (dbset, dbset, dbset, lower(dbset), now(), false) RETURNING id INTO tid;
        END IF;
        INSERT INTO kolon (tabloid, ad, kisaad, uzunad, sqlad, sqlsummarytype, guncellemetarihi, silinmis)
        SELECT tid, c.column_name, c.column_name, c.column_name, c.column_name, 0, now(), false
        FROM information_schema.columns c
        WHERE c.table_schema = 'public' AND c.table_name = lower(dbset)
          AND NOT EXISTS (SELECT 1 FROM kolon k WHERE k.tabloid = tid AND k.sqlad = c.column_name);
        sayi := sayi + 1;
    END LOOP;
    RETURN sayi;
END $$;

-- Change history: gives a new record its izciid, stamps the row's guncellemetarihi (the lists
-- compare it to find a changed row) and logs the change (see izcihrk), unless the
-- session has set RENVIVEL.NOTRIGGER to TRUE (as FrmGunSonu does for its bulk fix). The user
-- is the session's renvivel.kullaniciid setting (the logged-in user: staticContext.KullaniciyiVer).
CREATE FUNCTION izci() RETURNS trigger LANGUAGE plpgsql AS $$
DECLARE hrkid integer; tid integer;
BEGIN
    IF upper(coalesce(current_setting('renvivel.notrigger', true), '')) = 'TRUE' THEN RETURN NEW; END IF;
    IF coalesce(NEW.izciid, 0) = 0 THEN NEW.izciid := nextval('izciid_seq'); END IF;
    NEW.guncellemetarihi := now();
    tid := (SELECT t.id FROM tablo t WHERE t.sqlad = TG_TABLE_NAME AND NOT t.silinmis LIMIT 1);
    INSERT INTO izcihrk (izciid, tipi, tabloid, kullaniciid)
    VALUES (NEW.izciid, CASE TG_OP WHEN 'INSERT' THEN 'I' ELSE 'U' END, tid,
            nullif(current_setting('renvivel.kullaniciid', true), '')::integer)
    RETURNING id INTO hrkid;
    UPDATE izcihrk SET asyatransactionid = hrkid WHERE id = hrkid;
    IF TG_OP = 'UPDATE' THEN
        INSERT INTO audit.alanlog (asyatransaction_id, tabloid, kolonid, record_id, eski, yeni)
        SELECT hrkid, tid, (SELECT k.id FROM kolon k WHERE k.tabloid = tid AND k.sqlad = n.key AND NOT k.silinmis LIMIT 1),
               NEW.id, o.value, n.value
        FROM jsonb_each_text(to_jsonb(NEW)) n JOIN jsonb_each_text(to_jsonb(OLD)) o USING (key)
        WHERE n.value IS DISTINCT FROM o.value
          -- a generated column is computed after this trigger: NEW holds no value for it yet
          AND n.key NOT IN (SELECT a.attname FROM pg_attribute a WHERE a.attrelid = TG_RELID AND a.attgenerated <> '');
    END IF;
    RETURN NEW;
END $$;

DO $$
DECLARE t text;
BEGIN
    FOR t IN SELECT c.table_name FROM information_schema.columns c
             JOIN information_schema.tables tb ON tb.table_schema = c.table_schema AND tb.table_name = c.table_name
             WHERE c.table_schema = 'public' AND c.column_name = 'izciid' AND tb.table_type = 'BASE TABLE' AND c.table_name <> 'izcihrk'
               AND EXISTS (SELECT 1 FROM information_schema.columns i WHERE i.table_schema = 'public'
                           AND i.table_name = c.table_name AND i.column_name = 'id') LOOP
        EXECUTE format('CREATE TRIGGER %I BEFORE INSERT OR UPDATE ON public.%I FOR EACH ROW EXECUTE FUNCTION izci()',
                       t || '_izci', t);
    END LOOP;
END $$;

-- RAM cache refresh: after each insert, update or delete on a table, NOTIFY <table>_notify with
-- '<table>;<transaction id>': VelrevexDbManager.Notification_CallBack splits it into the model
-- name (staticContext.ModeliBul matches it ignoring case) and the xmin of the changed rows, and
-- NotificationHelper listens on the channels of the cached tables.
CREATE FUNCTION velrevex_notify() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    PERFORM pg_notify(TG_TABLE_NAME || '_notify', TG_TABLE_NAME || ';' || (pg_current_xact_id()::xid)::text);
    RETURN NULL;
END $$;

DO $$
DECLARE t text;
BEGIN
    FOR t IN SELECT table_name FROM information_schema.tables
             WHERE table_schema = 'public' AND table_type = 'BASE TABLE' LOOP
        EXECUTE format('CREATE TRIGGER %I AFTER INSERT OR UPDATE OR DELETE ON public.%I '
                       'FOR EACH STATEMENT EXECUTE FUNCTION velrevex_notify()', t || '_notify', t);
    END LOOP;
END $$;

-----------------------------------------------------------------------------------------------
-- Guests
-----------------------------------------------------------------------------------------------

-- Number of stays of a guest: the reservations (checked in or out) where the guest is on a
-- night, plus the stays brought from elsewhere (musteri.ekkalis). OUT kalis: "select
-- getmusterikalis(5)" gives the column getmusterikalis, "getmusterikalis(id) as m" gives m.kalis.
CREATE FUNCTION getmusterikalis(musteriid integer, OUT kalis integer) LANGUAGE sql STABLE AS $$
    SELECT (SELECT count(DISTINCT g.rezid)
            FROM gecelememusteri gm
            JOIN geceleme g ON g.id = gm.gecelemeid AND NOT g.silinmis
            JOIN rez r ON r.id = g.rezid AND NOT r.silinmis AND r.status IN (7, 8)
            WHERE gm.musteriid = getmusterikalis.musteriid AND NOT gm.silinmis)::integer
         + coalesce((SELECT m.ekkalis FROM musteri m WHERE m.id = getmusterikalis.musteriid), 0)
$$;

-- Guests of a reservation as array text, {"Ad Soyad","Ad Soyad"} in guest order; the callers
-- strip the braces and quotes with REPLACE.
CREATE FUNCTION getrezmusteriler(rezid integer) RETURNS text LANGUAGE sql STABLE AS $$
    SELECT coalesce(array_agg(trim(coalesce(m.ad, '') || ' ' || coalesce(m.soyadi, '')) ORDER BY gm.columnorder),
                    '{}')::text
    FROM geceleme g
    JOIN gecelememusteri gm ON gm.gecelemeid = g.id AND NOT gm.silinmis
    JOIN musteri m ON m.id = gm.musteriid
    WHERE g.rezid = getrezmusteriler.rezid AND g.gun = '1900-01-01' AND NOT g.silinmis
$$;

-- Guests whose name is like ad + soyad (trigram similarity at least benzerlik), most alike
-- first, at most adet rows (0: no limit).
CREATE FUNCTION fuzzysearchmusteri(ad text, soyad text, adet integer, benzerlik real)
RETURNS TABLE (id integer, ad text, soyadi text, dogumtarihi timestamp, kalis integer, yas integer, benzer real)
LANGUAGE sql STABLE AS $$
    SELECT m.id, m.ad, m.soyadi, m.dogumtarihi, k.kalis,
           date_part('year', age(calismatarihi(), m.dogumtarihi::date))::integer,
           similarity(lower(coalesce(m.ad, '') || ' ' || coalesce(m.soyadi, '')),
                      lower(trim(fuzzysearchmusteri.ad || ' ' || fuzzysearchmusteri.soyad)))
    FROM musteri m
    LEFT JOIN getmusterikalis(m.id) k ON true
    WHERE NOT m.silinmis
      AND similarity(lower(coalesce(m.ad, '') || ' ' || coalesce(m.soyadi, '')),
                     lower(trim(fuzzysearchmusteri.ad || ' ' || fuzzysearchmusteri.soyad))) >= benzerlik
    ORDER BY 7 DESC, m.id
    LIMIT nullif(adet, 0)
$$;

-- The same search for the web reservation screen, with the guest's last stay, passport and
-- black-list flags.
CREATE FUNCTION fuzzysearchmusterikolayrez(ad text, soyad text, adet integer, benzerlik real)
RETURNS TABLE (id integer, ad text, soyadi text, dogumtarihi timestamp, kalis integer, yas integer,
               cintarih timestamp, couttarih timestamp, passno text, karaliste boolean, benzerkaraliste boolean)
LANGUAGE sql STABLE AS $$
    SELECT f.id, f.ad, f.soyadi, f.dogumtarihi, f.kalis, f.yas, son.cintarih, son.couttarih,
           mk.kimlikserino, m.karalistede, m.benzerisimkaralistede
    FROM fuzzysearchmusteri(ad, soyad, adet, benzerlik) f
    JOIN musteri m ON m.id = f.id
    LEFT JOIN musterikonaklamaek mk ON mk.id = m.id
    LEFT JOIN LATERAL (SELECT r.cintarih, r.couttarih
                       FROM gecelememusteri gm
                       JOIN geceleme g ON g.id = gm.gecelemeid AND NOT g.silinmis
                       JOIN rez r ON r.id = g.rezid AND NOT r.silinmis
                       WHERE gm.musteriid = f.id AND NOT gm.silinmis
                       ORDER BY r.cintarih DESC LIMIT 1) son ON true
    ORDER BY f.benzer DESC, f.id
$$;

-- Guest profiles, one row per guest, with the first phone, e-mail and plate.
CALL pg_temp.gorunum('viewmusterilist',
    '{musteri, musterikonaklamaek, uyruk}',
    ARRAY[
        $c$trim(coalesce(musteri.ad, '') || ' ' || coalesce(musteri.soyadi, '')) AS musteri_adsoyad$c$,
        $c$(SELECT t.telno FROM musteritel mt JOIN tel t ON t.id = mt.telid
            WHERE mt.musteriid = musteri.id AND NOT mt.silinmis ORDER BY mt.id LIMIT 1) AS tel_telefon$c$,
        $c$(SELECT e.emailtext FROM musteriemail me JOIN email e ON e.id = me.emailid
            WHERE me.musteriid = musteri.id AND NOT me.silinmis ORDER BY me.id LIMIT 1) AS email_emailtext$c$,
        $c$(SELECT p.plakano FROM musteriplaka mp JOIN plaka p ON p.id = mp.plakaid
            WHERE mp.musteriid = musteri.id AND NOT mp.silinmis ORDER BY mp.id LIMIT 1) AS plaka_plakano$c$,
        $c$CASE musterikonaklamaek.cinsiyet WHEN 1 THEN 'Erkek' WHEN 2 THEN 'Kadın' END AS cinsiyettext$c$,
        $c$CASE musterikonaklamaek.medenihali WHEN 1 THEN 'Evli' WHEN 2 THEN 'Bekar' END AS medenihaltext$c$,
        $c$CASE musterikonaklamaek.kimlikbelgeturu WHEN 1 THEN 'Pasaport' WHEN 2 THEN 'AbKimligi'
            WHEN 3 THEN 'KimlikKarti' WHEN 4 THEN 'Ehliyet' WHEN 5 THEN 'Diger' END AS kimlikturutext$c$],
    $f$FROM musteri
    LEFT JOIN musterikonaklamaek ON musterikonaklamaek.id = musteri.id
    LEFT JOIN uyruk ON uyruk.id = musterikonaklamaek.uyrukid
    WHERE NOT musteri.silinmis$f$);

-----------------------------------------------------------------------------------------------
-- Reservation prices
-----------------------------------------------------------------------------------------------

-- Exchange rate of a currency on a day: 1 for the local currency (onbparam 12), else the last
-- kur row on or before the day.
CREATE FUNCTION dovizkuru(dovizid integer, tarih date) RETURNS numeric LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN dovizid IS NULL
                  OR dovizid = (SELECT deger::integer FROM onbparam WHERE parametre = 12 AND NOT silinmis LIMIT 1)
                THEN 1
                ELSE (SELECT k.kurtutar FROM kur k WHERE k.dovizid = dovizkuru.dovizid AND k.tarih::date <= dovizkuru.tarih
                      AND NOT k.silinmis ORDER BY k.tarih DESC LIMIT 1)::numeric END
$$;

-- The currency of a reservation's prices: rez.dovizid, else rezdetayek.dovizid.
CREATE FUNCTION rezdovizi(rezid integer) RETURNS integer LANGUAGE sql STABLE AS $$
    SELECT coalesce(nullif(r.dovizid, 0), rd.dovizid) FROM rez r LEFT JOIN rezdetayek rd ON rd.id = r.id
    WHERE r.id = rezdovizi.rezid
$$;

-- Nightly prices of a reservation: one row per night of the stay (the day of departure only
-- for a day use), hrk_tutardv the sum of the night's price rows (hesayr) in the reservation's
-- currency, hrk_tutar in local currency (check-in rate when the rate is fixed, else the rate of
-- the night). postingli: nights already posted (the reservation's postings, hrk.islemkaynaktipi 7, in the
-- reservation's folios) take the posted amounts.
CREATE FUNCTION getfiyatlist(rezid integer, postingli boolean DEFAULT false)
RETURNS TABLE (geceleme_id integer, hrk_tarih date, hrk_tutardv numeric, hrk_tutar numeric,
               doviz_id integer, doviz_adi text)
LANGUAGE sql STABLE AS $$
    WITH r AS (
        SELECT rz.id, rz.cintarih::date AS cin, rz.couttarih::date AS cout, rezdovizi(rz.id) AS dovizid,
               CASE WHEN coalesce(rd.sabitkur, false) AND coalesce(rd.cinkuru, 0) <> 0 THEN rd.cinkuru::numeric END AS sabitkur
        FROM rez rz LEFT JOIN rezdetayek rd ON rd.id = rz.id
        WHERE rz.id = getfiyatlist.rezid),
    gece AS (
        SELECT g.id, g.gun::date AS gun, r.dovizid, r.sabitkur,
               (SELECT coalesce(sum(h.tutar), 0) FROM hesayr h WHERE h.gecelemeid = g.id AND NOT h.silinmis)::numeric AS plan,
               (SELECT sum(hk.tutardv) FROM hrk hk JOIN folio f ON f.id = hk.folioid AND f.rezid = r.id AND NOT f.silinmis
                WHERE hk.tarih::date = g.gun::date AND NOT hk.silinmis AND hk.islemkaynaktipi = 7)::numeric AS posted,
               (SELECT sum(hk.tutar) FROM hrk hk JOIN folio f ON f.id = hk.folioid AND f.rezid = r.id AND NOT f.silinmis
                WHERE hk.tarih::date = g.gun::date AND NOT hk.silinmis AND hk.islemkaynaktipi = 7)::numeric AS postedtl
        FROM r JOIN geceleme g ON g.rezid = r.id AND NOT g.silinmis AND g.gun::date <> '1900-01-01'
        WHERE g.gun::date < r.cout OR (r.cin = r.cout AND g.gun::date = r.cin))
    SELECT gece.id, gece.gun,
           CASE WHEN postingli AND gece.posted IS NOT NULL THEN gece.posted ELSE gece.plan END,
           CASE WHEN postingli AND gece.postedtl IS NOT NULL THEN gece.postedtl
                ELSE round(gece.plan * coalesce(gece.sabitkur, dovizkuru(gece.dovizid, gece.gun), 0), 2) END,
           gece.dovizid, d.adi
    FROM gece LEFT JOIN doviz d ON d.id = gece.dovizid
    ORDER BY gece.gun
$$;

-- Price of a reservation: always one row, the sums of getfiyatlist (0 for no nights).
CREATE FUNCTION getrezfiyat(rezid integer)
RETURNS TABLE (hrk_tutardv numeric, hrk_tutar numeric, doviz_id integer, doviz_adi text)
LANGUAGE sql STABLE AS $$
    SELECT coalesce(sum(f.hrk_tutardv), 0), coalesce(sum(f.hrk_tutar), 0), d.id, d.adi
    FROM rez r
    LEFT JOIN doviz d ON d.id = rezdovizi(r.id)
    LEFT JOIN getfiyatlist(r.id, false) f ON true
    WHERE r.id = getrezfiyat.rezid
    GROUP BY d.id, d.adi
    UNION ALL
    SELECT 0, 0, NULL, NULL WHERE NOT EXISTS (SELECT 1 FROM rez WHERE id = getrezfiyat.rezid)
$$;

-- The same for the lists of all reservations, where past nights count as posted.
CREATE FUNCTION getrezfiyattumrezlist(rezid integer)
RETURNS TABLE (hrk_tutardv numeric, hrk_tutar numeric, doviz_id integer, doviz_adi text)
LANGUAGE sql STABLE AS $$
    SELECT coalesce(sum(f.hrk_tutardv), 0), coalesce(sum(f.hrk_tutar), 0), d.id, d.adi
    FROM rez r
    LEFT JOIN doviz d ON d.id = rezdovizi(r.id)
    LEFT JOIN getfiyatlist(r.id, true) f ON true
    WHERE r.id = getrezfiyattumrezlist.rezid
    GROUP BY d.id, d.adi
    UNION ALL
    SELECT 0, 0, NULL, NULL WHERE NOT EXISTS (SELECT 1 FROM rez WHERE id = getrezfiyattumrezlist.rezid)
$$;

-----------------------------------------------------------------------------------------------
-- Reservation lists
-----------------------------------------------------------------------------------------------
-- A reservation's stay is its geceleme row dated 1900-01-01 (room, room type, price type, board,
-- agency, pax); its other geceleme rows are the nights. The lists have one row per guest of
-- that row (gecelememusteri_columnorder 1 = first guest). References (onbreferans): odaref_id
-- of the room type, fiyatref_id of the price type, odadanref_id of the room.

CREATE FUNCTION pg_temp.rezgovde(kosul text) RETURNS text LANGUAGE sql AS $$
    SELECT $f$FROM rez
    JOIN geceleme ON geceleme.rezid = rez.id AND geceleme.gun::date = '1900-01-01' AND NOT geceleme.silinmis
    LEFT JOIN gecelememusteri ON gecelememusteri.gecelemeid = geceleme.id AND NOT gecelememusteri.silinmis
    LEFT JOIN musteri ON musteri.id = gecelememusteri.musteriid
    LEFT JOIN musterikonaklamaek ON musterikonaklamaek.id = musteri.id
    LEFT JOIN uyruk ON uyruk.id = musterikonaklamaek.uyrukid
    LEFT JOIN rezdetayek ON rezdetayek.id = rez.id
    LEFT JOIN gecelemedetayek ON gecelemedetayek.id = geceleme.id
    LEFT JOIN oda ON oda.id = geceleme.odaid
    LEFT JOIN odatemiz ON odatemiz.id = oda.odatemizid
    LEFT JOIN odakonum ON odakonum.id = geceleme.odakonumid
    LEFT JOIN fiyatkonum ON fiyatkonum.id = geceleme.fiyatkonumid
    LEFT JOIN pansiyon ON pansiyon.id = geceleme.pansiyonid
    LEFT JOIN acenta ON acenta.id = geceleme.acentaid
    LEFT JOIN ulke ON ulke.id = rezdetayek.ulkeid
    LEFT JOIN vip ON vip.id = rezdetayek.vipid
    LEFT JOIN odeme ON odeme.id = gecelemedetayek.odemeid
    LEFT JOIN pazar ON pazar.id = gecelemedetayek.pazarid
    LEFT JOIN tumbilbord ON tumbilbord.id = rez.tumbilbordid
    LEFT JOIN rate ON rate.id = rez.rateid
    WHERE $f$ || kosul
$$;

CREATE FUNCTION pg_temp.rezkolon() RETURNS text[] LANGUAGE sql AS $$
    SELECT ARRAY[
        'rez.xmin::text AS rez_xmin',
        'gecelememusteri.musteriid AS gecelememusteri_musterimusteriid',
        $c$CASE rez.status WHEN 1 THEN 'NotConfirmed' WHEN 2 THEN 'Beklemede' WHEN 3 THEN 'Confirmed'
            WHEN 4 THEN 'Optional' WHEN 5 THEN 'Definite' WHEN 6 THEN 'PreCin' WHEN 7 THEN 'Cin'
            WHEN 8 THEN 'Cout' WHEN 9 THEN 'Iptal' END AS rez_statusaciklama$c$,
        'odakonum.onbreferansid AS odaref_id',
        'fiyatkonum.onbreferansid AS fiyatref_id',
        'oda.onbreferansid AS odadanref_id',
        'coalesce(rezdetayek.gecgiris, false) AS gecgiris',
        'rez.izciid AS izciid']
$$;

CALL pg_temp.gorunum('viewrezlist',
    '{rez, geceleme, gecelememusteri, musteri, musterikonaklamaek, uyruk, rezdetayek, gecelemedetayek, oda, odatemiz, odakonum, fiyatkonum, pansiyon, acenta, ulke, vip, odeme, pazar, tumbilbord}',
    pg_temp.rezkolon(), pg_temp.rezgovde('NOT rez.silinmis'));

-- The check-in / check-out hours screen reads the same rows.
CALL pg_temp.gorunum('viewrezlistcincout',
    '{rez, geceleme, gecelememusteri, musteri, musterikonaklamaek, uyruk, rezdetayek, gecelemedetayek, oda, odatemiz, odakonum, fiyatkonum, pansiyon, acenta, ulke, vip, odeme, pazar, tumbilbord}',
    pg_temp.rezkolon(), pg_temp.rezgovde('NOT rez.silinmis'));

-- All reservations, deleted ones too (rez_silinmis), with the rate (rate_adi).
CALL pg_temp.gorunum('viewtumrezlist',
    '{rez, geceleme, gecelememusteri, musteri, musterikonaklamaek, uyruk, rezdetayek, gecelemedetayek, oda, odatemiz, odakonum, fiyatkonum, pansiyon, acenta, ulke, vip, odeme, pazar, tumbilbord, rate}',
    pg_temp.rezkolon(), pg_temp.rezgovde('true'));

-- Rooms, one row each, with state, floor and maid (room rack).
CALL pg_temp.gorunum('viewodalist',
    '{oda, odakonum, odatemiz, kat, maid}',
    ARRAY['odakonum.onbreferansid AS onbreferans_id', 'oda.onbreferansid AS odadanref_id'],
    $f$FROM oda
    LEFT JOIN odakonum ON odakonum.id = oda.odakonumid
    LEFT JOIN odatemiz ON odatemiz.id = oda.odatemizid
    LEFT JOIN kat ON kat.id = oda.katid
    LEFT JOIN maid ON maid.id = oda.maidid
    WHERE NOT oda.silinmis$f$);

-- Folios of the reservations: debit and credit of their movements in local currency
-- (depkod.ba 1 = borç, 2 = alacak), bakiye = borc - alacak, durumu the text of folio.durumu.
CALL pg_temp.gorunum('viewfoliolist',
    '{folio, rez}',
    ARRAY[
        'folio.id AS folio_id', 'folio.no AS folio_no', 'folio.tipi AS folio_tipi', 'folio.durumu AS folio_durumu',
        'coalesce(t.borc, 0) AS borc', 'coalesce(t.alacak, 0) AS alacak',
        'coalesce(t.borc, 0) - coalesce(t.alacak, 0) AS bakiye',
        $c$CASE folio.durumu WHEN 1 THEN 'Açık' WHEN 2 THEN 'Kapalı' WHEN 3 THEN 'AçıkHesap' END AS durumu$c$],
    $f$FROM folio
    JOIN rez ON rez.id = folio.rezid
    LEFT JOIN (SELECT h.folioid,
                      sum(h.tutar) FILTER (WHERE d.ba = 1)::numeric AS borc,
                      sum(h.tutar) FILTER (WHERE d.ba = 2)::numeric AS alacak
               FROM hrk h JOIN depkod d ON d.id = h.depkodid
               WHERE NOT h.silinmis GROUP BY h.folioid) t ON t.folioid = folio.id
    WHERE NOT folio.silinmis AND NOT rez.silinmis$f$);

-- Nights ("cast"): one row per night of the reservations not cancelled (the day of departure
-- too, with cast_cikis 1, cast_dahil false and no price or currency), price (getfiyatlist,
-- posted nights as posted) in the reservation's currency (doviz_*) and in local currency, the
-- room revenue VAT (onbparam 16, else the VAT of the posting department, onbparam 13) and
-- the accommodation tax rate (kvoran). cast_tipi: 'B' allotment rows (geceleme.bilbordid),
-- 'G' group reservations (rez.tipi 3), 'R' the others. grups_oda / grups_pax: rooms and pax.
CALL pg_temp.gorunum('viewcastlist',
    '{geceleme, rez, rezdetayek, gecelemedetayek, oda, odakonum, fiyatkonum, pansiyon, acenta, ulke, vip, odeme, pazar, doviz, kdv}',
    ARRAY[
        $c$CASE WHEN geceleme.bilbordid IS NOT NULL THEN 'B' WHEN rez.tipi = 3 THEN 'G' ELSE 'R' END AS cast_tipi$c$,
        'geceleme.gun::date < rez.couttarih::date OR rez.cintarih::date = rez.couttarih::date AS cast_dahil',
        'CASE WHEN geceleme.gun::date = rez.couttarih::date AND rez.cintarih::date <> rez.couttarih::date THEN 1 ELSE 0 END AS cast_cikis',
        'geceleme.odasayisi AS grups_oda', 'geceleme.pax AS grups_pax',
        'geceleme.gun::date AS hrk_tarih',
        'fiyat.hrk_tutardv AS hrk_tutardv', 'fiyat.hrk_tutar AS hrk_tutar',
        'round(fiyat.hrk_tutardv * 100 / (100 + coalesce(kdv.oran, 0)), 2) AS hrk_tutardv_matrah',
        $c$CASE WHEN coalesce(rezdetayek.konaklamavergitip, 0) = 0
            THEN coalesce((SELECT kv.oran FROM konaklamavergisi kv WHERE NOT kv.silinmis
                           AND geceleme.gun >= kv.ilktarih AND geceleme.gun <= kv.sontarih LIMIT 1), 0)
            ELSE 0 END::numeric AS kvoran$c$,
        'odakonum.onbreferansid AS odaref_id', 'fiyatkonum.onbreferansid AS fiyatref_id',
        'oda.onbreferansid AS odadanref_id'],
    $f$FROM geceleme
    JOIN rez ON rez.id = geceleme.rezid AND NOT rez.silinmis AND rez.status <> 9
    LEFT JOIN rezdetayek ON rezdetayek.id = rez.id
    LEFT JOIN gecelemedetayek ON gecelemedetayek.id = geceleme.id
    LEFT JOIN oda ON oda.id = geceleme.odaid
    LEFT JOIN odakonum ON odakonum.id = geceleme.odakonumid
    LEFT JOIN fiyatkonum ON fiyatkonum.id = geceleme.fiyatkonumid
    LEFT JOIN pansiyon ON pansiyon.id = geceleme.pansiyonid
    LEFT JOIN acenta ON acenta.id = geceleme.acentaid
    LEFT JOIN ulke ON ulke.id = rezdetayek.ulkeid
    LEFT JOIN vip ON vip.id = rezdetayek.vipid
    LEFT JOIN odeme ON odeme.id = gecelemedetayek.odemeid
    LEFT JOIN pazar ON pazar.id = gecelemedetayek.pazarid
    LEFT JOIN doviz ON doviz.id = coalesce(nullif(rez.dovizid, 0), rezdetayek.dovizid)
        AND (geceleme.gun::date < rez.couttarih::date OR rez.cintarih::date = rez.couttarih::date)
    LEFT JOIN kdv ON kdv.id = coalesce(
        (SELECT deger::integer FROM onbparam WHERE parametre = 16 AND NOT silinmis AND deger ~ '^\d+$' LIMIT 1),
        (SELECT d.kdvid FROM depkod d WHERE d.id = (SELECT deger::integer FROM onbparam WHERE parametre = 13
                                                    AND NOT silinmis AND deger ~ '^\d+$' LIMIT 1)))
    LEFT JOIN LATERAL (SELECT f.hrk_tutardv, f.hrk_tutar FROM getfiyatlist(rez.id, true) f
                       WHERE f.geceleme_id = geceleme.id) fiyat ON true
    WHERE NOT geceleme.silinmis AND geceleme.gun::date <> '1900-01-01'$f$);

-- Rooms ready for sale per day, room type (konumid) and reference: rooms in use that day
-- (oda.baslangictarihi..bitistarihi) less the rooms out of order that day; hayaliharic without
-- the virtual rooms (oda.hayali), haziryatak their beds (kapasite). Days from ten years before
-- to ten years after the working date (the price analysis reads whole years back to 2017). The counts are bigint, so that sum() over them gives the
-- numeric that the hotel status and the occupancy chart read (Field<decimal>).
CREATE VIEW satisahaziroda AS
SELECT gun.tarih, o.odakonumid AS konumid, o.onbreferansid,
       count(*) AS haziroda,
       count(*) FILTER (WHERE NOT coalesce(o.hayali, false)) AS hayaliharic,
       sum(coalesce(o.kapasite, 0))::bigint AS haziryatak
FROM (SELECT d::date AS tarih
      FROM generate_series(calismatarihi() - 3653, calismatarihi() + 3653, interval '1 day') d) gun
JOIN oda o ON NOT o.silinmis
    AND gun.tarih >= coalesce(o.baslangictarihi::date, '-infinity')
    AND gun.tarih <= coalesce(o.bitistarihi::date, 'infinity')
WHERE NOT EXISTS (SELECT 1 FROM outoforder oo JOIN outofordersira os ON os.outoforderid = oo.id
                  WHERE oo.odaid = o.id AND NOT oo.silinmis AND NOT os.silinmis AND os.tarih::date = gun.tarih)
GROUP BY gun.tarih, o.odakonumid, o.onbreferansid;

-- Rooms per room type and day for the online price query: toplamoda ready for sale, toplam sold
-- (nights of the room reservations that are not waiting, cancelled or allotment rows).
CREATE VIEW viewcastlistasasia AS
SELECT h.konumid AS odakonum_id, h.tarih AS geceleme_gun, sum(h.haziroda)::integer AS toplamoda,
       coalesce((SELECT sum(g.odasayisi) FROM geceleme g JOIN rez r ON r.id = g.rezid
                 WHERE g.odakonumid = h.konumid AND g.gun::date = h.tarih AND NOT g.silinmis
                   AND g.bilbordid IS NULL AND NOT r.silinmis AND r.turu = 1 AND r.status NOT IN (2, 9)
                   AND g.gun::date < r.couttarih::date), 0)::integer AS toplam
FROM satisahaziroda h
GROUP BY h.konumid, h.tarih;

-- Allotments per allotment board (bilbord_id = tumbilbord), day and price type: kont_* the rooms
-- put on the board (geceleme rows of its bilbords, single rooms where bilbord.singlekolon),
-- satis_* the rooms sold on it (nights of agencies whose ktumbilbordid is the board; single:
-- pax 1), kalan_* = kont - satis.
CREATE VIEW viewkontlist AS
WITH kont AS (
    SELECT b.tumbilbordid AS bilbord_id, g.gun::date AS tarih, bf.fiyatkonumid AS fiyatkonum_id,
           sum(g.odasayisi) FILTER (WHERE NOT coalesce(b.singlekolon, false)) AS oda,
           sum(g.odasayisi) FILTER (WHERE coalesce(b.singlekolon, false)) AS single
    FROM geceleme g
    JOIN bilbord b ON b.id = g.bilbordid AND NOT b.silinmis
    JOIN bilbordfiyatkonum bf ON bf.bilbordid = b.id AND NOT bf.silinmis
    WHERE NOT g.silinmis
    GROUP BY 1, 2, 3),
satis AS (
    SELECT a.ktumbilbordid AS bilbord_id, g.gun::date AS tarih, g.fiyatkonumid AS fiyatkonum_id,
           sum(g.odasayisi) AS oda, sum(g.odasayisi) FILTER (WHERE g.pax = 1) AS single
    FROM geceleme g
    JOIN rez r ON r.id = g.rezid AND NOT r.silinmis AND r.status <> 9
    JOIN acenta a ON a.id = g.acentaid
    WHERE NOT g.silinmis AND g.bilbordid IS NULL AND a.ktumbilbordid IS NOT NULL
      AND g.gun::date <> '1900-01-01' AND g.gun::date < r.couttarih::date
    GROUP BY 1, 2, 3)
SELECT coalesce(k.bilbord_id, s.bilbord_id) AS bilbord_id, coalesce(k.tarih, s.tarih) AS tarih,
       coalesce(k.fiyatkonum_id, s.fiyatkonum_id) AS fiyatkonum_id,
       coalesce(k.oda, 0)::integer AS kont_oda, coalesce(k.single, 0)::integer AS kont_single,
       coalesce(s.oda, 0)::integer AS satis_oda, coalesce(s.single, 0)::integer AS satis_single,
       (coalesce(k.oda, 0) - coalesce(s.oda, 0))::integer AS kalan_oda,
       (coalesce(k.single, 0) - coalesce(s.single, 0))::integer AS kalan_single
FROM kont k
FULL JOIN satis s ON s.bilbord_id = k.bilbord_id AND s.tarih = k.tarih AND s.fiyatkonum_id = k.fiyatkonum_id;

-- In-house guests for the hotspot login (MIRA): room, name, birth date and identity numbers.
CREATE VIEW viewwsmira AS
SELECT oda.adi AS oda_adi, m.ad AS musteri_ad, m.soyadi AS musteri_soyadi, m.dogumtarihi::date AS dogum_tarihi,
       u.kodu AS uyruk, mk.tcno AS "TcKimlik", mk.kimlikserino AS "Passaport", r.id AS rez_id, m.id AS musteri_id
FROM rez r
JOIN geceleme g ON g.rezid = r.id AND g.gun::date = '1900-01-01' AND NOT g.silinmis
JOIN gecelememusteri gm ON gm.gecelemeid = g.id AND NOT gm.silinmis
JOIN musteri m ON m.id = gm.musteriid
LEFT JOIN musterikonaklamaek mk ON mk.id = m.id
LEFT JOIN uyruk u ON u.id = mk.uyrukid
LEFT JOIN oda ON oda.id = g.odaid
WHERE NOT r.silinmis AND r.status = 7;

-----------------------------------------------------------------------------------------------
-- Operations (CRM)
-----------------------------------------------------------------------------------------------

-- Places by level (bolumyer.bolumyeroda 1 bölüm, 2 yer, 3 oda under ustbolumyerid): each place
-- with the names of its bölüm, yer and oda, and the id of its bölüm.
CREATE VIEW viewbolumyeroda AS
SELECT b.id,
       CASE b.bolumyeroda WHEN 1 THEN b.id WHEN 2 THEN u.id WHEN 3 THEN uu.id END AS bolumid,
       CASE b.bolumyeroda WHEN 1 THEN b.adi WHEN 2 THEN u.adi WHEN 3 THEN uu.adi END AS bolumadi,
       CASE b.bolumyeroda WHEN 2 THEN b.adi WHEN 3 THEN u.adi END AS yeradi,
       CASE b.bolumyeroda WHEN 3 THEN b.adi END AS odaadi
FROM bolumyer b
LEFT JOIN bolumyer u ON u.id = b.ustbolumyerid
LEFT JOIN bolumyer uu ON uu.id = u.ustbolumyerid;

-- Work types by level (istipitum.istipi 1 üst = department's work type, 2 orta, 3 alt = detail
-- under ustistipitumid): each with the names of its three levels.
CREATE VIEW viewistipi AS
SELECT i.id,
       CASE i.istipi WHEN 1 THEN i.id WHEN 2 THEN u.id WHEN 3 THEN uu.id END AS depid,
       CASE i.istipi WHEN 1 THEN i.adi WHEN 2 THEN u.adi WHEN 3 THEN uu.adi END AS depadi,
       CASE i.istipi WHEN 2 THEN i.adi WHEN 3 THEN u.adi END AS istipiadi,
       CASE i.istipi WHEN 3 THEN i.adi END AS istipidetayadi
FROM istipitum i
LEFT JOIN istipitum u ON u.id = i.ustistipitumid
LEFT JOIN istipitum uu ON uu.id = u.ustistipitumid;

-----------------------------------------------------------------------------------------------
-- Prices: guests by age
-----------------------------------------------------------------------------------------------

-- Splits guests into paying adults, children, free children and babies by an age code, as
-- Rez does when it prices a stay: ages oldest first (no age: 99); the first guest is an adult;
-- with n adults so far the limits of person type 1 (n = 1), 2 (n = 2) or 3 (n = 3..8) apply
-- (yaskodsira.yaskisitipi, yaskisisiniri 1 adult, 2 child, 3 free child, 4 baby, 5 baby limit):
-- at or above the adult limit an adult, else by the number of non-adults so far (0: child
-- limit, 1: free child limit, 2-5: baby limit) a child at or above that limit, a free child at
-- or above the baby limit, else a baby. An exception row of the age code (yaskodsiraistisna,
-- istisnami) whose guest rule matches the ages gives the counts instead. Ages come from yaslar,
-- or when that is empty from the guests of reservation rezid (age at check-in).
CREATE FUNCTION getrezyas(rezid integer, yaskodid integer, yaslar numeric[])
RETURNS TABLE (yas_pax integer, yas_chi integer, yas_fre integer, yas_beb integer)
LANGUAGE plpgsql STABLE AS $$
DECLARE
    sirali numeric[]; yas numeric; tip integer; sinir integer; alt numeric; bebek numeric;
    pax integer := 0; chi integer := 0; fre integer := 0; beb integer := 0;
    kod integer := yaskodid; istisna record; enson integer; atla integer; esit integer;
BEGIN
    IF coalesce(array_length(yaslar, 1), 0) = 0 AND rezid IS NOT NULL THEN
        SELECT array_agg(coalesce(date_part('year', age(r.cintarih::date, m.dogumtarihi::date))::numeric, 99))
        INTO yaslar
        FROM rez r
        JOIN geceleme g ON g.rezid = r.id AND g.gun::date = '1900-01-01' AND NOT g.silinmis
        JOIN gecelememusteri gm ON gm.gecelemeid = g.id AND NOT gm.silinmis AND gm.columnorder < 100
        JOIN musteri m ON m.id = gm.musteriid AND NOT m.silinmis
        WHERE r.id = getrezyas.rezid;
    END IF;
    sirali := ARRAY(SELECT coalesce(y, 99) FROM unnest(yaslar) y ORDER BY 1 DESC);
    IF coalesce(array_length(sirali, 1), 0) = 0 THEN
        RETURN QUERY SELECT 0, 0, 0, 0; RETURN;
    END IF;
    IF NOT EXISTS (SELECT 1 FROM yaskod WHERE id = kod AND NOT silinmis) THEN kod := NULL; END IF;

    -- exception rules: guest number kisino / rule istisnano with the age range of that guest
    IF kod IS NOT NULL THEN
        enson := (SELECT max(i.kisino) FROM yaskodsiraistisna i WHERE i.yaskodid = kod AND NOT i.silinmis AND NOT i.istisnami);
        FOR istisna IN SELECT i.istisnano, i.altyassiniri, i.ustyassiniri FROM yaskodsiraistisna i
                       WHERE i.yaskodid = kod AND NOT i.silinmis AND NOT i.istisnami
                       ORDER BY i.kisino, i.istisnano LOOP
            CONTINUE WHEN istisna.istisnano = atla OR istisna.istisnano > array_length(sirali, 1);
            yas := sirali[istisna.istisnano];
            IF yas >= istisna.altyassiniri AND yas <= istisna.ustyassiniri THEN
                esit := array_position(sirali, yas);
                IF esit = enson THEN
                    RETURN QUERY SELECT i.pax::integer, i.child::integer, i.free::integer, i.bebek::integer
                                 FROM yaskodsiraistisna i
                                 WHERE i.yaskodid = kod AND NOT i.silinmis AND i.istisnami AND i.istisnano = istisna.istisnano
                                 LIMIT 1;
                    IF FOUND THEN RETURN; END IF;
                    RETURN QUERY SELECT 0, 0, 0, 0; RETURN;
                END IF;
            ELSE
                atla := istisna.istisnano;
            END IF;
        END LOOP;
    END IF;

    FOREACH yas IN ARRAY sirali LOOP
        IF kod IS NULL OR pax = 0 THEN pax := pax + 1; CONTINUE; END IF;
        tip := CASE WHEN pax = 1 THEN 1 WHEN pax = 2 THEN 2 WHEN pax <= 8 THEN 3 END;
        CONTINUE WHEN tip IS NULL;
        alt := (SELECT s.yassiniri FROM yaskodsira s WHERE s.yaskodid = kod AND NOT s.silinmis
                AND s.yaskisitipi = tip AND s.yaskisisiniri = 1 LIMIT 1);
        CONTINUE WHEN alt IS NULL;
        IF yas >= alt THEN pax := pax + 1; CONTINUE; END IF;
        sinir := CASE chi + fre + beb WHEN 0 THEN 2 WHEN 1 THEN 3 WHEN 2 THEN 4 WHEN 3 THEN 4 WHEN 4 THEN 4 WHEN 5 THEN 4 END;
        CONTINUE WHEN sinir IS NULL;
        alt := (SELECT s.yassiniri FROM yaskodsira s WHERE s.yaskodid = kod AND NOT s.silinmis
                AND s.yaskisitipi = tip AND s.yaskisisiniri = sinir LIMIT 1);
        CONTINUE WHEN alt IS NULL;
        bebek := (SELECT s.yassiniri FROM yaskodsira s WHERE s.yaskodid = kod AND NOT s.silinmis
                  AND s.yaskisitipi = tip AND s.yaskisisiniri = 5 LIMIT 1);
        IF yas >= alt THEN chi := chi + 1;
        ELSIF yas >= bebek THEN fre := fre + 1;
        ELSE beb := beb + 1;
        END IF;
    END LOOP;
    RETURN QUERY SELECT pax, chi, fre, beb;
END $$;

-----------------------------------------------------------------------------------------------
-- E-invoice product matching
-----------------------------------------------------------------------------------------------

-- Matching rules (efaturatag) of a supplier account, record type and field whose words are all
-- found, by trigram word similarity at least tolerans, in the invoice line's text (metin); at
-- least enaz of the five tags must be filled. Rules without a product unit or account are left
-- out, as in the exact match.
CREATE FUNCTION fuzzysearchefattag(metin text, kurumsalhesapid integer, eslestirmekayittipi integer,
                                   eslestirmealani integer, enaz integer, tolerans real)
RETURNS TABLE (id integer, benzer real)
LANGUAGE sql STABLE AS $$
    SELECT t.id, least(coalesce(word_similarity(nullif(trim(t.tag1), ''), metin), 1),
                       coalesce(word_similarity(nullif(trim(t.tag2), ''), metin), 1),
                       coalesce(word_similarity(nullif(trim(t.tag3), ''), metin), 1),
                       coalesce(word_similarity(nullif(trim(t.tag4), ''), metin), 1),
                       coalesce(word_similarity(nullif(trim(t.tag5), ''), metin), 1))
    FROM efaturatag t
    WHERE NOT t.silinmis AND t.kurumsalhesapid = fuzzysearchefattag.kurumsalhesapid
      AND t.eslestirmekayittipi = fuzzysearchefattag.eslestirmekayittipi
      AND t.eslestirmealani = fuzzysearchefattag.eslestirmealani
      AND (t.urunbirimid IS NOT NULL OR t.hesapid IS NOT NULL)
      AND (SELECT count(*) FROM unnest(ARRAY[t.tag1, t.tag2, t.tag3, t.tag4, t.tag5]) g WHERE trim(g) <> '') >= enaz
      AND NOT EXISTS (SELECT 1 FROM unnest(ARRAY[t.tag1, t.tag2, t.tag3, t.tag4, t.tag5]) g
                      WHERE trim(g) <> '' AND word_similarity(lower(trim(g)), lower(metin)) < tolerans)
    ORDER BY 2 DESC, t.id
$$;

-----------------------------------------------------------------------------------------------
-- Prices: rates and nightly price rows
-----------------------------------------------------------------------------------------------

-- A date bound of a condition: bos ('-infinity' / 'infinity') when it is empty (null or a date
-- before 1901).
CREATE FUNCTION sinir(tarih timestamp, bos date) RETURNS date LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN tarih IS NULL OR tarih < '1901-01-01' THEN bos ELSE tarih::date END
$$;

-- Whether the conditions (sart) hold for a night: sale, stay, check-in and check-out dates within
-- their bounds, nights within min/max, the weekday allowed (when gunayrimvar) and the price type
-- among the sart's price types (when it has any). No sart: true. An empty bound is no bound.
CREATE FUNCTION sartuygun(sartid integer, tarih date, satistarih date, cintarih date, couttarih date,
                          gece integer, fiyatkonumid integer) RETURNS boolean LANGUAGE sql STABLE AS $$
    SELECT coalesce((
        SELECT (satistarih IS NULL OR satistarih BETWEEN sinir(s.satisbaslangic, '-infinity') AND sinir(s.satisbitis, 'infinity'))
           AND tarih BETWEEN sinir(s.konaklamabaslangic, '-infinity') AND sinir(s.konaklamabitis, 'infinity')
           AND (cintarih IS NULL OR cintarih BETWEEN sinir(s.cinbaslangic, '-infinity') AND sinir(s.cinbitis, 'infinity'))
           AND (couttarih IS NULL OR couttarih BETWEEN sinir(s.coutbaslangic, '-infinity') AND sinir(s.coutbitis, 'infinity'))
           AND gece >= coalesce(nullif(trim(s.minkonaklamagecesi::text), '')::integer, 0)
           AND (coalesce(nullif(trim(s.maxkonaklamagecesi::text), '')::integer, 0) = 0
                OR gece <= nullif(trim(s.maxkonaklamagecesi::text), '')::integer)
           AND (NOT coalesce(s.gunayrimvar, false) OR coalesce((ARRAY[s.pazartesi, s.sali, s.carsamba, s.persembe,
                s.cuma, s.cumartesi, s.pazar])[extract(isodow FROM tarih)::integer], false))
           AND (fiyatkonumid IS NULL OR NOT EXISTS (SELECT 1 FROM sartfiyatkonum f WHERE f.sartid = s.id AND NOT f.silinmis)
                OR EXISTS (SELECT 1 FROM sartfiyatkonum f WHERE f.sartid = s.id AND NOT f.silinmis
                           AND f.fiyatkonumid = sartuygun.fiyatkonumid))
        FROM sart s WHERE s.id = sartuygun.sartid AND NOT s.silinmis), true)
$$;

-- The rate of an agency for a night (tarih) of a stay of gece nights sold on satistarih with
-- check-in cintarih, for pax/chi in price type fiyatkonumid and board pansiyonid (0: any): the
-- agency's rates (rateacenta) whose board and conditions fit, those with a period holding the
-- night and a raw price for the price type first, the latest agreement first. Always one row
-- (all null when there is no rate). r_konumhamfiyatid is the raw price of the period for the
-- price type, the one of the same pax and child category first; r_formulid the rate's formula,
-- else the agency's. odakonumid is not used.
CREATE FUNCTION fiyatratebul(tarih date, gece integer, satistarih date, cintarih date, acentaid integer,
                             pax integer, chi integer, fiyatkonumid integer, odakonumid integer, pansiyonid integer)
RETURNS TABLE (r_rateid integer, r_rateacentaid integer, r_rateyaskodid integer, r_rateacentayaskodid integer,
               r_yaskodid integer, r_rateperiyotid integer, r_konumhamfiyatid integer, r_formulid integer,
               r_dovizid integer)
LANGUAGE sql STABLE AS $$
    SELECT x.rateid, x.rateacentaid, x.rateyaskodid, x.rateacentayaskodid,
           coalesce(x.rateacentayaskodid, x.rateyaskodid), x.rateperiyotid, x.konumhamfiyatid, x.formulid, x.dovizid
    FROM (SELECT 1) bir
    LEFT JOIN LATERAL (
        SELECT r.id AS rateid, ra.id AS rateacentaid, r.yaskodid AS rateyaskodid, ra.yaskodid AS rateacentayaskodid,
               rp.id AS rateperiyotid, k.id AS konumhamfiyatid, coalesce(r.formulid, a.formulid) AS formulid,
               r.dovizid
        FROM rateacenta ra
        JOIN rate r ON r.id = ra.rateid AND NOT r.silinmis
        LEFT JOIN acenta a ON a.id = ra.acentaid
        LEFT JOIN sart s ON s.id = r.sartid
        LEFT JOIN LATERAL (SELECT rp.id FROM rateperiyot rp JOIN periyot p ON p.id = rp.periyotid AND NOT p.silinmis
                           WHERE rp.rateid = r.id AND NOT rp.silinmis
                             AND fiyatratebul.tarih BETWEEN p.baslangic::date AND p.bitis::date
                           ORDER BY p.baslangic DESC, rp.id DESC LIMIT 1) rp ON true
        LEFT JOIN LATERAL (SELECT k.id FROM rateperiyotkonumhamfiyat rk
                           JOIN konumhamfiyat k ON k.id = rk.konumhamfiyatid AND NOT k.silinmis
                           LEFT JOIN kategori kt ON kt.id = k.kategoriid AND NOT kt.silinmis
                           WHERE rk.rateperiyotid = rp.id AND NOT rk.silinmis
                             AND k.fiyatkonumid = fiyatratebul.fiyatkonumid
                           ORDER BY (kt.pax = fiyatratebul.pax AND kt.child = fiyatratebul.chi) DESC NULLS LAST,
                                    (kt.id IS NULL) DESC, k.id
                           LIMIT 1) k ON true
        WHERE ra.acentaid = fiyatratebul.acentaid AND NOT ra.silinmis
          AND (coalesce(fiyatratebul.pansiyonid, 0) = 0 OR r.pansiyonid IS NULL OR r.pansiyonid = fiyatratebul.pansiyonid)
          AND sartuygun(r.sartid, fiyatratebul.tarih, fiyatratebul.satistarih, fiyatratebul.cintarih, NULL,
                        fiyatratebul.gece, fiyatratebul.fiyatkonumid)
        ORDER BY (rp.id IS NOT NULL) DESC, (k.id IS NOT NULL) DESC, s.anlasmatarihi DESC NULLS LAST, r.id DESC
        LIMIT 1) x ON true
$$;

-- Nightly price rows of reservations for the JSON that Rez builds ([{CinTarih, CoutTarih,
-- SatisTarih, UlkeId, Geceler: [{Tarih, AcentaId, PansiyonId, FiyatKonumId, Pax, Child, PazarId,
-- GecePaket: [{PaketId, Oran, Ilave, PaketIndirimTipiId}], Yaslar: [{Yas}], PaketListesi:
-- [{PaketId, Onay}]}]}]; the night dated 1900-01-01 carries the stay's own packages and the
-- guests' ages). For each other night: the raw price of its rate (r_konumhamfiyatid, on the
-- formula's step 0), then in the formula's order (formulsira.sira) one row per step whose
-- discount type has a package that holds for the night: the rate's and the agency rate's
-- packages, the stay's packages, and the night's own packages when approved (Onay; one not
-- approved is left out); a package takes Oran % of the running total (or its Tutar), added when
-- Ilave, else taken off. A night without a rate has no row; a stay none of whose nights has one
-- gets one row on its check-in day, with no rate, no step (0) and amount 0.
CREATE FUNCTION fiyathesapla(istek json)
RETURNS TABLE (r_tarih date, r_rateid integer, r_konumhamfiyatid integer, r_formulsiraid integer,
               r_paketid integer, r_tutar numeric)
LANGUAGE plpgsql STABLE AS $$
DECLARE
    rz json; g json; ev json; cin date; cout date; satis date; gun date; gece integer;
    rb record; fs record; pk record; taban numeric; toplam numeric; tutar numeric; yaslar numeric[]; fiyatli boolean;
BEGIN
    FOR rz IN SELECT * FROM json_array_elements(istek) LOOP
        fiyatli := false;
        cin := (rz->>'CinTarih')::date; cout := (rz->>'CoutTarih')::date; satis := (rz->>'SatisTarih')::date;
        gece := greatest(cout - cin, 1);
        ev := (SELECT e FROM json_array_elements(rz->'Geceler') e WHERE (e->>'Tarih')::date = '1900-01-01' LIMIT 1);
        yaslar := ARRAY(SELECT (y->>'Yas')::numeric FROM json_array_elements(coalesce(ev->'Yaslar', '[]')) y);
        FOR g IN SELECT e FROM json_array_elements(rz->'Geceler') e
                 WHERE (e->>'Tarih')::date <> '1900-01-01' ORDER BY (e->>'Tarih')::date LOOP
            gun := (g->>'Tarih')::date;
            SELECT * INTO rb FROM fiyatratebul(gun, gece, satis, cin, (g->>'AcentaId')::integer, (g->>'Pax')::integer,
                                               coalesce((g->>'Child')::integer, 0), (g->>'FiyatKonumId')::integer, 0,
                                               (g->>'PansiyonId')::integer);
            CONTINUE WHEN rb.r_rateid IS NULL;
            fiyatli := true;
            taban := (SELECT CASE WHEN coalesce(k.tutar, 0) <> 0 THEN k.tutar
                                  ELSE coalesce(k.pptutar, 0) * coalesce((g->>'Pax')::integer, 1) END
                      FROM konumhamfiyat k WHERE k.id = rb.r_konumhamfiyatid)::numeric;
            toplam := round(coalesce(taban, 0), 2);
            r_tarih := gun; r_rateid := rb.r_rateid; r_konumhamfiyatid := rb.r_konumhamfiyatid; r_paketid := NULL;
            r_formulsiraid := coalesce((SELECT f.id FROM formulsira f WHERE f.formulid = rb.r_formulid AND f.sira = 0
                                        AND NOT f.silinmis ORDER BY f.id LIMIT 1), 0);
            r_tutar := toplam;
            RETURN NEXT;
            FOR fs IN SELECT f.id, f.paketindirimtipiid FROM formulsira f
                      WHERE f.formulid = rb.r_formulid AND f.sira > 0 AND NOT f.silinmis ORDER BY f.sira, f.id LOOP
                SELECT * INTO pk FROM (
                    SELECT 1 AS oncelik, p.id, p.oran::numeric AS oran, p.tutar::numeric AS tutar, coalesce(p.ilave, false) AS ilave,
                           p.sartid, p.minyas, p.maxyas
                    FROM paket p
                    WHERE NOT p.silinmis AND p.paketindirimtipiid = fs.paketindirimtipiid
                      AND (p.id IN (SELECT rpk.paketid FROM ratepaket rpk WHERE rpk.rateid = rb.r_rateid AND NOT rpk.silinmis)
                           OR p.id IN (SELECT rap.paketid FROM rateacentapaket rap
                                       WHERE rap.rateacentaid = rb.r_rateacentaid AND NOT rap.silinmis)
                           OR p.id IN (SELECT (x->>'PaketId')::integer FROM json_array_elements(coalesce(g->'PaketListesi', '[]')) x
                                       WHERE coalesce((x->>'Onay')::boolean, true)))
                      AND p.id NOT IN (SELECT (x->>'PaketId')::integer FROM json_array_elements(coalesce(g->'PaketListesi', '[]')) x
                                       WHERE NOT coalesce((x->>'Onay')::boolean, true))
                    UNION ALL
                    SELECT 0, nullif((x->>'PaketId')::integer, 0), (x->>'Oran')::numeric, NULL, coalesce((x->>'Ilave')::boolean, false),
                           NULL, NULL, NULL
                    FROM json_array_elements(coalesce(ev->'GecePaket', '[]') ) x
                    WHERE (x->>'PaketIndirimTipiId')::integer = fs.paketindirimtipiid) a
                WHERE sartuygun(a.sartid, gun, satis, cin, cout, gece, (g->>'FiyatKonumId')::integer)
                  AND (a.minyas IS NULL AND a.maxyas IS NULL
                       OR EXISTS (SELECT 1 FROM unnest(yaslar) y WHERE y BETWEEN coalesce(a.minyas, 0) AND coalesce(a.maxyas, 999)))
                ORDER BY a.oncelik, a.id
                LIMIT 1;
                CONTINUE WHEN NOT FOUND;
                tutar := CASE WHEN coalesce(pk.oran, 0) <> 0 THEN round(toplam * pk.oran / 100, 2) ELSE coalesce(pk.tutar, 0) END
                         * CASE WHEN pk.ilave THEN 1 ELSE -1 END;
                CONTINUE WHEN tutar = 0;
                r_konumhamfiyatid := NULL; r_formulsiraid := fs.id; r_paketid := pk.id; r_tutar := tutar;
                RETURN NEXT;
                toplam := toplam + tutar;
            END LOOP;
        END LOOP;
        IF NOT fiyatli THEN
            r_tarih := cin; r_rateid := NULL; r_konumhamfiyatid := NULL; r_formulsiraid := 0; r_paketid := NULL; r_tutar := 0;
            RETURN NEXT;
        END IF;
    END LOOP;
END $$;

-----------------------------------------------------------------------------------------------
-- Stock cost
-----------------------------------------------------------------------------------------------

-- Stock movements of the products urunler in the departments departmanlar from devirtarihi on,
-- each seen from its department (the giving one, verendepartmanid, and the receiving one,
-- alandepartmanid), with the cost scheme row (stokmaliyetsema) of its voucher type for that
-- side: operant 2 (out) for the giving department, 1 (in) for the receiving one; carpan -1 for
-- out, and the prep_ columns signed by it, as CostService builds them in memory.
CREATE FUNCTION getmaliyethesapliste(urunler integer[], departmanlar integer[], devirtarihi date)
RETURNS TABLE (departmanana_id integer, departmanana_adi text, fistip_id integer, fistip_kodu text,
               prep_stokhrkdetay_iskontolumatrah numeric, prep_stokhrkdetay_prepmiktar numeric,
               stokhrkana_belgetipi integer, stokhrkana_fistarih timestamp, stokhrkana_id integer,
               stokhrkdetay_alandepartmanadi text, stokhrkdetay_alandepartmanambdep integer,
               stokhrkdetay_alandepartmanid integer, stokhrkdetay_birimfiyat numeric, stokhrkdetay_id integer,
               stokhrkdetay_iskontolumatrah numeric, stokhrkdetay_kdvdahiltutar numeric, stokhrkdetay_kdvtutar numeric,
               stokhrkdetay_matrah numeric, stokhrkdetay_miktar numeric, stokhrkdetay_toplamiskontotutari numeric,
               stokhrkdetay_verendepartmanadi text, stokhrkdetay_verendepartmanambdep integer,
               stokhrkdetay_verendepartmanid integer, stokmaliyetsema_id integer, stokmaliyetsema_order text,
               stokmaliyetsema_operant integer, stokmaliyetsema_sematip text, stokmaliyet_carpan integer,
               stokmaliyetsema_ordernumber integer, hesap_id integer, stokhrkana_evrakno text,
               stokhrkana_evraktarih timestamp, stokhrkana_no integer, urun_adi text, urun_id integer)
LANGUAGE sql STABLE AS $$
    SELECT dep.id, dep.adi, ft.id, ft.kodu,
           (d.iskontolumatrah * (CASE WHEN s.operant = 2 THEN -1 ELSE 1 END))::numeric,
           (d.miktar * (CASE WHEN s.operant = 2 THEN -1 ELSE 1 END))::numeric,
           a.belgetipi::integer, a.fistarih::timestamp, a.id,
           alan.adi, alan.departmanmiambarmi::integer, d.alandepartmanid, d.birimfiyat::numeric, d.id,
           d.iskontolumatrah::numeric, d.kdvdahiltutar::numeric, d.kdvtutar::numeric, d.matrah::numeric,
           d.miktar::numeric, d.toplamiskontotutari::numeric,
           veren.adi, veren.departmanmiambarmi::integer, d.verendepartmanid,
           s.id, s."order"::text, s.operant::integer, s.sematip::text, CASE WHEN s.operant = 2 THEN -1 ELSE 1 END,
           0, a.hesapid, a.evrakno, a.evraktarih::timestamp, a.no, u.adi, u.id
    FROM stokhrkdetay d
    JOIN stokhrkana a ON a.id = d.stokhrkanaid AND NOT a.silinmis
    JOIN fistip ft ON ft.id = a.fistipid
    JOIN urun u ON u.id = d.urunid
    JOIN LATERAL (VALUES (d.verendepartmanid, 2), (d.alandepartmanid, 1)) taraf(depid, operant) ON taraf.depid IS NOT NULL
    JOIN departmanana dep ON dep.id = taraf.depid
    JOIN stokmaliyetsema s ON s.fistipid = a.fistipid AND s.operant = taraf.operant AND NOT s.silinmis
    LEFT JOIN departmanana alan ON alan.id = d.alandepartmanid
    LEFT JOIN departmanana veren ON veren.id = d.verendepartmanid
    WHERE NOT d.silinmis AND d.urunid = ANY (urunler) AND taraf.depid = ANY (departmanlar)
      AND a.fistarih::date >= devirtarihi
    ORDER BY a.fistarih, a.id, d.id
$$;
