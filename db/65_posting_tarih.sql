-- Velrevex: the posting department of a working date and the settings the screens that read it
-- need (ids 6500-6549). pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- POSTING_DEP_ID (onbparam 13): the room revenue department (28_onburo_rez.sql's ODA) for a date no
-- postingtarih row covers: GetParam.GetPostingDep falls back to it once end of day has moved the
-- working date past 28's row (the invoice list reads it when it opens).
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 6500, 'parametre', 13, 'kodu', 'POSTING_DEP_ID', 'deger', '3400', 'silinmis', false, 'guncellemetarihi', now()));

-- FrmFiyatHesaplaYeni (price check of the posted nights): the posting period that begins on
-- 2023-07-10, which its SQL names, on the same department; the credit-card payment department
-- (531 KrediKartiDepKodu), whose postings it leaves out of the comparison, and the reservation
-- system's room department (532), which it compares with the contract.
CALL pg_temp.ekle('depkod', jsonb_build_object(
    'id', 6500, 'kodu', 'KK', 'adi', 'Kredi Kartı', 'ba', 2, 'dovizid', 3000, 'kdvid', 41000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('postingtarih', jsonb_build_object(
    'id', 6500, 'tarih', '2023-07-10', 'depkodid', 3400, 'ilktarih', '2023-07-10', 'sontarih', '2023-07-10', 'silindimi', false,
    'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 6501, 'parametre', 531, 'kodu', 'KrediKartiDepKodu', 'deger', '6500', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 6502, 'parametre', 532, 'kodu', 'RezervasyonSistemiOdaKonaklamaDepKodu', 'deger', '3400', 'silinmis', false, 'guncellemetarihi', now()));

-- A stay FrmFiyatHesaplaYeni lists: it left today (status 8 Cout) after two nights in room 103 at
-- 33_webapi.sql's agency WEB, whose rate prices its price type (Web Double) at 1000 a night (the nights are of
-- the room's type, Double, as the program gives a room's nights, so the rooms for sale count them); the first night was priced
-- and posted at 1000, the second at 900 (each night's posting a debit from the reservation, Hrk.PostingYap's),
-- so its posted nights fall 100 short of the contract. Its guest is on its default night; its folio was
-- paid in cash (31_onburo_yasam.sql's department). Its check-in rate (cinkuru) is the lira's, 1: the
-- screen's "Güncelle" writes a night's amount in lira at it.
CALL pg_temp.ekle('rez', jsonb_build_object(
    'id', 6510, 'no', 6510, 'adi', 'Fiyat Kontrol', 'satistarih', current_date - 2, 'cintarih', current_date - 2, 'couttarih', current_date,
    'status', 8, 'tipi', 1, 'turu', 1, 'voucher', 'SEED6510', 'dovizid', 3000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rezdetayek', jsonb_build_object(
    'id', 6510, 'islenmetarih', current_date - 2, 'opsiyontarih', current_date - 2, 'cinkuru', 1, 'silinmis', false, 'guncellemetarihi', now()));
DO $$ BEGIN
    FOR g IN 6510..6512 LOOP
        CALL pg_temp.ekle('geceleme', jsonb_build_object(
            'id', g, 'rezid', 6510, 'gun', CASE g WHEN 6510 THEN '1900-01-01'::date ELSE current_date + (g - 6513) END,
            'odaid', 31001, 'acentaid', 33000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 33000, 'pax', 2, 'odasayisi', 1, 'sirketid', 1,
            'silinmis', false, 'guncellemetarihi', now()));
        CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', g, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
        IF g > 6510 THEN
            CALL pg_temp.ekle('hesayr', jsonb_build_object(
                'id', g, 'gecelemeid', g, 'onay', true, 'tutar', CASE g WHEN 6511 THEN 1000 ELSE 900 END, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
        END IF;
    END LOOP;
END $$;
CALL pg_temp.ekle('musteri', jsonb_build_object(
    'id', 6510, 'ad', 'Fiyat', 'soyadi', 'Kontrol', 'adsoyad', 'Fiyat Kontrol', 'profiltipi', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelememusteri', jsonb_build_object(
    'id', 6510, 'columnorder', 1, 'gecelemeid', 6510, 'musteriid', 6510, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('folio', jsonb_build_object(
    'id', 6510, 'rezid', 6510, 'tipi', 1, 'durumu', 1, 'no', '6510-1', 'foliobakiyetutarram', 0, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
DO $$ BEGIN
    FOR h IN 6510..6512 LOOP
        CALL pg_temp.ekle('hrk', jsonb_build_object(
            'id', h, 'no', h - 6509, 'folioid', 6510, 'kaynakfolioid', 6510, 'depkodid', CASE h WHEN 6512 THEN 31000 ELSE 3400 END,
            'dovizid', 3000, 'kdvid', CASE h WHEN 6512 THEN 41000 ELSE 32000 END, 'islemtipi', CASE h WHEN 6512 THEN 2 ELSE 1 END,
            'islemkaynaktipi', CASE h WHEN 6512 THEN NULL ELSE 7 END,
            'tutar', CASE h WHEN 6510 THEN 1000 WHEN 6511 THEN 900 ELSE 1900 END, 'tutardv', CASE h WHEN 6510 THEN 1000 WHEN 6511 THEN 900 ELSE 1900 END,
            'tarih', current_date + (h - 6512), 'aciklama', CASE h WHEN 6512 THEN 'Nakit' ELSE 'Oda' END,
            'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
    END LOOP;
END $$;
