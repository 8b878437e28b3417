-- Velrevex: each seeded agency's Bavel extension (acentebavelek, keyed by the agency's id), as the
-- agency's editor makes it: AcentaTanim.BasedenView gives an agency without one a new one, so
-- opening a seeded agency and closing it unchanged asked "Form üzerinde değişiklik bulundu".
INSERT INTO acentebavelek (id, kbekle, kppekle, pp3ekle, guncellemetarihi, silinmis)
SELECT a.id, false, false, false, now(), false FROM acenta a
WHERE NOT EXISTS (SELECT 1 FROM acentebavelek b WHERE b.id = a.id);
