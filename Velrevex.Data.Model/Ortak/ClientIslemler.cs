using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class ClientIslemler : BaseModelData
    {
        public string Apiresult { get; set; }
        public string Apiverileri { get; set; }
        public string Ext { get; set; }
        public int Baglislemid { get; set; }
        public int? Useractiveid { get; set; }
        public string UserName { get; set; }
        public bool Silindimi { get; set; }
        public yapilacakislem_tipi yapilacakislem { get; set; }
        public string alan1 { get; set; }
        public string alan2 { get; set; }
        public string alan3 { get; set; }
        public string alan4 { get; set; }

        /// <summary>What a client is told to do.</summary>
        public enum yapilacakislem_tipi
        {
            yenidenbaslat = 1,
            gorev = 2,
            saglikkontrol = 3,
            guncelleme = 4
        }

        /// <summary>The shared row (id 1111111111) that marks a software update in progress on this machine.</summary>
        public void UpdateIslemiBasladi()
        {
            Id = 1111111111;
            yapilacakislem = yapilacakislem_tipi.guncelleme;
            alan1 = Environment.MachineName;
            alan2 = OnburoParams.KullaniciId.ToString();
            alan3 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            alan4 = null;
            Silinmis = false;
        }

        /// <summary>The update finished: the row is closed with the time.</summary>
        public void UpdateIslemiBitti()
        {
            alan4 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Silinmis = true;
        }

        /// <summary>This client's answer to "who is online": machine, user and time.</summary>
        public string GorevkimlerOnline()
        {
            return Environment.MachineName + ";" + OnburoParams.KullaniciId + ";" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
