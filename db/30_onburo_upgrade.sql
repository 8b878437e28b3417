-- Velrevex: the room upgrade of a reservation (Rez.IKonumUpgradeRun, FrmUpgrade) over
-- 28_onburo_rez.sql's reservations: a better room type and the price of moving a Double (odakonum
-- 3000, db/24) to it, per person, over a period holding the working date. Ids 3700-3799.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

CALL pg_temp.ekle('odakonum', jsonb_build_object(
    'id', 3700, 'kodu', 'SUI', 'adi', 'Suite', 'max_pax', 2, 'max_pax_chi_beb', 3, 'odasayisi', 1, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- Its price type under its own id, as the database makes one with each room type (db/63).
CALL pg_temp.ekle('fiyatkonum', jsonb_build_object(
    'id', 3700, 'kodu', '2', 'adi', 'Suite', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- upgredetipi 3 UpGrade, upgrcarpan 4 Person.
CALL pg_temp.ekle('upgradeodafiyat', jsonb_build_object(
    'id', 3700, 'upgredetipi', 3, 'upgrcarpan', 4, 'eskiodakonumid', 3000, 'yeniodakonumid', 3700,
    'bastar', current_date - 30, 'bittar', current_date + 365, 'dovizid', 3000, 'tutar', 20, 'ss', 0, 'cind', 0, 'cind3', 0,
    'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- What FrmUpgrade asks before it records the upgrade (upgradehrk): a reason (UpgradeNedeni) and the
-- password of a user allowed to grant it (kullanici.upgradesifre, which no screen sets): ADMIN's, 1234.
CALL pg_temp.ekle('upgradenedeni', jsonb_build_object(
    'id', 3700, 'kodu', 'MUS', 'adi', 'Misafir Talebi', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
UPDATE kullanici SET upgradesifre = '1234' WHERE id = 1;
-- An upgrade done, as FrmUpgrade adds it (the upgrade report, K011 of db/74, lists it): rez 3401 of db/28, in
-- house in room 101, from its Double to the Suite on the working date, for its one night left.
CALL pg_temp.ekle('upgradehrk', jsonb_build_object(
    'id', 3700, 'upgradeodafiyatid', 3700, 'rezid', 3401, 'eskiodakonumid', 3000, 'yeniodakonumid', 3700, 'upgradenedeniid', 3700,
    'kullaniciid', 1, 'yetkilikullaniciid', 1, 'no', 1111, 'tarih', current_date, 'saat', '10:00:00', 'tutar', 20,
    'aciklama', 'Misafir talebi', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
