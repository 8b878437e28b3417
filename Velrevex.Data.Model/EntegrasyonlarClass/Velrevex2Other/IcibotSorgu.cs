/*
 * Three plain data shapes. IcibotRezSorgu identifies a person by card number, name and birth date.
 * IcibotRezSend pairs a person with a list of IcibotRez stays, each giving a hotel code, check-in
 * and check-out dates and a room.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class IcibotRezSorgu
    {
        public string CardNo { get; set; }
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public DateTime DogTar { get; set; }
    }

    public class IcibotRezSend
    {

        /// <summary>
        /// The list starts empty so items can be added at once, but the setter still allows it to
        /// be replaced with null.
        /// </summary>
        public IcibotRezSend()
        {
            IcibotRezler = new List<IcibotRez>();
        }
        
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public DateTime DogTar { get; set; }

        public List<IcibotRez> IcibotRezler { get; set; }
    }

    public class IcibotRez
    {
        public string HotelCode { get; set; }
        public DateTime Cin { get; set; }
        public DateTime Cout { get; set; }
        public string RoomNo { get; set; }
        public string RoomType { get; set; }
    }
}
