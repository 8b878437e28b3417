/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using System.Dynamic;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;

namespace Velrevex.WebApis.Controllers.Helpers
{
    public class ValidateHelper
    {
        public ValidateHelper()
        {
        }
    }
}
