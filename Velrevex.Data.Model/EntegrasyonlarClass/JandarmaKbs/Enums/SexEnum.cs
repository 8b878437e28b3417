/*
 * Maps a code string to the service's gender enum, by enum name or numeric text; an unparsable
 * code gives the enum's zero value.
 */
using System;

namespace Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Enums
{
    public static class SexEnum
    {
        public static VelrevexJandarmaWebService.snfEnumCinsiyet ReturnSexById(string Code)
        {
            VelrevexJandarmaWebService.snfEnumCinsiyet t = VelrevexJandarmaWebService.snfEnumCinsiyet.TANIMSIZ;
            Enum.TryParse(Code, out t);
            return t;
        }
    }

}
