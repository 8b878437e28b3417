-- Velrevex: the automatic proforma (FrmOzelIslemler, "Proforma Mail Gönder"; OtoProformaServisi):
-- agency WALK's proforma (the bookings arriving on the chosen date, in a PDF), its recipient, the
-- hotel's account that sends proformas (db/36's, through the mail server on this machine), the
-- proforma report P001 whose columns the service reads (acenta_id, rez_id, doviz_adi, "DV. Toplam"
-- and the attachments' key "Anahtar") and the report's design its PDF is made with. Ids 7000-7049.
-- pg_temp.ekle comes from 03_seed.sql (scripts/db.sh loads db/ in one session).

CALL pg_temp.ekle('acentaproforma', jsonb_build_object(
    'id', 7000, 'acentaid', 3000, 'konu', 'Proforma', 'icerik', 'Giriş yapacak [ADET] rezervasyonunuzun proforması ektedir. Toplam: [TUTAR]',
    'gonderimdurumu', 4, 'gonderimzamani', 1, 'deger', 0, 'gonderimdosyaturu', 1, 'sira', 1, 'silinmis', false, 'guncellemetarihi', now()));

-- The sender (mailislemtipi 11, Proformalar: the account of musteri 1's, db/36) and the agency's
-- recipient (alicitipi 4, Bilgi: the message's To).
CALL pg_temp.ekle('mailislem', jsonb_build_object('id', 7000, 'emailid', 3620, 'mailislemtipi', 11, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('email', jsonb_build_object(
    'id', 7000, 'emailtext', 'rezervasyon@walk.example', 'mailsunucuid', 3620, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('mailislem', jsonb_build_object('id', 7001, 'emailid', 7000, 'mailislemtipi', 11, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('acentamail', jsonb_build_object('id', 7000, 'acentaid', 3000, 'mailislemid', 7001, 'alicitipi', 4, 'silinmis', false, 'guncellemetarihi', now()));

-- The report: the service puts the dates' and agencies' tags ($cintar1#...$acentaid#) in.
CALL pg_temp.ekle('rapor', jsonb_build_object('id', 7000, 'adi', 'Acenta Proforma', 'kodu', 'P001', 'menumodul', 14, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('raporsql', jsonb_build_object('id', 7000, 'raporid', 7000, 'adi', 'Proforma', 'sira', 1, 'silinmis', false, 'guncellemetarihi', now(),
    'sql', $s$select r.id as rez_id, g.acentaid as acenta_id, d.adi as doviz_adi,
       coalesce((select sum(f.hrk_tutardv) from getfiyatlist(r.id) f), 0) as "DV. Toplam", to_char(r.cintarih, 'YYYY-MM') as "Anahtar",
       r.no as "Rez No", r.adi as "Misafir", r.cintarih as "Giriş", r.couttarih as "Çıkış"
from rez r join geceleme g on g.rezid = r.id and g.gun = '1900-01-01' and not g.silinmis left join doviz d on d.id = r.dovizid
where not r.silinmis and r.status <> 9 and r.cintarih between $cintar1# and $cintar2# and r.couttarih between $couttar1# and $couttar2#
  and g.acentaid $acentaid#$s$));

-- Its design, the first of the report's design group (RaporDizayn-P001), which the export uses.
CALL pg_temp.ekle('whitepage', jsonb_build_object('id', 7000, 'modeller', 'RaporDizayn-P001', 'kodu', 'RaporDizayn-P001', 'adi', 'P001 Dizaynlar',
    'pasif', false, 'sirketid', 1, 'silinmis', false, 'guncellemetarihi', now()));
CALL pg_temp.ekle('whitepagedizayn', jsonb_build_object('id', 7000, 'whitepageid', 7000, 'adi', 'Proforma',
    'reportxml', '<XtraReportsLayout Name="Proforma" />', 'silinmis', false, 'guncellemetarihi', now()));
