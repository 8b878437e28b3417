-- Velrevex: rows the libraries' screens need to be tried from the front office's
-- menu (Velrevex.Muhasebe, .Report, .Admin, .Crm); ids 3300-3399. Loaded after 21_anamenu_libs.sql.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- A report, for the ribbon's report search (BaseAnaForm opens Velrevex.Report's RaporArama on it),
-- of the front office's report module (RaporArama lists Velrevex.Onburo's reports: RENVIVELOnburo, 14).
CALL pg_temp.ekle('rapor', jsonb_build_object('id', 3300, 'adi', 'Oda Listesi', 'kodu', 'ODALISTE', 'menumodul', 14, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('raporsql', jsonb_build_object('id', 3300, 'raporid', 3300, 'adi', 'Odalar', 'sql', 'select kodu, adi from oda where silinmis = false', 'sira', 1, 'sqlraporturu', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- Its grid design (SqlRaporTuru Grid, 1) with the query's two columns, as the report editor's "Tüm
-- Kolonları Aç" adds them, and the web permission to view it (WebIzin Goruntuleme, its action the
-- report's code) that the web API's report routes (Report/GetReport) check.
CALL pg_temp.ekle('raporsqldizayn', jsonb_build_object('id', 3300, 'raporsqlid', 3300, 'adi', 'Varsayılan', 'varsayilan', true, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('raporsqldizaynkolon', jsonb_build_object('id', 3300, 'raporsqldizaynid', 3300, 'adi', 'kodu', 'sira', 1, 'sqlsummarytype', 6, 'sqlpivotarea', 3, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('raporsqldizaynkolon', jsonb_build_object('id', 3301, 'raporsqldizaynid', 3300, 'adi', 'adi', 'sira', 2, 'sqlsummarytype', 6, 'sqlpivotarea', 3, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('webizin', jsonb_build_object('id', 3300, 'controller', 'Report', 'action', 'ODALISTE', 'webizintipi', 'Goruntuleme', 'guzelad', 'Oda Listesi', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- One plain row of each definition list on the libraries' pages (db/21), so a list's row can be
-- opened in its editor: an account and a corporate customer with its address and account link,
-- the e-invoice company and branch with their one-to-one parts, the Muhasebe and CRM definitions.
CALL pg_temp.ekle('hesap', jsonb_build_object('id', 3300, 'kodu', '120.01', 'adi', 'Alıcılar', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('adres', jsonb_build_object('id', 3300, 'adrestext', 'Merkez', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kurumsal', jsonb_build_object('id', 3300, 'unvan', 'Örnek Ticaret', 'tcknvkn', '1234567890', 'vergidaire', 'Merkez', 'adresid', 3300, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kurumsalhesap', jsonb_build_object('id', 3300, 'kurumsalid', 3300, 'hesapid', 3300, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('efaturasirket', jsonb_build_object('id', 3300, 'sirketunvani', 'Örnek Otelcilik', 'vergino', '1234567890', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('efaturasirketadres', jsonb_build_object('id', 3300, 'il', 'Antalya', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('efaturasirketiletisim', jsonb_build_object('id', 3300, 'telefon', '02420000000', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('efaturasube', jsonb_build_object('id', 3300, 'efaturasirketid', 3300, 'subeunvani', 'Merkez Şube', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('efaturasubeadres', jsonb_build_object('id', 3300, 'il', 'Antalya', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('efaturasubeearsiv', jsonb_build_object('id', 3300, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('efaturasubeeirsaliye', jsonb_build_object('id', 3300, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('efaturasubeportal', jsonb_build_object('id', 3300, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('efaturabirimkodlari', jsonb_build_object('id', 3300, 'kodu', 'C62', 'adi', 'Adet', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('ozelkod', jsonb_build_object('id', 3300, 'kodu', 'OK1', 'adi', 'Özel Kod', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('vergikodu', jsonb_build_object('id', 3300, 'kodu', '0015', 'adi', 'KDV', 'kisaad', 'KDV', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('vergitevkifatistisna', jsonb_build_object('id', 3300, 'kodu', '301', 'adi', 'İhracat', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('dayevent', jsonb_build_object('id', 3300, 'guntipi', 0, 'zamanolcegi', 0, 'deger', 0, 'onemligunadi', 'Yılbaşı', 'tarih', '2027-01-01', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('crmbilonemturu', jsonb_build_object('id', 3300, 'kodu', 'ACIL', 'adi', 'Acil', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('bakimtipi', jsonb_build_object('id', 3300, 'kodu', 'HAFTALIK', 'adi', 'Haftalık', 'gun', 7, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('crmsemptom', jsonb_build_object('id', 3300, 'kodu', 'ATES', 'adi', 'Ateş', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('ankettema', jsonb_build_object('id', 3300, 'kodu', 'GENEL', 'adi', 'Genel Anket', 'isactive', true, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('cevap', jsonb_build_object('id', 3300, 'kodu', 'MEMNUNIYET', 'adi', 'Memnuniyet', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- A health record belongs to a guest's stay (FrmCrmSaglik picks a room, then a guest who stayed
-- in it, and rebuilds a saved record's guest list from its reservation's nights): a past stay of
-- one night in room 101 (db/24) with its guest, checked out (status 8), and a record on it.
CALL pg_temp.ekle('musteri', jsonb_build_object('id', 3300, 'ad', 'Ayşe', 'soyadi', 'Yılmaz', 'adsoyad', 'Ayşe Yılmaz', 'profiltipi', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rez', jsonb_build_object('id', 3300, 'no', 3300, 'adi', 'Ayşe Yılmaz', 'satistarih', '2025-01-05', 'cintarih', '2025-01-10', 'couttarih', '2025-01-11', 'status', 8, 'tipi', 1, 'turu', 1, 'dovizid', 3000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rezdetayek', jsonb_build_object('id', 3300, 'islenmetarih', '2025-01-05', 'opsiyontarih', '2025-01-05', 'silinmis', false, 'guncellemetarihi', now()));
-- The default night (1900-01-01, as in db/28) and the night stayed, each with the guest.
CALL pg_temp.ekle('geceleme', jsonb_build_object('id', 3300, 'rezid', 3300, 'odaid', 3000, 'odakonumid', 3000, 'fiyatkonumid', 3000, 'pansiyonid', 3000, 'acentaid', 3000, 'gun', '1900-01-01', 'pax', 1, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('geceleme', jsonb_build_object('id', 3301, 'rezid', 3300, 'odaid', 3000, 'odakonumid', 3000, 'fiyatkonumid', 3000, 'pansiyonid', 3000, 'acentaid', 3000, 'gun', '2025-01-10', 'pax', 1, 'odasayisi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', 3300, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', 3301, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelememusteri', jsonb_build_object('id', 3300, 'columnorder', 1, 'gecelemeid', 3300, 'musteriid', 3300, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('gecelememusteri', jsonb_build_object('id', 3301, 'columnorder', 1, 'gecelemeid', 3301, 'musteriid', 3300, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('crmsaglik', jsonb_build_object('id', 3300, 'musteriid', 3300, 'odaid', 3000, 'rezid', 3300, 'kayittarih', '2025-01-10', 'aciklama', 'Baş ağrısı', 'aktif', true, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The CRM trees (db/21 2075/2079 sections, 2076 job types, 2082 survey questions): a job type joins
-- a department (the first one when added at the top); VelrevexTreeListTanimlama adds beside or under
-- a focused node, so its trees start from a section and a question group.
CALL pg_temp.ekle('departman', jsonb_build_object('id', 3300, 'kodu', 'TEKNIK', 'adi', 'Teknik Servis', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('bolumyer', jsonb_build_object('id', 3300, 'kodu', 'RESTORAN', 'adi', 'Restoran', 'bolumyeroda', 1, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anketsoru', jsonb_build_object('id', 3300, 'kodu', 'ONBURO', 'adi', 'Ön Büro', 'anketsorutipi', 1, 'dilid', 276, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- A fault-tracking permission group, which ArizaTakipDepartmanKullaniciTanimlama (2070) gives users.
CALL pg_temp.ekle('atkpgrupizin', jsonb_build_object('id', 3300, 'kodu', 'TEKNIK', 'adi', 'Teknik Ekip', 'durum', true, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- The program passwords' rights group (GenelStaticler.Siftrelermenuyetkiid), which FrmMenuIslemSifreleri
-- (2064) edits; it inserts the row itself when its RAM cache does not hold it yet.
CALL pg_temp.ekle('yetkigrup', jsonb_build_object('id', 999999, 'adi', 'ProgramSifreleri', 'silinmis', false, 'guncellemetarihi', now()));
