-- Velrevex: a reservation the front office's reservation actions run on (check-in, folio,
-- check-out, nights, details, upgrade, price plan, cancel), over 24_onburo_veri.sql's master data:
-- arriving on the working date for one night in room 101, agency WALK, two adults. Ids 3400-3499.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- The stop-sale checks (onbparam 521 ON_ACTIVESTP, 522 ON_ACTIVESTS, off): a reservation's price
-- calculation on save reads both rows (StopSaleService), the keys have no default value.
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3400, 'parametre', 521, 'kodu', 'ON_ACTIVESTP', 'deger', 'false', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3401, 'parametre', 522, 'kodu', 'ON_ACTIVESTS', 'deger', 'false', 'silinmis', false, 'guncellemetarihi', now()));

CALL pg_temp.ekle('rez', jsonb_build_object(
    'id', 3400, 'no', 3400, 'adi', 'Deneme Misafir', 'satistarih', current_date, 'cintarih', current_date, 'couttarih', current_date + 1,
    'status', 3, 'tipi', 1, 'turu', 1, 'voucher', 'SEED3400', 'dovizid', 3000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rezdetayek', jsonb_build_object(
    'id', 3400, 'islenmetarih', current_date, 'opsiyontarih', current_date, 'silinmis', false, 'guncellemetarihi', now()));
-- The default night (dated 1900-01-01) carries the room, agency, room type, board and guests.
CALL pg_temp.ekle('geceleme', jsonb_build_object(
    'id', 3400, 'rezid', 3400, 'gun', '1900-01-01', 'odaid', 3000, 'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000,
    'pax', 2, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object(
    'id', 3400, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
-- Its guest.
CALL pg_temp.ekle('musteri', jsonb_build_object(
    'id', 3400, 'ad', 'Deneme', 'soyadi', 'Misafir', 'adsoyad', 'Deneme Misafir', 'profiltipi', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelememusteri', jsonb_build_object(
    'id', 3400, 'columnorder', 1, 'gecelemeid', 3400, 'musteriid', 3400, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The room charge's department and the posting record that names it: a reservation's save reads
-- it (Rez.KaydetHazirlik: the posted room charges of dropped nights are found by its department).
CALL pg_temp.ekle('depkod', jsonb_build_object(
    'id', 3400, 'kodu', 'ODA', 'adi', 'Oda Geliri', 'ba', 1, 'dovizid', 3000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('postingtarih', jsonb_build_object(
    'id', 3400, 'tarih', current_date, 'depkodid', 3400, 'ilktarih', current_date, 'sontarih', current_date, 'silindimi', false,
    'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- A stay in house in the same room, arrived the day before and leaving on the working date, with
-- its (balanced) room folio: it checks out, and the arriving one takes the room.
CALL pg_temp.ekle('rez', jsonb_build_object(
    'id', 3401, 'no', 3401, 'adi', 'Konaklayan Misafir', 'satistarih', current_date - 1, 'cintarih', current_date - 1, 'couttarih', current_date,
    'status', 7, 'tipi', 1, 'turu', 1, 'voucher', 'SEED3401', 'dovizid', 3000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rezdetayek', jsonb_build_object(
    'id', 3401, 'islenmetarih', current_date, 'opsiyontarih', current_date - 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('geceleme', jsonb_build_object(
    'id', 3401, 'rezid', 3401, 'gun', '1900-01-01', 'odaid', 3000, 'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000,
    'pax', 1, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('geceleme', jsonb_build_object(
    'id', 3402, 'rezid', 3401, 'gun', current_date - 1, 'odaid', 3000, 'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000,
    'pax', 1, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', 3401, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', 3402, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musteri', jsonb_build_object(
    'id', 3401, 'ad', 'Konaklayan', 'soyadi', 'Misafir', 'adsoyad', 'Konaklayan Misafir', 'profiltipi', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelememusteri', jsonb_build_object(
    'id', 3401, 'columnorder', 1, 'gecelemeid', 3401, 'musteriid', 3401, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelememusteri', jsonb_build_object(
    'id', 3402, 'columnorder', 1, 'gecelemeid', 3402, 'musteriid', 3401, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('folio', jsonb_build_object(
    'id', 3401, 'rezid', 3401, 'tipi', 1, 'durumu', 1, 'no', '3401-1', 'foliobakiyetutarram', 0, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- A booking for tomorrow, entered today (the list shows the working date's entries): it is cancelled.
CALL pg_temp.ekle('rez', jsonb_build_object(
    'id', 3402, 'no', 3402, 'adi', 'Gelecek Misafir', 'satistarih', current_date, 'cintarih', current_date + 1, 'couttarih', current_date + 2,
    'status', 3, 'tipi', 1, 'turu', 1, 'voucher', 'SEED3402', 'dovizid', 3000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rezdetayek', jsonb_build_object(
    'id', 3402, 'islenmetarih', current_date, 'opsiyontarih', current_date, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('geceleme', jsonb_build_object(
    'id', 3403, 'rezid', 3402, 'gun', '1900-01-01', 'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000,
    'pax', 1, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', 3403, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
-- Its guest (the reservation list lists a reservation by its guests' rows).
CALL pg_temp.ekle('musteri', jsonb_build_object(
    'id', 3402, 'ad', 'Gelecek', 'soyadi', 'Misafir', 'adsoyad', 'Gelecek Misafir', 'profiltipi', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelememusteri', jsonb_build_object(
    'id', 3403, 'columnorder', 1, 'gecelemeid', 3403, 'musteriid', 3402, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
