// Stand-in for the DevExpress WinForms suite (DevExpress.Data.Filtering.CriteriaOperator): parses the filter strings the code writes
// ([Field] = 'value', ==, <>, !=, <, >, <=, >=, Contains/StartsWith, joined by And/Or, Not, parentheses) and tests rows against them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(criteria)) return null;
            var p = new Parser(criteria, parameters);
            var result = p.ParseOr();
            return result;
        }

        public static CriteriaOperator TryParse(string criteria, params object[] parameters)
        {
            try { return Parse(criteria, parameters); }
            catch (FormatException) { return null; }
        }

        public static string ToString(CriteriaOperator criteria) => criteria?.ToString() ?? "";

        /// <summary>True when the row meets the criteria.</summary>
        public abstract bool Fit(object row);
        internal virtual object Evaluate(object row) => Fit(row);

        private sealed class Parser
        {
            private readonly string s;
            private readonly object[] parameters;
            private int pos, paramIndex;
            public Parser(string s, object[] parameters) { this.s = s; this.parameters = parameters ?? new object[0]; }

            private void Skip() { while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++; }
            private bool Word(string w)
            {
                Skip();
                if (pos + w.Length <= s.Length && string.Compare(s, pos, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) == 0
                    && (pos + w.Length == s.Length || !char.IsLetterOrDigit(s[pos + w.Length]))) { pos += w.Length; return true; }
                return false;
            }
            private bool Sym(string w) { Skip(); if (pos + w.Length <= s.Length && string.CompareOrdinal(s, pos, w, 0, w.Length) == 0) { pos += w.Length; return true; } return false; }

            public CriteriaOperator ParseOr()
            {
                var left = ParseAnd();
                while (Word("or") || Sym("||")) left = new GroupOperator(false, left, ParseAnd());
                return left;
            }
            private CriteriaOperator ParseAnd()
            {
                var left = ParseNot();
                while (Word("and") || Sym("&&")) left = new GroupOperator(true, left, ParseNot());
                return left;
            }
            private CriteriaOperator ParseNot()
            {
                if (Word("not") || Sym("!")) return new NotOperator(ParseNot());
                return ParseComparison();
            }
            private CriteriaOperator ParseComparison()
            {
                Skip();
                if (Sym("("))
                {
                    var inner = ParseOr();
                    if (!Sym(")")) throw new FormatException("')' expected");
                    return inner;
                }
                if (Word("contains") || Word("startswith") || Word("endswith"))
                {
                    string fn = s.Substring(0, pos).TrimEnd();
                    fn = fn.Substring(fn.LastIndexOf(' ') + 1).ToLowerInvariant();
                    if (!Sym("(")) throw new FormatException("'(' expected");
                    var a = ParseOperand(); Sym(","); var b = ParseOperand();
                    if (!Sym(")")) throw new FormatException("')' expected");
                    return new FunctionOperator(fn.EndsWith("contains") ? "contains" : fn.EndsWith("startswith") ? "startswith" : "endswith", a, b);
                }
                var left = ParseOperand();
                string[] ops = { "==", "<>", "!=", "<=", ">=", "=", "<", ">" };
                foreach (var op in ops) if (Sym(op)) return new BinaryOperator(left, ParseOperand(), op);
                if (Word("is")) { bool not = Word("not"); if (!Word("null")) throw new FormatException("null expected"); return new NullOperator(left, not); }
                return new BinaryOperator(left, new Operand(true), "=");
            }
            private Operand ParseOperand()
            {
                Skip();
                if (pos >= s.Length) throw new FormatException("operand expected");
                char c = s[pos];
                if (c == '[')
                {
                    int end = s.IndexOf(']', pos);
                    if (end < 0) throw new FormatException("']' expected");
                    var name = s.Substring(pos + 1, end - pos - 1); pos = end + 1;
                    return new Operand(name, true);
                }
                if (c == '\'')
                {
                    var sb = new StringBuilder(); pos++;
                    while (pos < s.Length) { if (s[pos] == '\'') { if (pos + 1 < s.Length && s[pos + 1] == '\'') { sb.Append('\''); pos += 2; continue; } pos++; break; } sb.Append(s[pos++]); }
                    return new Operand(sb.ToString());
                }
                if (c == '?') { pos++; return new Operand(paramIndex < parameters.Length ? parameters[paramIndex++] : null); }
                if (Word("true")) return new Operand(true);
                if (Word("false")) return new Operand(false);
                if (Word("null")) return new Operand((object)null);
                int start = pos;
                while (pos < s.Length && (char.IsLetterOrDigit(s[pos]) || s[pos] == '.' || s[pos] == '-' || s[pos] == '_')) pos++;
                if (start == pos) throw new FormatException("unexpected '" + c + "'");
                var tok = s.Substring(start, pos - start);
                if (decimal.TryParse(tok, NumberStyles.Number, CultureInfo.InvariantCulture, out var d)) return new Operand(d);
                return new Operand(tok, true);
            }
        }

        internal sealed class Operand
        {
            private readonly object value; private readonly string field;
            public Operand(object value) { this.value = value; }
            public Operand(string field, bool isField) { this.field = field; }
            public object Get(object row) => field != null ? XtraEditors.EditValueHelper.GetValue(row, field) : value;
            public override string ToString() => field != null ? "[" + field + "]" : value == null ? "null" : value is string str ? "'" + str.Replace("'", "''") + "'" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal static int Compare(object a, object b)
        {
            if (a is DBNull) a = null; if (b is DBNull) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (XtraEditors.EditValueHelper.ValuesEqual(a, b)) return 0;
            if (a is bool || b is bool) return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
            if (IsNum(a) && IsNum(b)) return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
            if (a is DateTime da && DateTime.TryParse(b.ToString(), out var db)) return da.CompareTo(db);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }
        private static bool IsNum(object o) => XtraEditors.EditValueHelper.IsNumber(o);

        internal sealed class BinaryOperator : CriteriaOperator
        {
            private readonly Operand l, r; private readonly string op;
            public BinaryOperator(Operand l, Operand r, string op) { this.l = l; this.r = r; this.op = op; }
            public override bool Fit(object row)
            {
                int c = Compare(l.Get(row), r.Get(row));
                switch (op) { case "=": case "==": return c == 0; case "<>": case "!=": return c != 0; case "<": return c < 0; case ">": return c > 0; case "<=": return c <= 0; default: return c >= 0; }
            }
            public override string ToString() => l + " " + (op == "==" ? "=" : op) + " " + r;
        }

        internal sealed class NullOperator : CriteriaOperator
        {
            private readonly Operand o; private readonly bool not;
            public NullOperator(Operand o, bool not) { this.o = o; this.not = not; }
            public override bool Fit(object row) { var v = o.Get(row); bool isNull = v == null || v is DBNull; return not ? !isNull : isNull; }
            public override string ToString() => o + (not ? " Is Not Null" : " Is Null");
        }

        internal sealed class FunctionOperator : CriteriaOperator
        {
            private readonly string fn; private readonly Operand a, b;
            public FunctionOperator(string fn, Operand a, Operand b) { this.fn = fn; this.a = a; this.b = b; }
            public override bool Fit(object row)
            {
                var x = a.Get(row)?.ToString() ?? ""; var y = b.Get(row)?.ToString() ?? "";
                var cmp = StringComparison.CurrentCultureIgnoreCase;
                return fn == "contains" ? x.IndexOf(y, cmp) >= 0 : fn == "startswith" ? x.StartsWith(y, cmp) : x.EndsWith(y, cmp);
            }
            public override string ToString() => fn + "(" + a + ", " + b + ")";
        }

        internal sealed class NotOperator : CriteriaOperator
        {
            private readonly CriteriaOperator inner;
            public NotOperator(CriteriaOperator inner) { this.inner = inner; }
            public override bool Fit(object row) => !inner.Fit(row);
            public override string ToString() => "Not (" + inner + ")";
        }
    }

    public sealed class GroupOperator : CriteriaOperator
    {
        private readonly bool and; private readonly CriteriaOperator[] operands;
        public GroupOperator(bool and, params CriteriaOperator[] operands) { this.and = and; this.operands = operands; }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this(type == GroupOperatorType.And, operands) { }
        public override bool Fit(object row)
        {
            foreach (var o in operands)
            {
                if (ReferenceEquals(o, null)) continue;
                bool f = o.Fit(row);
                if (and && !f) return false;
                if (!and && f) return true;
            }
            return and;
        }
        public override string ToString() => "(" + string.Join(and ? " And " : " Or ", Array.ConvertAll(operands, o => o?.ToString())) + ")";
    }
    public enum GroupOperatorType { And, Or }
}
