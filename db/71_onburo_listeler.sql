-- Velrevex: menu rows (AnaMenu, module ONB = 1) of the front office's lists that nothing opened, in the
-- categories of 20_anamenu_onburo.sql: the rooms put out of order (Kat Hizmetleri; FrmOutOfOrder, whose
-- days the room rack and the hotel status read), the cash advances that end of day carries on
-- (Resepsiyon; FrmKasaAvans), the currency exchanges at the desk (Resepsiyon; FrmDovboz) and the guest
-- directory (Resepsiyon; FrmFihristMusteri, with two entries below). The first three are their models'
-- lists (BaseListeForm), whose add button and rows open the screen. Ids 7100-7199. pg_temp.ekle comes
-- from 03_seed.sql.

CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 7100, 'adi', 'FrmOutOfOrder', 'tip', 4, 'modul', 1, 'ustmenuid', 1003, 'sirano', 8, 'form', 'BaseListeForm', 'parametre', 'OutOfOrder', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 7101, 'adi', 'FrmKasaAvans', 'tip', 4, 'modul', 1, 'ustmenuid', 1002, 'sirano', 15, 'form', 'BaseListeForm', 'parametre', 'KasaAvans', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 7102, 'adi', 'FrmDovboz', 'tip', 4, 'modul', 1, 'ustmenuid', 1002, 'sirano', 11, 'form', 'BaseListeForm', 'parametre', 'Dovboz', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 7103, 'adi', 'FrmFihristMusteri', 'tip', 4, 'modul', 1, 'ustmenuid', 1002, 'sirano', 18, 'form', 'FrmFihristMusteri', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The days a room is out of order (outofordersira: one row a day from its start to its end date), which
-- the room rack (FrmRoomRack's out-of-order rooms) and the rooms for sale (satisahaziroda, which the hotel
-- status counts) read and no code writes: kept by the database as FrmOutOfOrder saves the record.
CREATE FUNCTION outoforder_gunleri() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM outofordersira WHERE outoforderid = NEW.id;
    INSERT INTO outofordersira (outoforderid, tarih, sirketid, guncellemetarihi, silinmis)
    SELECT NEW.id, gun, NEW.sirketid, now(), false
    FROM generate_series(NEW.bastarih::date, NEW.bittarih::date, interval '1 day') gun;
    RETURN NULL;
END $$;
CREATE TRIGGER outoforder_gunleri AFTER INSERT OR UPDATE OF bastarih, bittarih ON outoforder
    FOR EACH ROW EXECUTE FUNCTION outoforder_gunleri();

-- The guest directory's entries (FrmFihristMusteri lists the profiles of type Fihrist, 3), with a phone and
-- an e-mail each.
CALL pg_temp.ekle('musteri', jsonb_build_object('id', 7110, 'ad', 'Ahmet', 'soyadi', 'Kaya', 'adsoyad', 'Ahmet Kaya', 'profiltipi', 3, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musteri', jsonb_build_object('id', 7111, 'ad', 'Elif', 'soyadi', 'Demir', 'adsoyad', 'Elif Demir', 'profiltipi', 3, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('tel', jsonb_build_object('id', 7110, 'telno', '0532 111 22 33', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('tel', jsonb_build_object('id', 7111, 'telno', '0533 444 55 66', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musteritel', jsonb_build_object('id', 7110, 'telid', 7110, 'musteriid', 7110, 'columnorder', 0, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musteritel', jsonb_build_object('id', 7111, 'telid', 7111, 'musteriid', 7111, 'columnorder', 0, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('email', jsonb_build_object('id', 7110, 'emailtext', 'ahmet.kaya@example.com', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('email', jsonb_build_object('id', 7111, 'emailtext', 'elif.demir@example.com', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musteriemail', jsonb_build_object('id', 7110, 'musteriid', 7110, 'emailid', 7110, 'columnorder', 0, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musteriemail', jsonb_build_object('id', 7111, 'musteriid', 7111, 'emailid', 7111, 'columnorder', 0, 'silinmis', false, 'guncellemetarihi', now()));
