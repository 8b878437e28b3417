using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Base.DevTools
{
    /// <summary>
    /// Reads the parameter keys' attributes ([DefaultValue(type, text)], [Display(GroupName)]) and
    /// the front-office parameters' values (OnbParam rows, the key's default when absent).
    /// </summary>
    public static class EnumValues
    {
        private static CustomAttributeData VarsayilanBilgi(Enum deger)
        {
            // A value may have several names (OnbParamTip's aliases), and ToString gives any one of
            // them: the attributes are read from every name of the value.
            return deger.GetType().GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => Equals(f.GetValue(null), deger))
                .SelectMany(f => f.GetCustomAttributesData())
                .FirstOrDefault(a => a.AttributeType == typeof(DefaultValueAttribute) && a.ConstructorArguments.Count == 2);
        }

        /// <summary>
        /// The default text of the key, e.g. "false"; null when it has none (a parameter distributed
        /// with it reads as false or 0 through Convert, as its callers read it).
        /// </summary>
        public static string GetDefaultValue(this Enum deger)
        {
            return VarsayilanBilgi(deger)?.ConstructorArguments[1].Value as string;
        }

        /// <summary>The full name of the key's value type, e.g. "System.Boolean"; empty when it has none.</summary>
        public static string GetDefaultValueDataType(this Enum deger)
        {
            return (VarsayilanBilgi(deger)?.ConstructorArguments[0].Value as Type)?.FullName ?? "";
        }

        public static string GetGroupName(this Enum deger)
        {
            return deger.GetType().GetField(deger.ToString())?.GetCustomAttribute<DisplayAttribute>()?.GroupName ?? "";
        }

        /// <summary>The value of a front-office parameter as T: its row's Deger, else the key's default.</summary>
        public static T GetParam<T>(OnbParamTip tip)
        {
            string deger = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Silinmis == false && s.Parametre == tip)
                .FirstOrDefault()?.Deger ?? GetDefaultValue(tip);
            if (string.IsNullOrEmpty(deger)) return default(T);
            Type hedef = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)TypeDescriptor.GetConverter(hedef).ConvertFromInvariantString(deger);
        }
    }
}
