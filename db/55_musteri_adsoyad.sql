-- Velrevex: a guest's full name (musteri.adsoyad), which the screens read (FrmBlokaj's companions,
-- the health record's history, the a la carte groups) and no code writes: it is the name and the
-- surname, kept by the database as they change. A guest typed on a reservation (OzelForm's guest
-- row) had none, and showed blank there.
CREATE FUNCTION musteri_adsoyad() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    NEW.adsoyad := trim(coalesce(NEW.ad, '') || ' ' || coalesce(NEW.soyadi, ''));
    RETURN NEW;
END $$;
CREATE TRIGGER musteri_adsoyad BEFORE INSERT OR UPDATE OF ad, soyadi ON musteri
    FOR EACH ROW EXECUTE FUNCTION musteri_adsoyad();
