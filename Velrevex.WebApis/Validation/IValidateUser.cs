/*
 * Contract that produces a `Token` from a user name and a `HotelCode`.
 */
using Velrevex.Data.Context;
using Velrevex.Interface;
using Microsoft.Extensions.Configuration;
using System.Security.Claims;

namespace Velrevex.WebApis.Validation
{
    public interface IValidateUser
    {
       Token ValidateUser(string UserName ,string HotelCode);
    }
}
