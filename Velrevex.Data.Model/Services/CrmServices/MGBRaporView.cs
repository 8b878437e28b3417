/*
 * Wraps one CrmYorumSira row with the fields a report row shows: a timestamp, the range IlkTarih
 * to SonTarih, the KullaniciAdi and OtelAdi texts, a Goster flag, KirilimliDep, GeriDonusPersonel
 * and a ToplamKalisGun count. It has no logic.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.CrmServices
{
    public class MGBRaporView
    {
        public Velrevex.Data.Model.Crm.CrmYorumSira Data { get; set; }
        public DateTime TarihSaat { get; set; }
        public DateTime IlkTarih { get; set; }
        public DateTime SonTarih { get; set; }
        public string KullaniciAdi { get; set; }
        public string OtelAdi { get; set; }
        public bool Goster { get; set; }
        public string KirilimliDep { get; set; }
        public string GeriDonusPersonel { get; set; }
        public int ToplamKalisGun { get; set; }
    }
}
