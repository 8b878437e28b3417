-- Velrevex: the rows the POS program (Velrevex.Pos, module Rzvrsyn = 11) reads at start and the
-- data its screens open over: the POS working date (onbparam 237, POSCALISMATARIHI, which the POS
-- end of day moves one day past the front office's date), today like the front office's date; a
-- waiter for the login (user GARSON, password 1234, with its musteri and posgarson); a department
-- with two tables; and the AnaMenu rows of every POS screen (ids 2200-2299). A definition screen (the
-- editor a model names) has its model's list instead: Form BaseListeForm, Parametre the model's class;
-- the list's add button and its rows open the editor on a record. Loaded after 03_seed.sql.

-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'parametre', 237, 'kodu', 'POSCALISMATARIHI', 'deger', to_char(current_date, 'YYYY-MM-DD'),
    'silinmis', false, 'guncellemetarihi', now()));

CALL pg_temp.ekle('musteri', jsonb_build_object(
    'id', 2, 'ad', 'Garson', 'soyadi', 'Bir', 'adsoyad', 'Garson Bir', 'profiltipi', 1,
    'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kullanici', jsonb_build_object(
    'id', 2, 'kodu', 'GARSON', 'sifre', '1234', 'musteriid', 2, 'sirketid', 1, 'pasif', false,
    'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('posgarson', jsonb_build_object(
    'id', 1, 'kodu', 'G1', 'adi', 'Garson Bir', 'kullaniciid', 2, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

CALL pg_temp.ekle('posdep', jsonb_build_object(
    'id', 1, 'kodu', 'RES', 'adi', 'Restoran', 'durum', 1, 'posdeptipi', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('posmasa', jsonb_build_object(
    'id', 1, 'kodu', 'M1', 'adi', 'Masa 1', 'posdepid', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('posmasa', jsonb_build_object(
    'id', 2, 'kodu', 'M2', 'adi', 'Masa 2', 'posdepid', 1, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2200, 'adi', 'POS', 'tip', 1, 'modul', 11, 'sirano', 1, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2210, 'adi', 'Satış', 'tip', 2, 'modul', 11, 'ustmenuid', 2200, 'sirano', 1, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2230, 'adi', 'FrmPosSatis', 'tip', 4, 'modul', 11, 'ustmenuid', 2210, 'sirano', 1, 'form', 'FrmPosSatis', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2231, 'adi', 'FrmDepOzet', 'tip', 4, 'modul', 11, 'ustmenuid', 2210, 'sirano', 2, 'form', 'FrmDepOzet', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2232, 'adi', 'FrmDepartmanKapat', 'tip', 4, 'modul', 11, 'ustmenuid', 2210, 'sirano', 3, 'form', 'FrmDepartmanKapat', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2233, 'adi', 'FrmPosInhouseList', 'tip', 4, 'modul', 11, 'ustmenuid', 2210, 'sirano', 4, 'form', 'FrmPosInhouseList', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2234, 'adi', 'RaporArama', 'tip', 4, 'modul', 11, 'ustmenuid', 2210, 'sirano', 5, 'form', 'RaporArama', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2211, 'adi', 'POS Tanımları', 'tip', 2, 'modul', 11, 'ustmenuid', 2200, 'sirano', 2, 'simge', '', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2235, 'adi', 'FrmPosSatKod', 'tip', 4, 'modul', 11, 'ustmenuid', 2211, 'sirano', 1, 'form', 'BaseListeForm', 'parametre', 'PosSatKod', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2236, 'adi', 'FrmPosTopluFiyat', 'tip', 4, 'modul', 11, 'ustmenuid', 2211, 'sirano', 2, 'form', 'FrmPosTopluFiyat', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2237, 'adi', 'FrmPosDepBaglanti', 'tip', 4, 'modul', 11, 'ustmenuid', 2211, 'sirano', 3, 'form', 'BaseListeForm', 'parametre', 'PosDepBaglanti', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2238, 'adi', 'FrmPosYaziciBaglantiTanim', 'tip', 4, 'modul', 11, 'ustmenuid', 2211, 'sirano', 4, 'form', 'BaseListeForm', 'parametre', 'PosYaziciBaglanti', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2239, 'adi', 'FrmPosYaziciDizayn', 'tip', 4, 'modul', 11, 'ustmenuid', 2211, 'sirano', 5, 'form', 'BaseListeForm', 'parametre', 'PosYaziciDizayn', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- FrmPosPrintSignals has no button: it is no screen but the kitchen printer's listener, which the
-- main window starts itself where a POS printer is set (onbparam posPrinterIP).
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2241, 'adi', 'PosDepTanim', 'tip', 4, 'modul', 11, 'ustmenuid', 2211, 'sirano', 7, 'form', 'BaseListeForm', 'parametre', 'PosDep', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2242, 'adi', 'PosMasaTanim', 'tip', 4, 'modul', 11, 'ustmenuid', 2211, 'sirano', 8, 'form', 'BaseListeForm', 'parametre', 'PosMasa', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2243, 'adi', 'PosAltKategorilerTanim', 'tip', 4, 'modul', 11, 'ustmenuid', 2211, 'sirano', 9, 'form', 'BaseListeForm', 'parametre', 'PosAltKategoriler', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2244, 'adi', 'PosGarsonTanim', 'tip', 4, 'modul', 11, 'ustmenuid', 2211, 'sirano', 10, 'form', 'BaseListeForm', 'parametre', 'PosGarson', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 2245, 'adi', 'PosOdemeTipiTanim', 'tip', 4, 'modul', 11, 'ustmenuid', 2211, 'sirano', 11, 'form', 'BaseListeForm', 'parametre', 'PosOdemeTipi', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
