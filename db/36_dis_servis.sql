-- Velrevex: the rows the jobs that call outside services read (the replacements in stubs/, README
-- "Outside services"). Ids 3600-3699. pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/
-- in one session).

-- Guest reporting (FrmKbsPolis): the system reported to (onbparam 26 KIMLIK_BILDIRIM_SISTEMI,
-- "Jandarma": the gendarmerie's web service, stubs/KbsServis), the hotel's KBS user (27, an identity
-- number) and password (28), and the facility code (5 TESIS_KODU, and that of the property the screen
-- reports for, onbreferans 3200 of db/26).
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3600, 'parametre', 26, 'kodu', 'KIMLIK_BILDIRIM_SISTEMI', 'deger', 'Jandarma', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3601, 'parametre', 27, 'kodu', 'KIMLIK_BILDIRIM_SISTEMI_KODU', 'deger', '10000000078', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3602, 'parametre', 28, 'kodu', 'KIMLIK_BILDIRIM_SISTEMI_SIFRESI', 'deger', 'kbs1234', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3603, 'parametre', 5, 'kodu', 'TESIS_KODU', 'deger', '4711', 'silinmis', false, 'guncellemetarihi', now()));
UPDATE onbreferans SET tesiskodu = '4711' WHERE id = 3200;

-- Nationalities under the names the service's country list (snfEnumUlkeler) has.
CALL pg_temp.ekle('uyruk', jsonb_build_object(
    'id', 3600, 'kodu', 'DE', 'adi', 'Germany', 'isokodu', 'DE', 'isokoduuc', 'DEU', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('uyruk', jsonb_build_object(
    'id', 3601, 'kodu', 'TR', 'adi', 'Turkiye', 'isokodu', 'TR', 'isokoduuc', 'TUR', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The identity of 28_onburo_rez.sql's in-house guest (musteri 3401): a citizen's identity card
-- (kimlikbelgeturu 10 Kimlik).
CALL pg_temp.ekle('musterikonaklamaek', jsonb_build_object(
    'id', 3401, 'tcno', '10000000146', 'kimlikbelgeturu', 10, 'uyrukid', 3601, 'cinsiyet', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- A second stay in house, in a room of its own, staying two more nights: a foreign guest with her
-- passport (kimlikbelgeturu 21 YabanciPasaport).
CALL pg_temp.ekle('oda', jsonb_build_object(
    'id', 3600, 'kodu', '105', 'adi', '105', 'kapasite', 2, 'odakonumid', 3000, 'katid', 3000, 'odatemizid', 3100, 'hayali', false, 'diskonaklama', false, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rez', jsonb_build_object(
    'id', 3600, 'no', 3600, 'adi', 'Anna Schmidt', 'satistarih', current_date - 1, 'cintarih', current_date - 1, 'couttarih', current_date + 2,
    'status', 7, 'tipi', 1, 'turu', 1, 'voucher', 'SEED3600', 'dovizid', 3000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rezdetayek', jsonb_build_object(
    'id', 3600, 'islenmetarih', current_date, 'opsiyontarih', current_date - 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musteri', jsonb_build_object(
    'id', 3600, 'ad', 'Anna', 'soyadi', 'Schmidt', 'adsoyad', 'Anna Schmidt', 'dogumtarihi', '1985-04-12', 'profiltipi', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musterikonaklamaek', jsonb_build_object(
    'id', 3600, 'kimlikserino', 'C01X00T47', 'kimlikbelgeturu', 21, 'uyrukid', 3600, 'cinsiyet', 2, 'silinmis', false, 'guncellemetarihi', now()));
-- Its nights: the default one (dated 1900-01-01) and the three of its stay, each with the guest.
DO $$ BEGIN
    FOR g IN 3600..3603 LOOP
        CALL pg_temp.ekle('geceleme', jsonb_build_object(
            'id', g, 'rezid', 3600, 'gun', CASE g WHEN 3600 THEN '1900-01-01'::date ELSE current_date + (g - 3602) END, 'odaid', 3600,
            'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000, 'pax', 1, 'odasayisi', 1, 'sirketid', 1,
            'silinmis', false, 'guncellemetarihi', now()));
        CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', g, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
        CALL pg_temp.ekle('gecelememusteri', jsonb_build_object(
            'id', g, 'columnorder', 1, 'gecelemeid', g, 'musteriid', 3600, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
    END LOOP;
END $$;
CALL pg_temp.ekle('folio', jsonb_build_object(
    'id', 3600, 'rezid', 3600, 'tipi', 1, 'durumu', 1, 'no', '3600-1', 'foliobakiyetutarram', 0, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The accounting / e-invoice web service (stubs/MuhasebeServis) the web API's Fatura, EKullanici and
-- EfaturaNoGuncelle routes call: its address (onbparam 39 MUHASEBE_SERVER_IP_XBIS, 40
-- MUHASEBE_WS_PORT_XBIS).
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3610, 'parametre', 39, 'kodu', 'MUHASEBE_SERVER_IP_XBIS', 'deger', '127.0.0.1', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3611, 'parametre', 40, 'kodu', 'MUHASEBE_WS_PORT_XBIS', 'deger', '18082', 'silinmis', false, 'guncellemetarihi', now()));
-- The front office reaches that service through the web API (README: 127.0.0.1:5005): the invoice
-- export (Foturaci: 457 MuhasebeServerIp, 459 MuhasebeWSPort, company folder 458), the invoice screen
-- (FrmFatura: 546, 547) and the e-invoice user and number queries (MuhasebeUIService: 553, 555,
-- company 554).
DO $$ BEGIN
    CALL pg_temp.ekle('onbparam', jsonb_build_object('id', 3612, 'parametre', 457, 'kodu', 'MuhasebeServerIp', 'deger', '127.0.0.1', 'silinmis', false, 'guncellemetarihi', now()));
    CALL pg_temp.ekle('onbparam', jsonb_build_object('id', 3613, 'parametre', 459, 'kodu', 'MuhasebeWSPort', 'deger', '5005', 'silinmis', false, 'guncellemetarihi', now()));
    CALL pg_temp.ekle('onbparam', jsonb_build_object('id', 3614, 'parametre', 458, 'kodu', 'MuhasebeSirketKlasor', 'deger', 'OTEL01', 'silinmis', false, 'guncellemetarihi', now()));
    CALL pg_temp.ekle('onbparam', jsonb_build_object('id', 3615, 'parametre', 546, 'kodu', 'OnburoXbisMuhasebeServerIp', 'deger', '127.0.0.1', 'silinmis', false, 'guncellemetarihi', now()));
    CALL pg_temp.ekle('onbparam', jsonb_build_object('id', 3616, 'parametre', 547, 'kodu', 'OnburoXbisMuhasebeWsPort', 'deger', '5005', 'silinmis', false, 'guncellemetarihi', now()));
    CALL pg_temp.ekle('onbparam', jsonb_build_object('id', 3617, 'parametre', 553, 'kodu', 'MuhaSplIP', 'deger', '127.0.0.1', 'silinmis', false, 'guncellemetarihi', now()));
    CALL pg_temp.ekle('onbparam', jsonb_build_object('id', 3618, 'parametre', 555, 'kodu', 'MuhaWSPort', 'deger', '5005', 'silinmis', false, 'guncellemetarihi', now()));
    CALL pg_temp.ekle('onbparam', jsonb_build_object('id', 3619, 'parametre', 554, 'kodu', 'MuhasebeSirketi', 'deger', 'OTEL01', 'silinmis', false, 'guncellemetarihi', now()));
END $$;

-- An invoice to send: series A no 1, today, to 27_libs_veri.sql's company (kurumsal 3300, account
-- 3300), one line (a night, 100 + db/32's 10% VAT), over a folio of rez 3600's stay (a room charge of its department, of type Oda).
CALL pg_temp.ekle('birim', jsonb_build_object(
    'id', 3610, 'kodu', 'GECE', 'adi', 'Gece', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('faturaseri', jsonb_build_object(
    'id', 3610, 'kodu', 'A', 'adi', 'A Serisi', 'seri', 'A', 'baslangicno', 1, 'bitisno', 999999, 'baslangictarihi', current_date - 365,
    'bitistarihi', current_date + 365, 'seritakip', false, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('fatura', jsonb_build_object(
    'id', 3610, 'tarih', current_date, 'kurumsalid', 3300, 'hesapid', 3300, 'faturaseriid', 3610, 'dovizid', 3000, 'adresid', 3300,
    'faturano', 1, 'durumu', 1, 'aciklama', 'Konaklama', 'kurdegeri', 1, 'tcknvkn', '1234567890', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('faturasira', jsonb_build_object(
    'id', 3610, 'faturaid', 3610, 'sira', 1, 'birimid', 3610, 'hesap', '600.01', 'aciklama', 'Oda 105 konaklama', 'miktar', 1, 'birimfiyat', 100,
    'matrah', 100, 'kdvid', 32000, 'kdvtutar', 10, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('depkod', jsonb_build_object(
    'id', 3610, 'kodu', 'KONAK', 'adi', 'Konaklama', 'ba', 1, 'departmantipi', 1, 'dovizid', 3000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('folio', jsonb_build_object(
    'id', 3610, 'rezid', 3600, 'tipi', 1, 'durumu', 1, 'no', '3600-2', 'faturaid', 3610, 'foliobakiyetutarram', 110, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('hrk', jsonb_build_object(
    'id', 3610, 'no', 1, 'folioid', 3610, 'depkodid', 3610, 'dovizid', 3000, 'tutar', 110, 'tutardv', 110, 'tarih', current_date - 1,
    'borcalacak', 1, 'aciklama', 'Oda 105', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- Mail (Velrevex.Data.Model's MailSend) through the mail server on this machine (stubs/PostaSunucu): the server
-- (host, port, no SSL), the hotel's sending account, linked to the system's customer (musteri 1,
-- whose accounts are the senders) and to the RENVIVEL user's (musteri 3, who sends when no user is
-- named), and a manager's address that gets the folio correction requests' codes (mailislemtipi 14
-- TanginDuzeltme: the sending account is the one of musteri 1, the others are the recipients).
CALL pg_temp.ekle('mailsunucu', jsonb_build_object(
    'id', 3620, 'kodu', 'YEREL', 'adi', 'Bu makinedeki posta sunucusu', 'host', '127.0.0.1', 'port', 18025, 'ssl', false, 'pasif', false,
    'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('email', jsonb_build_object(
    'id', 3620, 'emailtext', 'otel@velrevex.example', 'sifre', 'posta1234', 'mailsunucuid', 3620, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('email', jsonb_build_object(
    'id', 3621, 'emailtext', 'mudur@velrevex.example', 'mailsunucuid', 3620, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musteriemail', jsonb_build_object('id', 3620, 'musteriid', 1, 'emailid', 3620, 'columnorder', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musteriemail', jsonb_build_object('id', 3621, 'musteriid', 3, 'emailid', 3620, 'columnorder', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('mailislem', jsonb_build_object('id', 3620, 'emailid', 3620, 'mailislemtipi', 14, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('mailislem', jsonb_build_object('id', 3621, 'emailid', 3621, 'mailislemtipi', 14, 'silinmis', false, 'guncellemetarihi', now()));
