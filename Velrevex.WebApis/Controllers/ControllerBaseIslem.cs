/*
 * Uses reflection on the assembly that holds this class to find every ControllerBase-derived type.
 * It collects each public instance method declared directly on that type, skips compiler-generated
 * ones, and sorts them by controller and then action. GetAllController itself returns a new, empty
 * string list.
 */
using Velrevex.Interface;

using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Velrevex.WebApis.Controllers
{ 

    public class ControllerBaseIslem :IControllerBaseIslem
    {
        public System.Collections.Generic.List<string> GetAllController()
        {
            // Attribute names come from each attribute's type name with every "Attribute"
            // substring removed, so HttpGetAttribute becomes HttpGet.
            var q = Assembly.GetAssembly(typeof(ControllerBaseIslem))
                .GetTypes().Where(type => typeof(Microsoft.AspNetCore.Mvc.ControllerBase).IsAssignableFrom(type))
                .SelectMany(type => type.GetMethods(BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance))
                .Where(m => !m.GetCustomAttributes(typeof(System.Runtime.CompilerServices.CompilerGeneratedAttribute), true).Any())
                .Select(x => new
                {
                    Controller = x.DeclaringType.Name,
                    Action = x.Name,
                    ReturnType = x.ReturnType.Name,
                    Attributes = string.Join(",", x.GetCustomAttributes().Select(a => a.GetType().Name.Replace("Attribute", "")))
                })
                .OrderBy(x => x.Controller).ThenBy(x => x.Action).ToList();

            return new List<string>();
        }
    }
}
