using Velrevex.Data.Model.Util;
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Services.CrmServices
{
    /// <summary>
    /// Supplies enum choices to controllers and needs no database context.
    /// </summary>
    public class CrmEnumService
    {
        //Controller enum bilgilerini sunduğumuz servisler.
        public List<EnumValue> KonuEnums()
        {
            // Lists the topic choices in the form EnumRead builds.
            var result = new GetEnumValue<OperasyonTakipKonu>().EnumRead();
            return result;
        }
        public List<EnumValue> TuruEnums()
        {
            var result = new GetEnumValue<OperasyonTakipIslemTuru>().EnumRead();
            return result;
        }
    }
}
