-- Velrevex: the past stays the price analysis (FrmFiyatAnaliz, Ön Büro > Fiyat) charts. Ids 75000-75099.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).
-- The screen reads the nights of the years it names (2023 back to 2017) and charts this year's, 2023,
-- and the year compared ("Gecen Sene", 2022) as it opens: a stay in each, checked out, three nights in
-- room 101 for two adults at a fixed 1000 a night (Sabit: its save gives each night that price, one
-- hesayr row a night), over 24_onburo_veri.sql's master data.
-- The room revenue's VAT (onbparam 16, ODA_GELIRI_KDV_ID), which the nights (viewcastlist) carry: 32_pos_satis.sql's
-- 10 %, whose code is its rate, as the screen's SQL reads it (kdv_kodu::decimal).
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 75000, 'parametre', 16, 'kodu', 'ODA_GELIRI_KDV_ID', 'deger', '32000', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musteri', jsonb_build_object(
    'id', 75000, 'ad', 'Analiz', 'soyadi', 'Misafir', 'adsoyad', 'Analiz Misafir', 'profiltipi', 1, 'silinmis', false, 'guncellemetarihi', now()));
DO $$ BEGIN
    FOR r IN 0..1 LOOP
        CALL pg_temp.ekle('rez', jsonb_build_object(
            'id', 75000 + r, 'no', 75000 + r, 'adi', 'Analiz Misafir', 'satistarih', make_date(2023 - r, 11, 1),
            'cintarih', make_date(2023 - r, 12, 20), 'couttarih', make_date(2023 - r, 12, 23),
            'status', 8, 'tipi', 1, 'turu', 1, 'voucher', 'SEED' || (75000 + r), 'dovizid', 3000, 'sabitfiyat', true, 'gunluktutar', 1000,
            'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
        -- The exchange rates of its check-in day (kur, as end of day writes them: a currency's value in lira, the
        -- lira at 1), by which the screen's SQL converts a night's price into the chosen currency (the Euro):
        -- 1000 lira a night is 31.25 Euro in 2023 (32 lira) and 50 Euro in 2022 (20 lira).
        CALL pg_temp.ekle('kur', jsonb_build_object(
            'id', 75000 + r * 2, 'tarih', make_date(2023 - r, 12, 20), 'dovizid', 3000, 'kurtutar', 1, 'sirketid', 1,
            'silinmis', false, 'guncellemetarihi', now()));
        CALL pg_temp.ekle('kur', jsonb_build_object(
            'id', 75001 + r * 2, 'tarih', make_date(2023 - r, 12, 20), 'dovizid', 32000, 'kurtutar', 32 - r * 12, 'sirketid', 1,
            'silinmis', false, 'guncellemetarihi', now()));
        CALL pg_temp.ekle('rezdetayek', jsonb_build_object(
            'id', 75000 + r, 'islenmetarih', make_date(2023 - r, 11, 1), 'opsiyontarih', make_date(2023 - r, 11, 1), 'sabitfiyat', true,
            'silinmis', false, 'guncellemetarihi', now()));
        -- The default night (dated 1900-01-01), then the three nights, each with its guest and price.
        FOR n IN 0..3 LOOP
            CALL pg_temp.ekle('geceleme', jsonb_build_object(
                'id', 75000 + r * 10 + n, 'rezid', 75000 + r,
                'gun', CASE n WHEN 0 THEN '1900-01-01'::date ELSE make_date(2023 - r, 12, 19 + n) END,
                'odaid', 3000, 'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000,
                'pax', 2, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
            CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object(
                'id', 75000 + r * 10 + n, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
            CALL pg_temp.ekle('gecelememusteri', jsonb_build_object(
                'id', 75000 + r * 10 + n, 'columnorder', 1, 'gecelemeid', 75000 + r * 10 + n, 'musteriid', 75000, 'sirketid', 1,
                'silinmis', false, 'guncellemetarihi', now()));
            IF n > 0 THEN
                CALL pg_temp.ekle('hesayr', jsonb_build_object(
                    'id', 75000 + r * 10 + n, 'gecelemeid', 75000 + r * 10 + n, 'tutar', 1000, 'onay', true, 'sirketid', 1,
                    'silinmis', false, 'guncellemetarihi', now()));
            END IF;
        END LOOP;
    END LOOP;
END $$;
