-- Velrevex: a reservation's life at the front office, over 24_onburo_veri.sql's master
-- data and 28_onburo_rez.sql's reservations. Ids 31000-31099.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- Three more Double rooms (102-104), clean, for a stay to move to and an arrival to block.
CALL pg_temp.ekle('oda', jsonb_build_object(
    'id', 31000, 'kodu', '102', 'adi', '102', 'kapasite', 2, 'odakonumid', 3000, 'katid', 3000, 'odatemizid', 3100, 'hayali', false, 'diskonaklama', false, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('oda', jsonb_build_object(
    'id', 31001, 'kodu', '103', 'adi', '103', 'kapasite', 2, 'odakonumid', 3000, 'katid', 3000, 'odatemizid', 3100, 'hayali', false, 'diskonaklama', false, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('oda', jsonb_build_object(
    'id', 31002, 'kodu', '104', 'adi', '104', 'kapasite', 2, 'odakonumid', 3000, 'katid', 3000, 'odatemizid', 3100, 'hayali', false, 'diskonaklama', false, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- A stay in house in room 102 since yesterday, leaving tomorrow, at a fixed 100 a night, with its
-- room folio (entered today: the reservation list shows it): it is extended, moved to another room
-- and charged on its folio.
CALL pg_temp.ekle('rez', jsonb_build_object(
    'id', 31000, 'no', 31000, 'adi', 'Uzun Misafir', 'satistarih', current_date - 1, 'cintarih', current_date - 1, 'couttarih', current_date + 1,
    'status', 7, 'tipi', 1, 'turu', 1, 'voucher', 'SEED31000', 'dovizid', 3000, 'sabitfiyat', true, 'gunluktutar', 100,
    'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rezdetayek', jsonb_build_object(
    'id', 31000, 'islenmetarih', current_date, 'opsiyontarih', current_date - 1, 'sabitfiyat', true, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('geceleme', jsonb_build_object(
    'id', 31000, 'rezid', 31000, 'gun', '1900-01-01', 'odaid', 31000, 'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000,
    'pax', 1, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('geceleme', jsonb_build_object(
    'id', 31001, 'rezid', 31000, 'gun', current_date - 1, 'odaid', 31000, 'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000,
    'pax', 1, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('geceleme', jsonb_build_object(
    'id', 31002, 'rezid', 31000, 'gun', current_date, 'odaid', 31000, 'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000,
    'pax', 1, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', 31000, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', 31001, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', 31002, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musteri', jsonb_build_object(
    'id', 31000, 'ad', 'Uzun', 'soyadi', 'Misafir', 'adsoyad', 'Uzun Misafir', 'profiltipi', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelememusteri', jsonb_build_object(
    'id', 31000, 'columnorder', 1, 'gecelemeid', 31000, 'musteriid', 31000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- Each night priced at the daily price, as the save of a stay with "Sabit" ticked prices it (hesayr).
CALL pg_temp.ekle('hesayr', jsonb_build_object('id', 31000, 'gecelemeid', 31001, 'onay', true, 'tutar', 100, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('hesayr', jsonb_build_object('id', 31001, 'gecelemeid', 31002, 'onay', true, 'tutar', 100, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('folio', jsonb_build_object(
    'id', 31000, 'rezid', 31000, 'tipi', 1, 'durumu', 1, 'no', '31000-1', 'foliobakiyetutarram', 0, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- Yesterday's night posted (its save and yesterday's end of day: a debit from the reservation, Hrk.PostingYap's);
-- today's is end of day's to post.
CALL pg_temp.ekle('hrk', jsonb_build_object(
    'id', 31000, 'no', 1, 'folioid', 31000, 'kaynakfolioid', 31000, 'depkodid', 3400, 'dovizid', 3000, 'islemtipi', 1, 'islemkaynaktipi', 7,
    'tutar', 100, 'tutardv', 100, 'tarih', current_date - 1, 'aciklama', 'Rez', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- A stay in house in room 104 since yesterday and leaving today: its last night is yesterday's,
-- the room rack shows it in its room until it is checked out. Its guest is on its default night, as
-- on every stay the program makes (the lists show a stay by its first guest there), and its folio is empty.
CALL pg_temp.ekle('rez', jsonb_build_object(
    'id', 31002, 'no', 31002, 'adi', 'Giden Misafir', 'satistarih', current_date - 1, 'cintarih', current_date - 1, 'couttarih', current_date,
    'status', 7, 'tipi', 1, 'turu', 1, 'voucher', 'SEED31002', 'dovizid', 3000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rezdetayek', jsonb_build_object(
    'id', 31002, 'islenmetarih', current_date - 1, 'opsiyontarih', current_date - 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('geceleme', jsonb_build_object(
    'id', 31004, 'rezid', 31002, 'gun', '1900-01-01', 'odaid', 31002, 'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000,
    'pax', 1, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('geceleme', jsonb_build_object(
    'id', 31005, 'rezid', 31002, 'gun', current_date - 1, 'odaid', 31002, 'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000,
    'pax', 1, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', 31004, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', 31005, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musteri', jsonb_build_object(
    'id', 31002, 'ad', 'Giden', 'soyadi', 'Misafir', 'adsoyad', 'Giden Misafir', 'profiltipi', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelememusteri', jsonb_build_object(
    'id', 31004, 'columnorder', 1, 'gecelemeid', 31004, 'musteriid', 31002, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('folio', jsonb_build_object(
    'id', 31002, 'rezid', 31002, 'tipi', 1, 'durumu', 1, 'no', '31002-1', 'foliobakiyetutarram', 0, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- A booking for tomorrow with no room yet: the block screen gives it one.
CALL pg_temp.ekle('rez', jsonb_build_object(
    'id', 31001, 'no', 31001, 'adi', 'Blokaj Misafir', 'satistarih', current_date, 'cintarih', current_date + 1, 'couttarih', current_date + 2,
    'status', 3, 'tipi', 1, 'turu', 1, 'voucher', 'SEED31001', 'dovizid', 3000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rezdetayek', jsonb_build_object(
    'id', 31001, 'islenmetarih', current_date, 'opsiyontarih', current_date, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('geceleme', jsonb_build_object(
    'id', 31003, 'rezid', 31001, 'gun', '1900-01-01', 'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000,
    'pax', 1, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', 31003, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musteri', jsonb_build_object(
    'id', 31001, 'ad', 'Blokaj', 'soyadi', 'Misafir', 'adsoyad', 'Blokaj Misafir', 'profiltipi', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelememusteri', jsonb_build_object(
    'id', 31003, 'columnorder', 1, 'gecelemeid', 31003, 'musteriid', 31001, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- A payment department (ba 2, Alacak: cash), beside 28's room charge department (ODA).
CALL pg_temp.ekle('depkod', jsonb_build_object(
    'id', 31000, 'kodu', 'NAKIT', 'adi', 'Nakit', 'ba', 2, 'dovizid', 3000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The exchange rates of the working date that FrmDovizCevrim reads (kur: a currency's value in
-- lira on a day): the lira itself and db/24's pound.
CALL pg_temp.ekle('kur', jsonb_build_object(
    'id', 31000, 'tarih', current_date, 'dovizid', 3000, 'kurtutar', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kur', jsonb_build_object(
    'id', 31001, 'tarih', current_date, 'dovizid', 32002, 'kurtutar', 40, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The tables a program password can guard (tablo): the folio's charge entry, closing and
-- check-out look theirs up by name (FrmFolio.ProgSifreKontrol), the reservation's too.
CALL pg_temp.ekle('tablo', jsonb_build_object('id', 31000, 'ad', 'Hrk', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('tablo', jsonb_build_object('id', 31001, 'ad', 'Folio', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('tablo', jsonb_build_object('id', 31002, 'ad', 'Rez', 'silinmis', false, 'guncellemetarihi', now()));
