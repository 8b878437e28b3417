-- Velrevex: what a reservation's KVKK, HES and print actions read (its card's İşlemler "KVKK", "HES Sorgula" and "Yazdır").
-- Ids 8000-8099. pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- The KVKK question a stay's guests answer (a question of FrmKvkkSoruTanim).
CALL pg_temp.ekle('kvkksoru', jsonb_build_object(
    'id', 8000, 'kodu', 'KVKK1', 'adi', 'Açık Rıza', 'soru', 'Kişisel verilerimin işlenmesine açık rıza veriyorum', 'onemsiz', false, 'aktif', true,
    'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The HES code of 28's in-house guest (musteri 3401, whose identity db/36 gives), a code the HES
-- service's stand-in knows (stubs/HesServisi/kayitlar.json).
UPDATE musterikonaklamaek SET heskodu = 'R9S8-T7U6-V5' WHERE id = 3401;

-- The reservation's report group (Vaytpeycmng finds it by its model, "rez"; without one it asks the user
-- for a new group's name) and its design.
CALL pg_temp.ekle('whitepage', jsonb_build_object('id', 8000, 'modeller', 'rez', 'kodu', 'Rezervasyon', 'adi', 'Rezervasyon',
    'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('whitepagedizayn', jsonb_build_object('id', 8000, 'whitepageid', 8000, 'adi', 'Rezervasyon',
    'reportxml', '<XtraReportsLayout Name="Rezervasyon" />', 'silinmis', false, 'guncellemetarihi', now()));
