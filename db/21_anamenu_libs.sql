-- Velrevex: the front office's menu rows (module ONB = 1) for the screens of the libraries its
-- menus load: Velrevex.Muhasebe, .Report, .Admin and .Crm (BaseAnaForm looks a row's Form up in
-- them by class name). One page per library, its categories (tip 2) and a button (Menu, tip 4)
-- for every screen that opens with no argument; the screens that take a record (LinkIViewModel),
-- a report or a list are opened from these. Loaded after 20_anamenu_onburo.sql; ids 2000-2199.
-- A definition screen (the editor a model names) has its model's list instead: Form BaseListeForm,
-- Parametre the model's class; the list's add button and its rows open the screen on a record.
-- FrmDenemeForm (Velrevex.Muhasebe), an editor of no record that nothing opens, has no row: from the ribbon it
-- showed an empty screen without Kaydet.

-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2000, 'adi', 'Muhasebe', 'tip', 1, 'modul', 1, 'sirano', 20, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2010, 'adi', 'Muhasebe Tanımları', 'tip', 2, 'modul', 1, 'ustmenuid', 2000, 'sirano', 1, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2050, 'adi', 'FrmKurumsal', 'tip', 4, 'modul', 1, 'ustmenuid', 2010, 'sirano', 1, 'form', 'BaseListeForm', 'parametre', 'Kurumsal', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- KurumsalHesap (an account of a corporate customer) has no row: its editor FrmKurumsalHesap only
-- hands its record back to FrmKurumsal's account grid (OnKaydet sets DialogResult), which saves it.
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2052, 'adi', 'FrmEFaturaSirketTanim', 'tip', 4, 'modul', 1, 'ustmenuid', 2010, 'sirano', 3, 'form', 'BaseListeForm', 'parametre', 'EFaturaSirket', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2053, 'adi', 'EFaturaSubeTanim', 'tip', 4, 'modul', 1, 'ustmenuid', 2010, 'sirano', 4, 'form', 'BaseListeForm', 'parametre', 'EFaturaSube', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2054, 'adi', 'FrmEFaturaBirimKodlari', 'tip', 4, 'modul', 1, 'ustmenuid', 2010, 'sirano', 5, 'form', 'BaseListeForm', 'parametre', 'EFaturaBirimKodlari', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2055, 'adi', 'FrmOzelKodTanim', 'tip', 4, 'modul', 1, 'ustmenuid', 2010, 'sirano', 6, 'form', 'BaseListeForm', 'parametre', 'OzelKod', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2056, 'adi', 'FrmVergiKoduTanim', 'tip', 4, 'modul', 1, 'ustmenuid', 2010, 'sirano', 7, 'form', 'BaseListeForm', 'parametre', 'VergiKodu', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2057, 'adi', 'FrmVergiTevkifatIstisnaTanim', 'tip', 4, 'modul', 1, 'ustmenuid', 2010, 'sirano', 8, 'form', 'BaseListeForm', 'parametre', 'VergiTevkifatIstisna', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2001, 'adi', 'Raporlar', 'tip', 1, 'modul', 1, 'sirano', 21, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2011, 'adi', 'Raporlar', 'tip', 2, 'modul', 1, 'ustmenuid', 2001, 'sirano', 1, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2059, 'adi', 'RaporArama', 'tip', 4, 'modul', 1, 'ustmenuid', 2011, 'sirano', 1, 'form', 'RaporArama', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2060, 'adi', 'Raporlar', 'tip', 4, 'modul', 1, 'ustmenuid', 2011, 'sirano', 2, 'form', 'Raporlar', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2061, 'adi', 'RaporEdit', 'tip', 4, 'modul', 1, 'ustmenuid', 2011, 'sirano', 3, 'form', 'RaporEdit', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- RaporEditSql (a report's SQL part) has no row: it adds its part to the report RaporEdit hands it
-- (its Ekle and Düzenle buttons) and writes nothing itself.
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2002, 'adi', 'Yönetim', 'tip', 1, 'modul', 1, 'sirano', 22, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2012, 'adi', 'Yönetim', 'tip', 2, 'modul', 1, 'ustmenuid', 2002, 'sirano', 1, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2063, 'adi', 'MenuTanimla', 'tip', 4, 'modul', 1, 'ustmenuid', 2012, 'sirano', 1, 'form', 'MenuTanimla', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2064, 'adi', 'FrmMenuIslemSifreleri', 'tip', 4, 'modul', 1, 'ustmenuid', 2012, 'sirano', 2, 'form', 'FrmMenuIslemSifreleri', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2065, 'adi', 'FrmSirketTanim', 'tip', 4, 'modul', 1, 'ustmenuid', 2012, 'sirano', 3, 'form', 'BaseListeForm', 'parametre', 'Sirket', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2066, 'adi', 'FrmBaglantiTanim', 'tip', 4, 'modul', 1, 'ustmenuid', 2012, 'sirano', 4, 'form', 'FrmBaglantiTanim', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- The users' list (BaseListeForm's named list "Kullanici"), which BaseAnaForm opens behind the administrator's password.
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2083, 'adi', 'KullaniciListesi', 'tip', 4, 'modul', 1, 'ustmenuid', 2012, 'sirano', 5, 'form', 'BaseListeForm', 'parametre', 'Kullanici', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2003, 'adi', 'CRM', 'tip', 1, 'modul', 1, 'sirano', 23, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2013, 'adi', 'CRM İşlemleri', 'tip', 2, 'modul', 1, 'ustmenuid', 2003, 'sirano', 1, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2067, 'adi', 'FrmCrmHrk', 'tip', 4, 'modul', 1, 'ustmenuid', 2013, 'sirano', 1, 'form', 'FrmCrmHrk', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2068, 'adi', 'FrmCrmSaglik', 'tip', 4, 'modul', 1, 'ustmenuid', 2013, 'sirano', 2, 'form', 'BaseListeForm', 'parametre', 'CrmSaglik', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2069, 'adi', 'MusteriAraCinCout', 'tip', 4, 'modul', 1, 'ustmenuid', 2013, 'sirano', 3, 'form', 'MusteriAraCinCout', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2070, 'adi', 'ArizaTakipDepartmanKullaniciTanimlama', 'tip', 4, 'modul', 1, 'ustmenuid', 2013, 'sirano', 4, 'form', 'ArizaTakipDepartmanKullaniciTanimlama', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2014, 'adi', 'CRM Tanımları', 'tip', 2, 'modul', 1, 'ustmenuid', 2003, 'sirano', 2, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2071, 'adi', 'FrmRezervasyonMenuTanim', 'tip', 4, 'modul', 1, 'ustmenuid', 2014, 'sirano', 1, 'form', 'BaseListeForm', 'parametre', 'RezervasyonMenuTanim', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2072, 'adi', 'FrmDayEvent', 'tip', 4, 'modul', 1, 'ustmenuid', 2014, 'sirano', 2, 'form', 'BaseListeForm', 'parametre', 'DayEvent', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2073, 'adi', 'FrmCrmBilOnemTuru', 'tip', 4, 'modul', 1, 'ustmenuid', 2014, 'sirano', 3, 'form', 'BaseListeForm', 'parametre', 'CrmBilOnemTuru', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2074, 'adi', 'FrmCrmDepartman', 'tip', 4, 'modul', 1, 'ustmenuid', 2014, 'sirano', 4, 'form', 'FrmCrmDepartman', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2075, 'adi', 'BolumTanimlama', 'tip', 4, 'modul', 1, 'ustmenuid', 2014, 'sirano', 5, 'form', 'BolumTanimlama', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2076, 'adi', 'IstipiTanimlama', 'tip', 4, 'modul', 1, 'ustmenuid', 2014, 'sirano', 6, 'form', 'IstipiTanimlama', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2077, 'adi', 'FrmBakimTipi', 'tip', 4, 'modul', 1, 'ustmenuid', 2014, 'sirano', 7, 'form', 'BaseListeForm', 'parametre', 'BakimTipi', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2078, 'adi', 'FrmCrmSemptomTanim', 'tip', 4, 'modul', 1, 'ustmenuid', 2014, 'sirano', 8, 'form', 'BaseListeForm', 'parametre', 'CrmSemptom', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2079, 'adi', 'TreeListTanimFormBolum', 'tip', 4, 'modul', 1, 'ustmenuid', 2014, 'sirano', 9, 'form', 'TreeListTanimFormBolum', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2015, 'adi', 'Anket', 'tip', 2, 'modul', 1, 'ustmenuid', 2003, 'sirano', 3, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2080, 'adi', 'FrmAnketTema', 'tip', 4, 'modul', 1, 'ustmenuid', 2015, 'sirano', 1, 'form', 'BaseListeForm', 'parametre', 'AnketTema', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2081, 'adi', 'FrmCevap', 'tip', 4, 'modul', 1, 'ustmenuid', 2015, 'sirano', 2, 'form', 'BaseListeForm', 'parametre', 'Cevap', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2082, 'adi', 'TreeListTanimForm', 'tip', 4, 'modul', 1, 'ustmenuid', 2015, 'sirano', 3, 'form', 'TreeListTanimForm', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- What the screens above read on opening; the stock group and its subgroup the product search (UrunAramaUC) lists.
-- FrmCrmHrk's lists read columns of the model that 01_schema.sql does not have yet (Rezervasyon's
-- guest name, Sikayet/Talep.Adi, Reklamasyon.Aciklama; no-ops once it is regenerated) and the
-- full name of a musteri as adsoyadigin (also read by the Base's scheduler and CrmSaglikService).
CALL pg_temp.ekle('grup', jsonb_build_object('id', 2000, 'kodu', 'GENEL', 'adi', 'Genel', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('altgrup', jsonb_build_object('id', 2000, 'grupid', 2000, 'kodu', 'GENEL', 'adi', 'Genel', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- A survey theme (FrmAnketTema) offers the questions of the default survey language (CRM
-- parameter VarsayilanAnketDili = 74, a language code). Its id is 276, the language TreeListTanimForm
-- gives every question it adds.
CALL pg_temp.ekle('dil', jsonb_build_object('id', 276, 'kodu', 'TR', 'kisakod', 'tr', 'adi', 'Türkçe', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('crmparam', jsonb_build_object('id', 2000, 'parametre', 74, 'kodu', 'VarsayilanAnketDili', 'deger', 'TR', 'silinmis', false, 'guncellemetarihi', now()));
ALTER TABLE rezervasyon ADD COLUMN IF NOT EXISTS rezervasyonad text, ADD COLUMN IF NOT EXISTS rezervasyonsoyad text;
ALTER TABLE sikayet ADD COLUMN IF NOT EXISTS adi text;
ALTER TABLE talep ADD COLUMN IF NOT EXISTS adi text;
ALTER TABLE reklamasyon ADD COLUMN IF NOT EXISTS aciklama text;
ALTER TABLE musteri ADD COLUMN IF NOT EXISTS adsoyadigin text
    GENERATED ALWAYS AS (trim(coalesce(ad, '') || ' ' || coalesce(soyadi, ''))) STORED;
