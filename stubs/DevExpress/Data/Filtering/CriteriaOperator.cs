// Stand-in for the DevExpress WinForms suite (DevExpress.Data.Filtering): criteria that test rows. Parse reads the filter strings the code
// writes ([Field] = 'value', ==, <>, !=, <, >, <=, >=, Contains/StartsWith/EndsWith(...), Is [Not] Null, And/Or/Not, parentheses, ? parameters);
// the operator classes build the same trees in code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public enum FilterCondition { Default, Contains, StartsWith, Like, Equals }

    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(criteria)) return null;
            return new Parser(criteria, parameters).ParseAll();
        }

        public static CriteriaOperator TryParse(string criteria, params object[] parameters)
        {
            try { return Parse(criteria, parameters); }
            catch (FormatException) { return null; }
        }

        /// <summary>The operand's value for a row (a field's value, a constant, or a test's result).</summary>
        public abstract object Evaluate(object row);
        /// <summary>True when the row meets the criteria.</summary>
        public virtual bool Fit(object row) { var v = Evaluate(row); return v is bool b && b; }
        /// <summary>False when the criteria names a field the row does not have (a lookup's popup filter leaves such a row in).</summary>
        public virtual bool Knows(object row) => true;

        internal static int Compare(object a, object b)
        {
            if (a is DBNull) a = null; if (b is DBNull) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (XtraEditors.EditValueHelper.ValuesEqual(a, b)) return 0;
            if (a is bool || b is bool) return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
            if (XtraEditors.EditValueHelper.IsNumber(a) && XtraEditors.EditValueHelper.IsNumber(b)) return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
            if (a is DateTime da && DateTime.TryParse(b.ToString(), out var db)) return da.CompareTo(db);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        private sealed class Parser
        {
            private readonly string s;
            private readonly object[] parameters;
            private int pos, paramIndex;
            public Parser(string s, object[] parameters) { this.s = s; this.parameters = parameters ?? new object[0]; }

            public CriteriaOperator ParseAll()
            {
                var result = ParseOr();
                Skip();
                if (pos < s.Length) throw new FormatException("unexpected text at " + pos);
                return result;
            }
            private void Skip() { while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++; }
            private bool Word(string w)
            {
                Skip();
                if (pos + w.Length <= s.Length && string.Compare(s, pos, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) == 0
                    && (pos + w.Length == s.Length || !char.IsLetterOrDigit(s[pos + w.Length]))) { pos += w.Length; return true; }
                return false;
            }
            private bool Sym(string w) { Skip(); if (pos + w.Length <= s.Length && string.CompareOrdinal(s, pos, w, 0, w.Length) == 0) { pos += w.Length; return true; } return false; }

            private CriteriaOperator ParseOr()
            {
                var left = ParseAnd();
                while (Word("or") || Sym("||")) left = new GroupOperator(GroupOperatorType.Or, left, ParseAnd());
                return left;
            }
            private CriteriaOperator ParseAnd()
            {
                var left = ParseNot();
                while (Word("and") || Sym("&&")) left = new GroupOperator(GroupOperatorType.And, left, ParseNot());
                return left;
            }
            private CriteriaOperator ParseNot()
            {
                if (Word("not")) return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
                Skip();
                if (pos + 1 < s.Length && s[pos] == '!' && s[pos + 1] != '=') { pos++; return new UnaryOperator(UnaryOperatorType.Not, ParseNot()); }
                return ParseComparison();
            }
            private CriteriaOperator ParseComparison()
            {
                var left = ParseOperand();
                var ops = new[] { ("==", BinaryOperatorType.Equal), ("<>", BinaryOperatorType.NotEqual), ("!=", BinaryOperatorType.NotEqual), ("<=", BinaryOperatorType.LessOrEqual), (">=", BinaryOperatorType.GreaterOrEqual), ("=", BinaryOperatorType.Equal), ("<", BinaryOperatorType.Less), (">", BinaryOperatorType.Greater) };
                foreach (var (sym, type) in ops) if (Sym(sym)) return new BinaryOperator(left, ParseOperand(), type);
                // DevExpress reads Like, In and Between, but they are not parsed here: the text
                // after the operand is left over and ParseAll throws FormatException.
                if (Word("is")) { bool not = Word("not"); if (!Word("null")) throw new FormatException("null expected"); var isNull = new UnaryOperator(UnaryOperatorType.IsNull, left); return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : (CriteriaOperator)isNull; }
                return left;
            }
            private CriteriaOperator ParseOperand()
            {
                Skip();
                if (pos >= s.Length) throw new FormatException("operand expected");
                char c = s[pos];
                if (c == '(') { pos++; var inner = ParseOr(); if (!Sym(")")) throw new FormatException("')' expected"); return inner; }
                if (c == '[')
                {
                    int end = s.IndexOf(']', pos);
                    if (end < 0) throw new FormatException("']' expected");
                    var name = s.Substring(pos + 1, end - pos - 1); pos = end + 1;
                    return new OperandProperty(name);
                }
                if (c == '\'')
                {
                    var sb = new StringBuilder(); pos++;
                    while (pos < s.Length) { if (s[pos] == '\'') { if (pos + 1 < s.Length && s[pos + 1] == '\'') { sb.Append('\''); pos += 2; continue; } pos++; break; } sb.Append(s[pos++]); }
                    return new OperandValue(sb.ToString());
                }
                if (c == '?') { pos++; return new OperandValue(paramIndex < parameters.Length ? parameters[paramIndex++] : null); }
                if (Word("true")) return new OperandValue(true);
                if (Word("false")) return new OperandValue(false);
                if (Word("null")) return new OperandValue(null);
                int start = pos;
                while (pos < s.Length && (char.IsLetterOrDigit(s[pos]) || s[pos] == '.' || s[pos] == '-' || s[pos] == '_')) pos++;
                // Any character that starts no operand throws FormatException here, including the
                // '#' that opens a DevExpress date literal, which DevExpress itself accepts.
                if (start == pos) throw new FormatException("unexpected '" + c + "'");
                var tok = s.Substring(start, pos - start);
                if (Sym("("))
                {
                    // Only the eleven FunctionOperatorType names are known here; other DevExpress
                    // functions such as Substring or Now throw FormatException.
                    if (!Enum.TryParse(tok, true, out FunctionOperatorType fn)) throw new FormatException("unknown function " + tok);
                    var args = new List<CriteriaOperator>();
                    if (!Sym(")")) { do args.Add(ParseOr()); while (Sym(",")); if (!Sym(")")) throw new FormatException("')' expected"); }
                    return new FunctionOperator(fn, args);
                }
                // Here every number literal becomes a decimal, whereas DevExpress reads a whole
                // number as an Int32 and a number with a fraction as a Double.
                if (decimal.TryParse(tok, NumberStyles.Number, CultureInfo.InvariantCulture, out var d)) return new OperandValue(d);
                return new OperandProperty(tok);
            }
        }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        public override object Evaluate(object row) => Value;
        /// <summary>
        /// Here a DateTime prints in invariant general form rather than as DevExpress's #...#
        /// literal, and Parse cannot read that form back.
        /// </summary>
        public override string ToString() => Value == null ? "null" : Value is string str ? "'" + str.Replace("'", "''") + "'" : Convert.ToString(Value, CultureInfo.InvariantCulture);
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override object Evaluate(object row) => XtraEditors.EditValueHelper.GetValue(row, PropertyName);
        public override bool Knows(object row) => row == null || System.ComponentModel.TypeDescriptor.GetProperties(row).Find(PropertyName.Split('.')[0], true) != null;
        public override string ToString() => "[" + PropertyName + "]";
    }

    /// <summary>
    /// Only the six comparisons exist here. DevExpress's BinaryOperatorType also has arithmetic and
    /// bitwise members such as Plus, Multiply and BitwiseAnd, and this parser reads no arithmetic
    /// signs.
    /// </summary>
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
        public BinaryOperator(string propertyName, object value) : this(new OperandProperty(propertyName), new OperandValue(value), BinaryOperatorType.Equal) { }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) : this(new OperandProperty(propertyName), new OperandValue(value), type) { }
        public CriteriaOperator LeftOperand { get; }
        public CriteriaOperator RightOperand { get; }
        public BinaryOperatorType OperatorType { get; }
        public override bool Knows(object row) => LeftOperand?.Knows(row) != false && RightOperand?.Knows(row) != false;
        public override object Evaluate(object row)
        {
            int c = Compare(LeftOperand?.Evaluate(row), RightOperand?.Evaluate(row));
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: return c == 0;
                case BinaryOperatorType.NotEqual: return c != 0;
                case BinaryOperatorType.Less: return c < 0;
                case BinaryOperatorType.Greater: return c > 0;
                case BinaryOperatorType.LessOrEqual: return c <= 0;
                default: return c >= 0;
            }
        }
        public override string ToString()
        {
            string op = OperatorType == BinaryOperatorType.Equal ? "=" : OperatorType == BinaryOperatorType.NotEqual ? "<>" : OperatorType == BinaryOperatorType.Less ? "<" : OperatorType == BinaryOperatorType.Greater ? ">" : OperatorType == BinaryOperatorType.LessOrEqual ? "<=" : ">=";
            return LeftOperand + " " + op + " " + RightOperand;
        }
    }

    public enum UnaryOperatorType { Not, IsNull, Minus }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
        public UnaryOperatorType OperatorType { get; }
        public CriteriaOperator Operand { get; }
        public override bool Knows(object row) => Operand?.Knows(row) != false;
        public override object Evaluate(object row)
        {
            var v = Operand?.Evaluate(row);
            switch (OperatorType)
            {
                case UnaryOperatorType.Not: return !(v is bool b && b);
                case UnaryOperatorType.IsNull: return v == null || v is DBNull;
                case UnaryOperatorType.Minus: return -Convert.ToDecimal(v);
                default: return v;
            }
        }
        public override string ToString() => OperatorType == UnaryOperatorType.IsNull ? Operand + " Is Null" : "Not (" + Operand + ")";
    }

    public enum FunctionOperatorType { Contains, StartsWith, EndsWith, IsNullOrEmpty, Upper, Lower, Trim, Len, Concat, ToStr, Iif }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands) { }
        public FunctionOperator(FunctionOperatorType type, IEnumerable<CriteriaOperator> operands) { OperatorType = type; Operands = operands.ToList(); }
        public FunctionOperatorType OperatorType { get; }
        public List<CriteriaOperator> Operands { get; }
        private string Arg(object row, int i) => i < Operands.Count ? Operands[i]?.Evaluate(row)?.ToString() ?? "" : "";
        public override object Evaluate(object row)
        {
            var cmp = StringComparison.CurrentCultureIgnoreCase;
            switch (OperatorType)
            {
                case FunctionOperatorType.Contains: return Arg(row, 0).IndexOf(Arg(row, 1), cmp) >= 0;
                case FunctionOperatorType.StartsWith: return Arg(row, 0).StartsWith(Arg(row, 1), cmp);
                case FunctionOperatorType.EndsWith: return Arg(row, 0).EndsWith(Arg(row, 1), cmp);
                case FunctionOperatorType.IsNullOrEmpty: return Arg(row, 0).Length == 0;
                case FunctionOperatorType.Upper: return Arg(row, 0).ToUpper();
                case FunctionOperatorType.Lower: return Arg(row, 0).ToLower();
                case FunctionOperatorType.Trim: return Arg(row, 0).Trim();
                case FunctionOperatorType.Len: return Arg(row, 0).Length;
                case FunctionOperatorType.Concat: return string.Concat(Enumerable.Range(0, Operands.Count).Select(i => Arg(row, i)));
                case FunctionOperatorType.Iif: return Operands.Count >= 3 ? (Operands[0].Fit(row) ? Operands[1].Evaluate(row) : Operands[2].Evaluate(row)) : null;
                default: return Arg(row, 0);
            }
        }
        public override string ToString() => OperatorType + "(" + string.Join(", ", Operands.Select(o => o?.ToString())) + ")";
    }

    public enum GroupOperatorType { And, Or }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands) { }
        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) { OperatorType = type; Operands = operands.ToList(); }
        public GroupOperatorType OperatorType { get; }
        public List<CriteriaOperator> Operands { get; }
        public override bool Knows(object row) => Operands.All(o => ReferenceEquals(o, null) || o.Knows(row));
        public override object Evaluate(object row)
        {
            bool and = OperatorType == GroupOperatorType.And;
            foreach (var o in Operands)
            {
                if (ReferenceEquals(o, null)) continue;
                bool f = o.Fit(row);
                if (and && !f) return false;
                if (!and && f) return true;
            }
            return and;
        }
        public override string ToString() => "(" + string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands.Where(o => !ReferenceEquals(o, null)).Select(o => o.ToString())) + ")";
    }
}
