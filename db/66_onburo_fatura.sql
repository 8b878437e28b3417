-- Velrevex: a stay's folio invoiced at the front office (the folio screen's "Fatura İşlem", Foturaci,
-- FrmFatura), sent to the accounting service and listed in the invoice list (FrmFaturaListesi).
-- Ids 6600-6699. pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

-- The unit of the invoice lines (Foturaci: Birim.GetBirim("AD")) and the series the invoice screen
-- numbers an e-invoice from (FrmFatura.SeriNoAl: onburofaturatipi 3 FaturaToplu, kaynak 0 Efatura),
-- counting by itself (otomatik, no series tracking).
CALL pg_temp.ekle('birim', jsonb_build_object(
    'id', 6600, 'kodu', 'AD', 'adi', 'Adet', 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('faturaseri', jsonb_build_object(
    'id', 6600, 'kodu', 'EF', 'adi', 'E-Fatura', 'seri', 'EF', 'baslangicno', 0, 'bitisno', 999999, 'baslangictarihi', current_date - 365,
    'bitistarihi', current_date + 365, 'otomatik', true, 'seritakip', false, 'kaynak', 0, 'onburofaturatipi', 3, 'pasif', false,
    'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The accounting company the invoice screen sends its invoices to (onbparam 545 OnburoSqlDataSource,
-- beside 36_dis_servis.sql's address of the web API it sends them through, 546/547): the one the
-- other senders name (458, 554).
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 6602, 'parametre', 545, 'kodu', 'OnburoSqlDataSource', 'deger', 'OTEL01', 'silinmis', false, 'guncellemetarihi', now()));

-- The company the guest's invoice goes to (musterikurumsal), with the country, province and district
-- of its address and a tax number of a trading title (verginotipi 55 TicariUnvan, ten digits), as the
-- invoice screen requires before it saves.
CALL pg_temp.ekle('adresulke', jsonb_build_object('id', 6600, 'adi', 'Türkiye', 'kodu', 'TR', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('adresil', jsonb_build_object('id', 6600, 'adi', 'İstanbul', 'adresulkeid', 6600, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('adresilce', jsonb_build_object('id', 6600, 'adi', 'Kadıköy', 'adresilid', 6600, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('adres', jsonb_build_object(
    'id', 6600, 'adrestext', 'Moda Caddesi 1', 'adresulkeid', 6600, 'adresilid', 6600, 'adresilceid', 6600, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('kurumsal', jsonb_build_object(
    'id', 6600, 'unvan', 'Deniz Turizm Ltd.', 'verginotipi', 55, 'tcknvkn', '6600660066', 'vergidaire', 'Kadıköy', 'adresid', 6600,
    'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musteri', jsonb_build_object(
    'id', 6600, 'ad', 'Deniz', 'soyadi', 'Yılmaz', 'adsoyad', 'Deniz Yılmaz', 'profiltipi', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('musterikurumsal', jsonb_build_object(
    'id', 6600, 'musteriid', 6600, 'kurumsalid', 6600, 'columnorder', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- Her stay, in house since yesterday and leaving tomorrow: its nights (the default one dated 1900-01-01,
-- with the guest), each priced at 1000 (the stay's fixed price), and its folio: yesterday's night posted (a debit from the
-- reservation, Hrk.PostingYap's) on the posting department and a dinner (150) on a department of its
-- own, at 10 % VAT. The accounting's summary of the folio (the web API's
-- AcuWsCall) reads each charge department's type: the room department's is Oda.
UPDATE depkod SET departmantipi = 1 WHERE id = 3400;
CALL pg_temp.ekle('depkod', jsonb_build_object(
    'id', 6601, 'kodu', 'YEMEK', 'adi', 'Yemek', 'ba', 1, 'departmantipi', 2, 'dovizid', 3000, 'kdvid', 32000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
-- Its room, as every stay in house has one (the wake-up list reads it).
CALL pg_temp.ekle('oda', jsonb_build_object(
    'id', 6600, 'kodu', '107', 'adi', '107', 'kapasite', 2, 'odakonumid', 3000, 'katid', 3000, 'odatemizid', 3100, 'hayali', false, 'diskonaklama', false, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rez', jsonb_build_object(
    'id', 6600, 'no', 6600, 'adi', 'Deniz Yılmaz', 'satistarih', current_date - 1, 'cintarih', current_date - 1, 'couttarih', current_date + 1,
    'status', 7, 'tipi', 1, 'turu', 1, 'voucher', 'SEED6600', 'dovizid', 3000, 'sabitfiyat', true, 'gunluktutar', 1000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('rezdetayek', jsonb_build_object(
    'id', 6600, 'islenmetarih', current_date, 'opsiyontarih', current_date - 1, 'silinmis', false, 'guncellemetarihi', now()));
DO $$ BEGIN
    FOR g IN 6600..6602 LOOP
        CALL pg_temp.ekle('geceleme', jsonb_build_object(
            'id', g, 'rezid', 6600, 'gun', CASE g WHEN 6600 THEN '1900-01-01'::date ELSE current_date + (g - 6602) END,
            'odaid', 6600, 'acentaid', 3000, 'odakonumid', 3000, 'pansiyonid', 3000, 'fiyatkonumid', 3000, 'pax', 1, 'odasayisi', 1, 'sirketid', 1,
            'silinmis', false, 'guncellemetarihi', now()));
        CALL pg_temp.ekle('gecelemedetayek', jsonb_build_object('id', g, 'pazarid', 3000, 'silinmis', false, 'guncellemetarihi', now()));
        IF g > 6600 THEN
            CALL pg_temp.ekle('hesayr', jsonb_build_object('id', g, 'gecelemeid', g, 'onay', true, 'tutar', 1000, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
        END IF;
    END LOOP;
END $$;
CALL pg_temp.ekle('gecelememusteri', jsonb_build_object(
    'id', 6600, 'columnorder', 1, 'gecelemeid', 6600, 'musteriid', 6600, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('folio', jsonb_build_object(
    'id', 6600, 'rezid', 6600, 'tipi', 1, 'durumu', 1, 'no', '6600-1', 'foliobakiyetutarram', 0, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('hrk', jsonb_build_object(
    'id', 6600, 'no', 1, 'folioid', 6600, 'kaynakfolioid', 6600, 'depkodid', 3400, 'dovizid', 3000, 'kdvid', 32000, 'islemtipi', 1, 'islemkaynaktipi', 7, 'tutar', 1000,
    'tutardv', 1000, 'tarih', current_date - 1, 'aciklama', 'Oda', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('hrk', jsonb_build_object(
    'id', 6601, 'no', 2, 'folioid', 6600, 'kaynakfolioid', 6600, 'depkodid', 6601, 'dovizid', 3000, 'kdvid', 32000, 'islemtipi', 1, 'tutar', 150,
    'tutardv', 150, 'tarih', current_date - 1, 'aciklama', 'Akşam yemeği', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The invoice list (FrmFaturaListesi, "Acente Faturaları") lists the folios moved to the city ledger
-- (C/L: a stay's balance moved to the account of its agency) on the credit date, each with its
-- invoice: the C/L department (onbparam 568 HesapClKodu; 569 DepKod the room department), and the
-- stay's balance moved there today, as the folio's account closing posts it (a transfer, islemtipi
-- 15 VirmanTahsilat, of the balance negated). The list prices the stay's nights by their postings
-- (a fixed price) at its check-in rate (cinkuru) and aligns them to the C/L total.
CALL pg_temp.ekle('depkod', jsonb_build_object(
    'id', 6600, 'kodu', 'CL', 'adi', 'C/L Kredi', 'ba', 2, 'departmantipi', 4, 'dovizid', 3000, 'kdvid', 41000, 'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 6600, 'parametre', 568, 'kodu', 'HesapClKodu', 'deger', '6600', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('onbparam', jsonb_build_object(
    'id', 6601, 'parametre', 569, 'kodu', 'DepKod', 'deger', '3400', 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('hrk', jsonb_build_object(
    'id', 6602, 'no', 3, 'folioid', 6600, 'kaynakfolioid', 6600, 'depkodid', 6600, 'dovizid', 3000, 'kdvid', 41000, 'islemtipi', 15, 'tutar', -1150,
    'tutardv', -1150, 'tarih', current_date, 'aciklama', 'C/L', 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
UPDATE rezdetayek SET sabitfiyat = true, cinkuru = 1 WHERE id = 6600;
