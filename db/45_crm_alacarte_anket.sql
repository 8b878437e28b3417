-- Velrevex: what the a la carte booking (FrmManuelAlacartGiris) and survey (FrmAnket) editors need
-- on the CRM page (db/21); ids 4500-4599. Loaded after 21_anamenu_libs.sql and 27_libs_veri.sql.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- The bookings' and the surveys' lists (CRM İşlemleri): their add button and rows open the editors
-- the models name (FrmCrmHrk's Ala Carte and Anket tabs open their rows the same way).
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 4500, 'adi', 'FrmManuelAlacartGiris', 'tip', 4, 'modul', 1, 'ustmenuid', 2013, 'sirano', 5, 'form', 'BaseListeForm', 'parametre', 'Rezervasyon', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 4501, 'adi', 'FrmAnket', 'tip', 4, 'modul', 1, 'ustmenuid', 2013, 'sirano', 6, 'form', 'BaseListeForm', 'parametre', 'Anket', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- A restaurant (RestoranBolumMasa 1) with a section at 20:00 (2, its BolumSaat) and a table on the
-- balcony (3, MasaKonum Balkon = 2) with its four seats (4, a table's capacity is its seats'):
-- what Rezervasyon.RestoranVer / BolumVer / MasaVer offer.
CALL pg_temp.ekle('bolumsaat', jsonb_build_object('id', 4500, 'kodu', '2000', 'adi', '20:00', 'rezervasyonsaati', '20:00', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('restoranbolummasatanim', jsonb_build_object('id', 4500, 'kodu', 'BALIK', 'adi', 'Balık Restoran', 'restoranbolummasa', 1, 'masakapasitesi', 40, 'masakonum', 2, 'yassiniri', 99, 'cocukgirebilir', true, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('restoranbolummasatanim', jsonb_build_object('id', 4501, 'kodu', 'BALIK-20', 'adi', 'Akşam 20:00', 'restoranbolummasa', 2, 'ustkirilimid', 4500, 'bolumsaatid', 4500, 'masakapasitesi', 40, 'masakonum', 2, 'yassiniri', 99, 'cocukgirebilir', true, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('restoranbolummasatanim', jsonb_build_object('id', 4502, 'kodu', 'M1', 'adi', 'Masa 1', 'restoranbolummasa', 3, 'ustkirilimid', 4501, 'masakonum', 2, 'yassiniri', 99, 'cocukgirebilir', true, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('restoranbolummasatanim', jsonb_build_object('id', 4503, 'kodu', 'M1-K', 'adi', 'Masa 1 Sandalyeler', 'restoranbolummasa', 4, 'ustkirilimid', 4502, 'masakapasitesi', 4, 'masakonum', 2, 'yassiniri', 99, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- A question of the survey theme GENEL (db/27 3300), under its question group, answered from the
-- answer set MEMNUNIYET (db/27 3300) with its two answers.
CALL pg_temp.ekle('cevapicerik', jsonb_build_object('id', 4500, 'cevapid', 3300, 'sira', 1, 'adi', 'Memnun', 'dahiletme', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('cevapicerik', jsonb_build_object('id', 4501, 'cevapid', 3300, 'sira', 2, 'adi', 'Memnun Değil', 'dahiletme', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anketsoru', jsonb_build_object('id', 4500, 'kodu', 'KARSILAMA', 'adi', 'Karşılama', 'anketsorutipi', 2, 'ustanketsoruid', 3300, 'cevapid', 3300, 'dilid', 276, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('ankettemadepartmanlar', jsonb_build_object('id', 4500, 'ankettemaid', 3300, 'anketsoruid', 4500, 'sirano', 1, 'isactive', true, 'islocked', false, 'guncellemetarihi', now()));
