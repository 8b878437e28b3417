/*
 * An Entity Framework convention finds every property marked with SystemColumnAttribute. It maps
 * each one to the column named in the attribute, adds a SystemColumn column annotation and
 * configures it as database-computed, so Entity Framework does not write it on insert or update
 * and reads it back after saving.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Linq;
using System.Reflection;

namespace Velrevex.Data.Model.Util
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class SystemColumnAttribute : Attribute
    {
        public SystemColumnAttribute(string column_name)
        {
            Value = column_name;
        }
        public string Value { get; }
    }

    public class SystemColumnConvention : Convention
    {
        public SystemColumnConvention()
        {
            Properties()
                .Where(x => x.GetCustomAttributes(false).OfType<SystemColumnAttribute>().Any())
                .Configure(c => c.HasColumnName(c.ClrPropertyInfo.GetCustomAttribute<SystemColumnAttribute>().Value).HasColumnAnnotation("SystemColumn", string.Empty).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed));
        }
    }
}
