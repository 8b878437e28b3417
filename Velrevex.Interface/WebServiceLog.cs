/*
 * Writes a delimited console log entry only when GenelStaticler.UserMessages.Webmi is true. The
 * entry holds a program label, the local time and the value serialized to JSON, and any failure is
 * swallowed.
 */
using Newtonsoft.Json;
using System;


namespace Velrevex.Interface
{
    public static class WebServiceLog
    {
        #region Genel

        public static void LogYaz(string propgram, Object val)
        {
            if (GenelStaticler.UserMessages.Webmi)
            {
                try
                {
                    Console.WriteLine("\n-------------------------------------RenvivelManuelLogS-------------------------------------\n");

                    Console.WriteLine("\n" + propgram + "\n");

                    // Uses DateTime.Now, which gives local time formatted for the current culture.
                    Console.WriteLine(DateTime.Now.ToString() + "\n");

                    // Ignoring reference loops drops cyclic references instead of letting Json.NET
                    // throw on them.
                    Console.WriteLine(JsonConvert.SerializeObject(val, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));

                    Console.WriteLine("\n-------------------------------------RenvivelManuelLogF-------------------------------------\n");
                }
                catch (Exception)
                { }
            }
        }
        #endregion
    }
}
