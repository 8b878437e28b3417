/*
 * Builds SQL WHERE clauses as text around a base query, then runs the query or returns it as a
 * string. Each Add method turns its input into one condition string and appends it to
 * queryCondition. String values get single quotes with embedded quotes doubled, numbers are
 * normalized by NumberLiteral, and dates are written as yyyy-MM-dd. ExecuteSql and getSqlQuery
 * join the conditions with AND, append them after WHERE and clear the list. So a caller adds its
 * conditions first and then makes exactly one of those calls per query.
 */
using Velrevex.Data;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Velrevex.Base.DevTools.SqlFilterManagerFolder
{
    public class SingleConditionFilter
    {
        public string _ColumnName { get; set; }
        public object _Value { get; set; }
        public ConditionType _ConditionType { get; set; }
        public ConditionLogic _ConditionLogic { get; set; }

        public SingleConditionFilter(string ColumnName, object Value, ConditionType ConditionType, ConditionLogic ConditionLogic)
        {
            this._ColumnName = ColumnName;
            this._Value = Value;
            this._ConditionType = ConditionType;
            this._ConditionLogic = ConditionLogic;
        }
    }

    /// <summary>
    /// _sql is the base statement, and each call to ExecuteSql or getSqlQuery appends its WHERE
    /// clause to it.
    /// </summary>
    public class RenvivelSqlFilter
    {
        public string _sql;

        /// <summary>
        /// Holds the pending conditions; they are ANDed together and emptied when the query is run
        /// or built.
        /// </summary>
        public List<string> queryCondition = new List<string>();

        public RenvivelSqlFilter(string sql)
        {
            _sql = sql;
        }

        string ConditionLogicConverter(ConditionLogic conditionLogic)
        {
            switch (conditionLogic)
            {
                case ConditionLogic.Equal:
                    return " = ";
                case ConditionLogic.NotEqual:
                    return " <> ";
                case ConditionLogic.GreaterThan:
                    return " > ";
                case ConditionLogic.LessThan:
                    return " < ";
                case ConditionLogic.LessThanOrEqual:
                    return " <= ";
                case ConditionLogic.GreaterThanOrEqual:
                    return " >= ";
                case ConditionLogic.Like:
                    return " LIKE ";
                default:
                    // An unmatched value gets "=" with no surrounding spaces, unlike the other
                    // cases.
                    return "=";
            }
        }

        /// <summary>
        /// Returns the invariant-culture decimal text when the value parses, and a quoted string
        /// otherwise. For example, "12.50" gives 12.50, "abc" gives 'abc', and O'Neil gives
        /// 'O''Neil'. A null value becomes "" through Convert.ToString, and that yields ''.
        /// </summary>
        private static string NumberLiteral(object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture)?.Trim() ?? "";
            decimal number;
            if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "'" + text.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Adds a start &gt;= and an end &lt;= condition on date parts only. Nothing is added when
        /// either value is null or either value fails DateTime.TryParse.
        /// </summary>
        public void DateConditionAdd(string columnNameStart, object dateTimeStart, string columnNameEnd, object dateTimeEnd)
        {
            DateTime tarih1 = new DateTime(), tarih2 = new DateTime();
            if (dateTimeStart == null || dateTimeEnd == null)
                return;

            if (dateTimeStart.ToString() == "" && dateTimeStart.ToString() == "")
                return;

            if (!DateTime.TryParse(dateTimeStart.ToString(), out tarih1) || !DateTime.TryParse(dateTimeEnd.ToString(), out tarih2))
            {
                return;
            }

            queryCondition.Add(columnNameStart + ">='" + tarih1.ToString("yyyy-MM-dd") + "'");
            queryCondition.Add(columnNameEnd + "<='" + tarih2.ToString("yyyy-MM-dd") + "'");
        }

        /// <summary>
        /// For "odaref_id", when Kullanici.KulYetkiliRefler is non-null, an empty list or one
        /// holding "Hepsi" adds the literal False, so the query matches no rows. Any other list
        /// adds nothing in that case.
        /// </summary>
        public void AnyArrayConditionAdd(string columnName, object[] idList)
        {
            if (columnName == "odaref_id" && Velrevex.Data.Model.Ortak.Kullanici.KulYetkiliRefler != null)
            {
                if (idList.Count() == 0 || idList.Contains("Hepsi"))
                {
                    queryCondition.Add("False");
                }
                return;

            }

            // For other columns, an empty list or one holding "Hepsi" adds no condition.
            // Otherwise, for example, column a with [1, "2"] gives a= ANY(ARRAY[1,2]).
            if (idList.Count() > 0)
            {
                if (idList.Contains("Hepsi"))
                {
                    return;
                }
                string ref_id_array = string.Join(",", idList.Select(NumberLiteral));
                queryCondition.Add(columnName + "= ANY(ARRAY[" + ref_id_array + "])");
            }
        }

        /// <summary>
        /// A null value adds no condition. The likeType decides where the % goes: for example, "ab"
        /// with Start gives column LIKE 'ab%', End gives '%ab' and Any gives '%ab%'. Any other
        /// LikeType adds nothing.
        /// </summary>
        public void SingleConditionWithLike(string columnName, object value, LikeType likeType)
        {
            value = (value == null) ? "" : value;
            if (value == "")
                return;

            switch (likeType)
            {
                case LikeType.Start:
                    value = "'" + value?.ToString()?.Replace("'", "''") + "%'";
                    break;

                case LikeType.End:
                    value = "'%" + value?.ToString()?.Replace("'", "''") + "'";
                    break;

                case LikeType.Any:
                    value = "'%" + value?.ToString()?.Replace("'", "''") + "%'";
                    break;

                default:
                    return;
            }

            queryCondition.Add(columnName + ConditionLogicConverter(ConditionLogic.Like) + value?.ToString());
        }

        /// <summary>
        /// Each group's value is rewritten in place on the passed object. All the groups are ORed
        /// together inside one pair of parentheses, which becomes a single AND term. For example, a
        /// = 1 and b = 'x' give (a = 1 OR b = 'x'). An empty list adds ().
        /// </summary>
        public void SingConditionsAdd(List<SqlConditionGroup> sqlConditionGroup)
        {
            List<string> conditionGroupList = new List<string>();
            foreach (SqlConditionGroup _cond in sqlConditionGroup)
            {
                switch (_cond.conditionType)
                {
                    case ConditionType.String:
                        _cond.value = "'" + _cond.value?.ToString()?.Replace("'", "''") + "'";
                        break;

                    case ConditionType.NumberType:
                        _cond.value = NumberLiteral(_cond.value);
                        break;

                    case ConditionType.DateTime:
                        // DateTime.Parse throws on text it cannot read, and a null value throws
                        // before parsing.
                        _cond.value = "'" + DateTime.Parse(_cond.value.ToString()).ToString("yyyy-MM-dd") + "'";
                        break;
                }

                conditionGroupList.Add(_cond.ColumnName + ConditionLogicConverter(_cond.conditionLogic) + _cond.value?.ToString());
            }

            string group = String.Join(" OR ", conditionGroupList);

            queryCondition.Add("(" + group + ")");
        }

        /// <summary>
        /// A null value adds no condition, whatever the type. BoolType and SpecialType values are
        /// inserted through ToString without quoting.
        /// </summary>
        public void SingleConditionAdd(string columnName, object value, ConditionType conditionType, ConditionLogic conditionLogic = ConditionLogic.Equal)
        {
            value = (value == null) ? "" : value;
            if (value == "")
            {
                switch (conditionType)
                {
                    case ConditionType.BoolType:
                        break;

                    case ConditionType.NumberType:
                        break;

                    case ConditionType.String:
                        break;

                    case ConditionType.DateTime:
                        break;

                    case ConditionType.SpecialType:
                        break;

                    default:
                        break;
                }
                return;
            }

            switch (conditionType)
            {
                case ConditionType.String:
                    value = "'" + value?.ToString()?.Replace("'", "''") + "'";
                    break;

                case ConditionType.NumberType:
                    value = NumberLiteral(value);
                    break;

                case ConditionType.DateTime:
                    value = "'" + DateTime.Parse(value.ToString()).ToString("yyyy-MM-dd") + "'";
                    break;
            }

            queryCondition.Add(columnName + ConditionLogicConverter(conditionLogic) + value?.ToString());
        }

        /// <summary>
        /// The list is cleared before the query runs, so the conditions are used once, even if the
        /// call fails. With no conditions it returns null rather than running the bare _sql. Any
        /// exception from DataSetAl also yields null.
        /// </summary>
        public System.Data.DataSet ExecuteSql()
        {
            string queryConditionsCombine = String.Join(" AND ", queryCondition);

            queryCondition.Clear();

            try
            {
                if (queryConditionsCombine != "")
                {
                    var ds = Data.Context.baglanti.staticbag.DataSetAl(_sql + " WHERE " + queryConditionsCombine);
                    return ds;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Like ExecuteSql it consumes the conditions, but with none it returns _sql unchanged.
        /// </summary>
        public string getSqlQuery()
        {
            string queryConditionsCombine = String.Join(" AND ", queryCondition);
            queryCondition.Clear();
            if (queryConditionsCombine != "")
            {
                return _sql + " WHERE " + queryConditionsCombine;
            }
            else
            {
                return _sql;
            }
        }

        /// <summary>
        /// Runs the given text as it is, adding no conditions, and returns null on any exception.
        /// </summary>
        public System.Data.DataSet ExecuteQuery(string Query)
        {
            try
            {
                var ds = Data.Context.baglanti.staticbag.DataSetAl(Query);
                return ds;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null for an unknown type, for empty input or for a malformed range. When numeric
        /// is false, each value is quoted with its quotes doubled.
        /// </summary>
        public string SqlContOrBetween(string column, string Cont, int type, bool numeric)
        {
            string sql = null;
            string c = !numeric ? "'" : "";
            string[] contS;
            switch (type)
            {
                // Splits on commas, skips blank parts and ORs the rest. For example, column x with
                // "1, 2,,3" and numeric true gives ( x = 1 or x = 2 or x = 3 ).
                case 1:
                    contS = Cont.Split(',');
                    foreach (var con in contS)
                    {
                        if (con.Trim() == "")
                        {
                            continue;
                        }
                        if (sql == null) sql += "( ";
                        else if (sql != null) sql += " or ";
                        sql += column + " = " + (numeric ? NumberLiteral(con.Trim()) : c + con.Trim().Replace("'", "''") + c);
                    }
                    if (sql != null)
                    {
                        sql += " )";
                        return sql;
                    }
                    break;

                // Splits on '=' and uses only the first two parts. For example, "5=10" gives (x
                // between 5 and 10). A missing or blank side returns null.
                case 2:
                    contS = Cont.Split('=');
                    if (contS.Count() < 2 || contS[0]?.Trim() == "" || contS[1]?.Trim() == "")
                        return sql;
                    sql += "(" + column + " between " + (numeric ? NumberLiteral(contS[0].Trim()) : c + contS[0].Trim().Replace("'", "''") + c) + " and " + (numeric ? NumberLiteral(contS[1].Trim()) : c + contS[1].Trim().Replace("'", "''") + c) + ")";
                    if (sql != null) return sql;
                    break;
            }
            return null;
        }
    }

    public class SqlConditionGroup
    {
        public string ColumnName { get; set; }
        public object value { get; set; }
        public ConditionType conditionType { get; set; }
        public ConditionLogic conditionLogic { get; set; }
    }
}
