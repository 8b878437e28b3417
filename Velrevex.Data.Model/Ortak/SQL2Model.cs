/*
 * Runs an SQL string and maps the first result table onto a list of T, matching column names to
 * writable property names without regard to case.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Velrevex.Interface;
using static Velrevex.Interface.GenelStaticler;

namespace Velrevex.Data.Model.Ortak
{
    public static class SQL2Model
    {
        /// <summary>
        /// Any failure, including a result with no tables when Tables[0] is read, shows a message
        /// and returns an empty list instead of throwing.
        /// </summary>
        public static List<T> readQueryToModel<T>(this string sqlQery)
        {
            try
            {
                DataSet ds = datastatic.staticbag.DataSetAlExternalConnect(sqlQery);

                DataTable dt = ds.Tables[0];
                ds.Dispose();

                var list = ConvertModelToList<T>(dt);
                return list;
            }
            catch (Exception ex)
            {
                UserMessages.MesajVer("İşlem Sırasında Hata Oluştu. Lütfen Tekrar Deneyiniz. Hata:" + ex.Message.ToString());
            }

            return new List<T>();
        }

        public static List<T> ConvertModelToList<T>(DataTable dt)
        {
            // Column names are lowered once per table, so each property lookup below is a plain
            // list search.
            var columnNames = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName.ToLowerInvariant()).ToList();
            var properties = typeof(T).GetProperties();
            return dt.AsEnumerable().Select(row =>
            {
                T obj = Activator.CreateInstance<T>();

                foreach (PropertyInfo pro in properties)
                {
                    if (!pro.CanWrite)
                        continue;

                    string propertyName = pro.Name;
                    // A property named FisNo matches a column named FISNO or fisno, because both
                    // sides end up lower-cased with the invariant culture.
                    string dataReaderColumnName = pro.Name.ToLower(new CultureInfo("en-GB")).ToLowerInvariant();
                    if (!columnNames.Contains(dataReaderColumnName))
                        continue;

                    PropertyInfo propertyInfo = obj.GetType().GetProperty(propertyName);
                    Type targetType = Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType;
                    object value = row[dataReaderColumnName];
                    Type underlyingType = Nullable.GetUnderlyingType(propertyInfo.PropertyType);
                    object safeValue = null;

                    // Enums are parsed from the cell's text, so both a stored 2 and a member name
                    // work; an empty or DBNull cell leaves safeValue null.
                    if (targetType.IsEnum)
                    {
                        if (row[dataReaderColumnName] != null && row[dataReaderColumnName].ToString() != "")
                            safeValue = Enum.Parse(targetType, value.ToString());
                    }
                    else if (value != DBNull.Value)
                    {
                        // For an int? property the cell is converted to int, so a long 5 becomes
                        // 5; a DBNull cell leaves safeValue null.
                        safeValue = Convert.ChangeType(value, underlyingType ?? propertyInfo.PropertyType);
                    }

                    pro.SetValue(obj, safeValue, null);
                }

                return obj;
            }).ToList();
        }
    }
}
