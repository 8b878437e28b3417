-- Velrevex: the guest categories (adults + children) the quick quote (FrmHizliFiyat, "Bütün Fiyatlar")
-- prices one row each, for every room type and the agency and dates chosen, and the price lists show
-- as their rows: one adult, two adults, two adults with a child.
CALL pg_temp.ekle('kategori', jsonb_build_object('id', 6400, 'pax', 1, 'child', 0, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kategori', jsonb_build_object('id', 6401, 'pax', 2, 'child', 0, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kategori', jsonb_build_object('id', 6402, 'pax', 2, 'child', 1, 'silinmis', false, 'guncellemetarihi', now()));
