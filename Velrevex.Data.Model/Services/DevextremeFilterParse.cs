/*
 * Turns a grid filter held in Json.NET tokens into SQL condition text by recursion. ArrayParseEt
 * walks each array, wraps every non-empty group in brackets, and renders each scalar by its index
 * in its array: index 0 is a field name, odd indexes are a comparison, a like form or and/or, and
 * other even indexes are values. A parsedonus object carries that index plus the
 * stringmi/textarama pair, which an operator sets and the following sibling value reads to build
 * its like pattern. For example ["ad","contains","x"] gives " ( ad like '%x%')".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Velrevex.Interface;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Velrevex.Extensions;

namespace Velrevex.Data.Model.Services
{
    public static class DevextremeFilterParse
    {
        public static string ParseDevextremeFilter(JArray filter)
        {
            return "";
        }

        /// <summary>
        /// Dotted plain identifiers such as misafir.soyad match and pass AlanAdi unquoted; text
        /// with spaces, quotes, other symbols or a leading digit does not.
        /// </summary>
        static readonly Regex duzAd = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)*$");
        /// <summary>
        /// Checked against the lower-cased operator, so "AND" is accepted, while Islec still emits
        /// it in its original case.
        /// </summary>
        static readonly string[] islecler = { "=", "<>", "<", ">", "<=", ">=", "and", "or" };

        /// <summary>
        /// A field name goes into the SQL as it is only while it is a plain name (the grid's, e.g. misafirSoyad,
        /// whose case the database folds); any other text is quoted as one name, so it cannot be SQL.
        /// </summary>
        static string AlanAdi(string ad) => duzAd.IsMatch(ad) ? ad : "\"" + ad.Replace("\"", "\"\"") + "\"";

        /// <summary>
        /// The grid's comparisons and the and/or between its conditions; any other text is refused.
        /// </summary>
        static string Islec(string islec) => islecler.Contains(islec.ToLowerInvariant()) ? islec : throw new ArgumentException("Bilinmeyen filtre işleci: " + islec);

        /// <summary>
        /// Returns a new parsedonus whose sqlstr holds the rendered text and does not change the
        /// incoming object; a null filter yields an empty sqlstr, and an unknown operator throws
        /// ArgumentException out of this call because only the last branch catches.
        /// </summary>
        public static parsedonus ArrayParseEt(parsedonus gelenparse)
        {
            // With one argument the parsedonus(object) overload is chosen, so returner starts at
            // sirano 0 with the incoming object as its filter; the next lines set the sqlstr,
            // textarama and stringmi that callers read.
            var returner = new parsedonus(gelenparse);
            returner.sqlstr = "";
            returner.textarama = gelenparse.textarama;
            returner.stringmi = gelenparse.stringmi;
            var filter = gelenparse.devexpresfilter;
            if (filter == null) return returner;

            // A JArray matches IList<JToken>; each child gets its index i as sirano and inherits
            // returner's current stringmi/textarama through the three-argument constructor.
            if (filter is IList<JToken>)
            {
                var jArray = (IList<JToken>)filter;
                // An empty array adds nothing and, with sqlstr still empty, gets no brackets.
                for (int i = 0; i < jArray.Count; i++)
                {
                    var param = new parsedonus(returner, jArray[i], i);

                    var ret = ArrayParseEt(param);
                    returner.sqlstr = returner.sqlstr + ret.sqlstr;
                    // Only a scalar child passes its like state back, so "contains" at index 1
                    // reaches the value at index 2, while state set inside a nested group stays in
                    // that group.
                    if (!(jArray[i] is JArray))
                    {
                        returner.textarama = ret.textarama;
                        returner.stringmi = ret.stringmi;
                    }
                }
                // A condition or group goes in brackets: an or in it stays within it, and within the caller's own conditions.
                if (returner.sqlstr.Length > 0)
                    returner.sqlstr = " (" + returner.sqlstr + ")";
            }
            else if (filter is JValue)
            {
                var token = (JValue)filter;
                switch (token.Type)
                {
                    case JTokenType.None:
                        break;
                    case JTokenType.Object:
                        break;
                    case JTokenType.Array:
                        break;
                    case JTokenType.Constructor:
                        break;
                    case JTokenType.Property:
                        break;
                    case JTokenType.Comment:
                        break;
                    case JTokenType.Integer:
                        // An integer value goes out as its own text, e.g. ["yas",">",5] gives " (
                        // yas > 5)".
                        returner.sqlstr = returner.sqlstr + " " + token.Value?.ToString();
                        break;
                    case JTokenType.Float:
                        // Invariant culture keeps a dot as the decimal separator, so 2.5 renders "
                        // 2.5" even where the thread culture would write 2,5.
                        returner.sqlstr = returner.sqlstr + " " + Convert.ToString(token.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case JTokenType.String:
                        string tokenString = (string)token.Value;

                        // Index 0 of a condition array is the field name; a string at the top
                        // level also arrives with sirano 0 and is treated as a name.
                        if (gelenparse.sirano == 0)
                        {
                            returner.sqlstr = returner.sqlstr + " " + AlanAdi(tokenString);
                        }
                        else if (gelenparse.sirano % 2 == 1) // a condition's operator, or the and/or between a group's conditions (1, 3, 5 ...)
                        {
                            // The four text searches become like or not like; the pattern itself
                            // is built later from the value that inherits stringmi and textarama.
                            if (tokenString == "contains" || tokenString == "notcontains" || tokenString == "startswith" || tokenString == "endswith")
                            {
                                if (tokenString == "notcontains")
                                {
                                    returner.sqlstr = returner.sqlstr + " not like ";
                                }
                                else
                                {
                                    returner.sqlstr = returner.sqlstr + " like ";
                                }

                                returner.stringmi = true;
                                returner.textarama = tokenString;
                            }
                            else
                            {
                                returner.sqlstr = returner.sqlstr + " " + Islec(tokenString);
                            }
                        }
                        else
                        {
                            // Doubling single quotes keeps the value inside its literal: a'b
                            // becomes 'a''b'.
                            string deger = token.Value?.ToString()?.Replace("'", "''");
                            if (gelenparse.stringmi)
                            {
                                // contains and notcontains share the '%x%' pattern because the not
                                // was already written with the operator; startswith gives 'x%' and
                                // endswith '%x'.
                                switch (gelenparse.textarama)
                                {
                                    case "contains":
                                        returner.sqlstr = returner.sqlstr + Convert.ToString("'%") + deger + "%'";
                                        break;
                                    case "notcontains":
                                        returner.sqlstr = returner.sqlstr + Convert.ToString("'%") + deger + "%'";
                                        break;
                                    case "startswith":
                                        returner.sqlstr = returner.sqlstr + Convert.ToString("'") + deger + "%'";
                                        break;
                                    case "endswith":
                                        returner.sqlstr = returner.sqlstr + Convert.ToString("'%") + deger + "'";
                                        break;
                                    default:
                                        returner.sqlstr = returner.sqlstr + Convert.ToString("'") + deger + "'";
                                        break;
                                }
                            }
                            else
                            {
                                // A plain comparison value is quoted and padded with spaces, e.g.
                                // ["ad","=","x"] gives " ( ad = 'x' )".
                                returner.sqlstr = returner.sqlstr + " " + Convert.ToString("'") + deger + Convert.ToString("'") + " ";
                            }
                        }

                        break;
                    // Boolean and the token kinds after it add nothing here; inside arrays a
                    // true/false value was already turned into a plain string by the parsedonus
                    // constructor and is rendered in the last branch.
                    case JTokenType.Boolean:
                        break;
                    case JTokenType.Null:
                        break;
                    case JTokenType.Undefined:
                        break;
                    case JTokenType.Date:
                        {
                            returner.sqlstr = returner.sqlstr + " " + ((DateTime)(token.Value)).ToSqlTimeString();
                        }
                        break;
                    case JTokenType.Raw:
                        break;
                    case JTokenType.Bytes:
                        break;
                    case JTokenType.Guid:
                        break;
                    case JTokenType.Uri:
                        break;
                    case JTokenType.TimeSpan:
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Other objects, such as the "true"/"false" strings the parsedonus constructor
                // substitutes, are appended by ToString with no leading space, e.g.
                // ["aktif","=",true] gives " ( aktif =true)"; a failure there leaves sqlstr
                // unchanged.
                try
                {
                    returner.sqlstr = returner.sqlstr + filter.ToString();
                }
                catch (Exception) { }

            }
            return returner;
        }

    }

    /// <summary>
    /// Carries one recursion step's input and output: devexpresfilter is the token to render,
    /// sqlstr the text produced, sirano the token's index in its parent array, and
    /// stringmi/textarama the pending like search set by an operator.
    /// </summary>
    public class parsedonus
    {
        public object devexpresfilter;
        public string sqlstr;
        public bool stringmi = false;
        public string textarama = "";
        public int sirano = 0;

        public parsedonus() { }

        /// <summary>
        /// Entry point for a whole filter: index 0 and no pending like search.
        /// </summary>
        public parsedonus(object filter)
        {
            sqlstr = "";
            devexpresfilter = filter;
        }

        /// <summary>
        /// Copies the like state but leaves sirano at 0.
        /// </summary>
        public parsedonus(parsedonus p, object filter)
        {
            sqlstr = "";
            stringmi = p.stringmi;
            textarama = p.textarama;
            devexpresfilter = filter;
        }

        public parsedonus(parsedonus p, object filter, int sir)
        {
            sqlstr = "";
            stringmi = p.stringmi;
            textarama = p.textarama;

            // Exact type check: a JValue whose text reads true or false in any case is replaced by
            // that lower-case string, which ArrayParseEt then appends bare.
            if (filter.GetType() == typeof(JValue))
            {
                if ((filter as JValue).Value.ToString().ToLower() == "false")
                {
                    devexpresfilter = "false";
                }
                else if ((filter as JValue).Value.ToString().ToLower() == "true")
                {
                    devexpresfilter = "true";
                }
                else
                {
                    devexpresfilter = filter;
                }
            }
            else
            {
                devexpresfilter = filter;
            }

            sirano = sir;
        }

    }


}
