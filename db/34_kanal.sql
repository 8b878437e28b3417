-- Velrevex: the channel mappings the reservation intake (OnlineRezIsleMethod) reads, over
-- 24_onburo_veri.sql's master data and 26_onburo_tanim.sql's property MERKEZ. Ids 3440-3459.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- The country the reservations name (a reservation's country is looked up by its ISO code).
CALL pg_temp.ekle('ulke', jsonb_build_object(
    'id', 3440, 'isokodu', 'TR', 'kodu', 'TR', 'adi', 'Türkiye', 'pazarid', 3000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The booking engine's agency WEBREZ is the hotel's agency WALK; its room code STD is the Double
-- room type with bed and breakfast.
CALL pg_temp.ekle('kanalacente', jsonb_build_object(
    'id', 3440, 'onbreferansid', 3200, 'acentaid', 3000, 'kodu', 'WEBREZ', 'adi', 'Web Rezervasyon', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kanalesitleme', jsonb_build_object(
    'id', 3440, 'onbreferansid', 3200, 'kanalacenteid', 3440, 'odakonumid', 3000, 'pansiyonid', 3000, 'kodu', 'STD', 'adi', 'Standart Oda',
    'kanalesitlemetipi', 10, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The channel manager HotelRunner (its token and hotel id, as its reservation calls send them):
-- its channel "booking" is the agency WALK, the room code HR:DBL the Double room type with bed
-- and breakfast.
CALL pg_temp.ekle('kanalgiris', jsonb_build_object(
    'id', 3440, 'onbreferansid', 3200, 'kanalentegrasyonfirmasi', 2, 'kodu', 'HR', 'adi', 'HotelRunner', 'paximumkodu', 'HRTOKEN', 'sifre', '3440',
    'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kanalacente', jsonb_build_object(
    'id', 3441, 'onbreferansid', 3200, 'kanalgirisid', 3440, 'acentaid', 3000, 'kodu', 'booking', 'adi', 'Booking.com', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kanalesitleme', jsonb_build_object(
    'id', 3441, 'onbreferansid', 3200, 'kanalacenteid', 3441, 'odakonumid', 3000, 'pansiyonid', 3000, 'kodu', 'HR:DBL', 'adi', 'Double Room',
    'kanalesitlemetipi', 10, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The integration service's HOTELRUNNER mode: its timed service (the reader requires a report
-- id, which this service does not use) and the web API it hands the reservations to.
CALL pg_temp.ekle('servisler', jsonb_build_object(
    'id', 3440, 'servistipi', 2, 'raporid', 3300, 'kategori', 0, 'dosyaturu', 0, 'dosyaayrac', 0, 'dakika', 1, 'baslangic', '00:00', 'bitis', '23:59',
    'kodu', 'HR', 'adi', 'HotelRunner', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3440, 'parametre', 36, 'kodu', 'WEB_SERVIS_ADRES', 'deger', 'http://localhost:5005', 'silinmis', false, 'guncellemetarihi', now()));

-- The channel import screen (FrmHotel2Sejour) on the front office's reservation menu: it reads
-- whether channel agencies are kept per property (ENK_OnlineRefKontrol, off) and offers the
-- properties integrated through Hotelium.
CALL pg_temp.ekle('anamenu', jsonb_build_object('id', 3440, 'adi', 'FrmHotel2Sejour', 'tip', 4, 'modul', 1, 'ustmenuid', 1001, 'sirano', 23, 'form', 'FrmHotel2Sejour', 'simge', '', 'simgeboyut', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 3441, 'parametre', 537, 'kodu', 'ENK_OnlineRefKontrol', 'deger', 'false', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kanalgiris', jsonb_build_object(
    'id', 3441, 'onbreferansid', 3200, 'kanalentegrasyonfirmasi', 7, 'kodu', 'H2S', 'adi', 'Merkez Tesis (Hotel2Sejour)', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The Hotel2Sejour channel's agency SEJ1 and its tour operator SEJTUR are the hotel's agency SEJ
-- (its room code DBL the Double room type, its board code BB bed and breakfast), and that agency's price list: 1500 a night for
-- the Double room type with bed and breakfast (the screen prices what it lists and sets aside a
-- reservation it finds no price for). The agency is the channel's own, so the other seeded
-- reservations keep their prices.
CALL pg_temp.ekle('acenta', jsonb_build_object(
    'id', 3440, 'kodu', 'SEJ', 'adi', 'Sejour Acentası', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kanalacente', jsonb_build_object(
    'id', 3442, 'onbreferansid', 3200, 'kanalgirisid', 3441, 'acentaid', 3440, 'kodu', 'SEJ1', 'adi', 'Sejour Tur', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kanalesitleme', jsonb_build_object(
    'id', 3444, 'onbreferansid', 3200, 'kanalacenteid', 3442, 'acentaid', 3440, 'kodu', 'SEJTUR', 'adi', 'Sejour Tur Operatör', 'kanalesitlemetipi', 1, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kanalesitleme', jsonb_build_object(
    'id', 3442, 'onbreferansid', 3200, 'kanalacenteid', 3442, 'odakonumid', 3000, 'kodu', 'DBL', 'adi', 'Double', 'kanalesitlemetipi', 9, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kanalesitleme', jsonb_build_object(
    'id', 3443, 'onbreferansid', 3200, 'kanalacenteid', 3442, 'pansiyonid', 3000, 'kodu', 'BB', 'adi', 'Bed & Breakfast', 'kanalesitlemetipi', 3, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('formulsira', jsonb_build_object('id', 3440, 'formulid', 3200, 'sira', 0, 'kumule', false, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rate', jsonb_build_object(
    'id', 3440, 'kodu', 'SEJ', 'adi', 'Sejour', 'dovizid', 3000, 'pansiyonid', 3000, 'formulid', 3200, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rateacenta', jsonb_build_object('id', 3440, 'rateid', 3440, 'acentaid', 3440, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('periyot', jsonb_build_object('id', 3440, 'baslangic', current_date - 30, 'bitis', current_date + 730, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rateperiyot', jsonb_build_object('id', 3440, 'rateid', 3440, 'periyotid', 3440, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('konumhamfiyat', jsonb_build_object('id', 3440, 'fiyatkonumid', 3000, 'tutar', 1500, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rateperiyotkonumhamfiyat', jsonb_build_object('id', 3440, 'rateperiyotid', 3440, 'konumhamfiyatid', 3440, 'silinmis', false, 'guncellemetarihi', now()));
