-- Velrevex: a room type's price type (fiyatkonum), which the room type's editor (KonumTanim) reads
-- under the room type's own id on every save after the first, to rename it with the room type, and
-- which no code makes: it is made by the database with the room type (as db/24's Double has one).
-- A room type added in KonumTanim had none, and could not be saved again. The price types' own
-- numbering is moved past the id taken, so that one added later (FiyatKonumTanim) gets a free id.
CREATE FUNCTION odakonum_fiyatkonum() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO fiyatkonum (id, onbreferansid, kodu, adi, pasif, sirketid, guncellemetarihi, silinmis)
    VALUES (NEW.id, NEW.onbreferansid, NEW.kodu, NEW.adi, NEW.pasif, NEW.sirketid, now(), false)
    ON CONFLICT (id) DO NOTHING;
    PERFORM setval(pg_get_serial_sequence('fiyatkonum', 'id'), greatest(NEW.id, (SELECT max(id) FROM fiyatkonum)));
    RETURN NEW;
END $$;
CREATE TRIGGER odakonum_fiyatkonum AFTER INSERT ON odakonum
    FOR EACH ROW EXECUTE FUNCTION odakonum_fiyatkonum();
