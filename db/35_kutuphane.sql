-- Velrevex: the settings screens' menu rows, and rows the library screens need (Velrevex.Admin,
-- .Crm, .Muhasebe, .Report). Loaded after 21_anamenu_libs.sql and 27_libs_veri.sql; ids 3500-3599.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- The settings forms of Velrevex.Base that BaseAnaForm.OnFormAc names in its administrator check
-- (FrmParametre, FrmCrmParametre, FrmMuhasebeParametre), with the stock and IFS settings beside
-- them, on the Yönetim page (2002) in a category of their own.
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 3500, 'adi', 'Parametreler', 'tip', 2, 'modul', 1, 'ustmenuid', 2002, 'sirano', 2, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 3501, 'adi', 'FrmParametre', 'tip', 4, 'modul', 1, 'ustmenuid', 3500, 'sirano', 1, 'form', 'FrmParametre', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 3502, 'adi', 'FrmCrmParametre', 'tip', 4, 'modul', 1, 'ustmenuid', 3500, 'sirano', 2, 'form', 'FrmCrmParametre', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 3503, 'adi', 'FrmMuhasebeParametre', 'tip', 4, 'modul', 1, 'ustmenuid', 3500, 'sirano', 3, 'form', 'FrmMuhasebeParametre', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 3504, 'adi', 'FrmStokParametre', 'tip', 4, 'modul', 1, 'ustmenuid', 3500, 'sirano', 4, 'form', 'FrmStokParametre', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 3505, 'adi', 'FrmIFSParametre', 'tip', 4, 'modul', 1, 'ustmenuid', 3500, 'sirano', 5, 'form', 'FrmIFSParametre', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- A room's fault action (Oda.IOperasyonTakipAriza) opens the operation form on the section/place
-- row of the room: a BolumYer of kind Oda (3) named as the room, 101 of db/24.
CALL pg_temp.ekle('bolumyer', jsonb_build_object('id', 3500, 'kodu', '101', 'adi', '101', 'odaadi', '101', 'bolumyeroda', 3, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The report tree of RaporArama (Raporlar 2059): the menu rows that carry a report code, with the
-- menus above them, of the report module (14); db/27's report ODALISTE under a page and category.
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 3510, 'adi', 'Ön Büro Raporları', 'tip', 1, 'modul', 14, 'sirano', 1, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 3511, 'adi', 'Oda Raporları', 'tip', 2, 'modul', 14, 'ustmenuid', 3510, 'sirano', 1, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 3512, 'adi', 'Oda Listesi', 'tip', 4, 'modul', 14, 'ustmenuid', 3511, 'sirano', 1, 'raporkodu', 'ODALISTE', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
