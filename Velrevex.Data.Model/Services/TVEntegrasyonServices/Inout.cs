/*
 * Builds the guest record sent to the TV system from a reservation. The constructor fills the
 * room, the name of the first-column guest, the check-in and check-out text, and, through the
 * guest's nationality record, a language code and a form of address. Any exception is caught and
 * logged, so construction never fails. The properties set before the failure keep their values,
 * and the rest keep their defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Interface;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using System.Text.Json;

namespace Velrevex.Data.Model.Services.TVEntegrasyonServices
{
    public class TVEntegrasyonMusteri
    {
        /// <summary>
        /// A non-empty oda overrides the room. The default empty string falls back to the room name
        /// of the default stay, which is null when any link is missing.
        /// </summary>
        public TVEntegrasyonMusteri(Rez rez,string oda="")
        {
            int? musteriId = null;
            int? uyrukId = null;
            try
            {
                RezId = rez.Id;
                RoomNumber = oda!="" ? oda : rez.DefGeceleme()?.Oda?.Adi;

                // If no non-deleted guest has ColumnOrder 1, FirstOrDefault yields null and
                // reading Musteri throws. The catch below then logs, and Name and all later fields
                // stay at their defaults.
                Name = rez.DefGeceleme().GecelemeMusteriler.Where(x => x.ColumnOrder == 1 && !x.Silinmis)?.FirstOrDefault().Musteri.Adsoyad;
                
               musteriId = rez.DefGeceleme().GecelemeMusteriler.Where(x => x.ColumnOrder == 1 && !x.Silinmis)?.FirstOrDefault().Musteri?.Id;

                if (musteriId != null)
                {
                    // The extra stay record is looked up by the same Id as the guest, and only
                    // when it is not deleted.
                    uyrukId = Interface.Data.ReadWrite<MusteriKonaklamaEk>(x => x.Id == (int)musteriId && x.Silinmis == false).DataList?.FirstOrDefault()?.UyrukId;
                }
                // Every dot in the culture-formatted date text becomes a slash.
                DateCin = rez.CinTarih.ToString().Replace(".", "/");
                DateCout = rez.CoutTarih.ToString().Replace(".", "/");
                if (uyrukId != null)
                {
                    // Language changes only when the upper-cased ISO code is in this list, and
                    // otherwise stays "EN". The code is stored in its original case, so "tr"
                    // passes this check but does not equal "TR" at the Treatment step.
                    var validtras = new List<string> { "EN", "ES", "TR", "DE", "FR", "RU", "NO", "FI", "SV", "DA" };
                    var dil = Interface.Data.ReadRam<Uyruk>(x => x.Id == uyrukId).FirstOrDefault();

                    if (dil != null && !string.IsNullOrEmpty(dil.IsoKodu))
                    {
                        if (validtras.Contains(dil.IsoKodu.ToUpper()))
                            Language = dil.IsoKodu;

                    }
                }
                if (musteriId != null)
                {
                    var musteri = Interface.Data.ReadWrite<MusteriKonaklamaEk>(x => x.Id == (int)musteriId && x.Silinmis == false).DataList?.FirstOrDefault();
                    if (musteri != null)
                    {
                        // A gender value of 0 leaves Treatment empty.
                        if ((int)musteri.Cinsiyet != 0)
                        {
                            // Turkish gets "Sn" whatever the gender. Other languages get "Mr" for
                            // Erkek and "Ms" for any other non-zero value.
                            if (Language == "TR")
                            {
                                Treatment = "Sn";
                            }
                            else
                            {
                                if (musteri.Cinsiyet == Cinsiyet.Erkek)
                                {
                                    Treatment = "Mr";
                                }
                                else
                                {
                                    Treatment = "Ms";
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The first entry records the exception with the user id. The second records the
                // values gathered so far, logging the oda argument rather than the resolved
                // RoomNumber. The exception is not rethrown.
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", $"Kid{OnburoParams.KullaniciId}\n{DateTime.Now}\nMessage :\n{ex.Message}" +
                   $"Stack Trace :\n{ex.StackTrace}" +
                   $"Source :\n{ex.Source}");
                EntegrasyonlarClass.Velrevex2Other.TextLog.WriteToIslemLog("TVEntegrasyon", $"Kid{OnburoParams.KullaniciId}\n{DateTime.Now}\n" +
                    $"Uyruk {Language} \n rezid {RezId} " +
                    $"\n roomnumber {oda} \n name {Name} \n musid {musteriId} \ncin {DateCin} \n cout {DateCout}");
            }
        }
        public int RezId { get; set; }
        public string RoomNumber { get; set; }
        public string Name { get; set; }
        public string DateCin { get; set; }
        public string DateCout { get; set; }
        public string TVRights { get; set; } = "TX";
        public string Language { get; set; } = "EN";
        public string Treatment { get; set; } = "";
    }
    public class TVEntegrasyonResult
    {
        /// <summary>
        /// The property name begins with the dotted capital İ, so code that refers to it must use
        /// that exact character.
        /// </summary>
        public TVEntegrasyonResponse İslemSonuc { get; set; }
    }
    
    
}
