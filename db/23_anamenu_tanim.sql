-- Velrevex: the front office's menu rows for the definition screens of location groups, their
-- links, board-type meals and telephone owners, and for the developer's test screen (AnaMenu,
-- module ONB = 1), in the categories of 20_anamenu_onburo.sql (1006 Tanımlamalar, 1007 Test).
-- Ids 1300-1320. pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 1300, 'adi', 'KonumGrupBaglantiTanim', 'tip', 4, 'modul', 1, 'ustmenuid', 1006, 'sirano', 33, 'form', 'BaseListeForm', 'parametre', 'KonumGrupBaglanti', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 1301, 'adi', 'KonumGrupTanim', 'tip', 4, 'modul', 1, 'ustmenuid', 1006, 'sirano', 34, 'form', 'BaseListeForm', 'parametre', 'KonumGrup', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 1302, 'adi', 'PanYemekTanim', 'tip', 4, 'modul', 1, 'ustmenuid', 1006, 'sirano', 45, 'form', 'BaseListeForm', 'parametre', 'PanYemek', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 1303, 'adi', 'TelkimTanim', 'tip', 4, 'modul', 1, 'ustmenuid', 1006, 'sirano', 52, 'form', 'BaseListeForm', 'parametre', 'Telkim', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 1304, 'adi', 'TestForm', 'tip', 4, 'modul', 1, 'ustmenuid', 1007, 'sirano', 1, 'form', 'TestForm', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
