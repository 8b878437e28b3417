/*
 * Holds one guest's login, facility, room, identity, family, contact and stay details as plain
 * strings, with no parsing or checks. It classifies the guest as citizen or foreign by which of
 * the identity and passport numbers are filled.
 */
using System;
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Enums;


namespace Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs
{
    public class Guest
    {
        public string userName { get; set; }
        public string password { get; set; }
        public string roomNumber { get; set; }
        public string facilityCode { get; set; }
        public string passportNumber { get; set; }
        public string identityNumber { get; set; }
        public string customerName { get; set; }
        public string customerSurname { get; set; }
        public string fatherName { get; set; }
        public string motherName { get; set; }
        public string birthDate { get; set; }
        public string marialStatus { get; set; }
        public string sex { get; set; }
        public string vehicleNumber { get; set; }
        public string telephoneNumber { get; set; }
        public string nationCode { get; set; }
        public string pInnerType { get; set; }
        public string pMainType { get; set; }
        public string pCoType { get; set; }
        public string CIDate { get; set; }
        public string CODate { get; set; }
        public string profileKey { get; set; }

        /// <summary>
        /// An identity number alone, or both numbers, gives Citizen, and a passport number alone
        /// gives Foreign; an empty string counts the same as null.
        /// </summary>
        public RenvivelGuestEnum GetTypeOfGuest()
        {
            // Stays zero, the value returned when both numbers are null or empty.
            RenvivelGuestEnum guestEnum = 0;
            if (!String.IsNullOrEmpty(identityNumber) && String.IsNullOrEmpty(passportNumber))
            {
                guestEnum = RenvivelGuestEnum.Citizen;
            }
            else if (!String.IsNullOrEmpty(passportNumber) && String.IsNullOrEmpty(identityNumber))
            {
                guestEnum = RenvivelGuestEnum.Foreign;
            }
            else if (!String.IsNullOrEmpty(passportNumber) && !String.IsNullOrEmpty(identityNumber))
            {
                // With both numbers present, the identity number wins.
                guestEnum = RenvivelGuestEnum.Citizen;
            }
            return guestEnum;
        }
    }
}
