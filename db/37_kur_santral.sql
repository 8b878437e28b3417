-- Velrevex: the outside services and devices (exchange rates, PBX, document store), reached on this machine
-- (README, "Outside services and devices"). Ids 37000-37099.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- End of day's rates (FrmGunSonu.GunSonuKurAl): the currencies of db/24's central bank, which takes its
-- rates online, matched to the daily file by their central-bank code (mbkodu).

-- The PBX (the integration service's SANTRAL mode): a Tellog link whose call records arrive in the
-- file at tellogadres, one a line, priced by units (islemetipi 3) at satis a unit, charged to the
-- telephone department. Fields (1-based start, length): room 1/4, number 6/15, time 22/5,
-- duration 28/8, units 37/4, e.g. "101  05321234567     14:05 00:03:20 0004".
CALL pg_temp.ekle('depkod', jsonb_build_object(
    'id', 37000, 'kodu', 'TEL', 'adi', 'Telefon', 'ba', 1, 'departmantipi', 2, 'dovizid', 3000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('santral', jsonb_build_object(
    'id', 37000, 'kodu', 'SANTRAL', 'adi', 'Santral', 'baglanti', 3, 'marka', 99, 'tellogadres', '/tmp/velrevex-tellog.txt',
    'kontorsaniye', 60, 'islemetipi', 3, 'dovizid', 3000, 'depkodid', 37000, 'maliyet', 1, 'satis', 2.5,
    'odabas', 1, 'odabit', 4, 'telbas', 6, 'telbit', 15, 'zamanbas', 22, 'zamanbit', 5, 'surebas', 28, 'surebit', 8, 'kontorbas', 37, 'kontorbit', 4,
    'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- Room 101's telephone extension (dahiliteltipi 5: a room phone, charged to its stay's folio).
CALL pg_temp.ekle('telkod', jsonb_build_object(
    'id', 37000, 'kodu', '101', 'adi', 'Oda 101', 'odaid', 3000, 'dahiliteltipi', 5, 'indirim', 0, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The document store (DysDokumanForm's upload, DysService): onbparam 491 (UrlDys) is the address of
-- the web API whose api/Dys keeps the files (README's web API command, port 5005).
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 37000, 'parametre', 491, 'kodu', 'UrlDys', 'deger', 'http://127.0.0.1:5005', 'silinmis', false, 'guncellemetarihi', now()));
