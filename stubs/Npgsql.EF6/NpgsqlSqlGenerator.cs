// Stand-in for the SQL generation of the EF6 provider for PostgreSQL: turns EF6's store command
// trees (queries, INSERT/UPDATE/DELETE) into PostgreSQL SQL. Written from EF6's provider model.
// Every relational node adds to one SELECT while the SQL clause order allows it, else the SELECT
// so far becomes a subquery named after the binding variable. Column references are written as
// "alias"."column", the form RenvivelCommandInterceptor rewrites for xmin.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Npgsql
{
    internal sealed class NpgsqlSqlGenerator
    {
        /// <summary>What a variable or property stands for: one SQL value, or a row of named parts.</summary>
        abstract class Sym { }

        sealed class Col : Sym
        {
            public readonly string Sql;
            public Col(string sql) { Sql = sql; }
        }

        sealed class Row : Sym
        {
            public readonly List<KeyValuePair<string, Sym>> Items = new List<KeyValuePair<string, Sym>>();
            public Row Add(string name, Sym sym) { Items.Add(new KeyValuePair<string, Sym>(name, sym)); return this; }
            public Sym this[string name] => Items.First(i => i.Key == name).Value;
        }

        /// <summary>One SELECT being built. FromSym is the row the FROM clause yields; OutSym names the output columns.</summary>
        sealed class Sel
        {
            public string From;
            public Sym FromSym;
            public bool IsJoin;
            public readonly List<string> Where = new List<string>();
            public string GroupBy, OrderBy, Limit, Offset;
            public bool WithTies, Distinct;
            public List<string> Select;
            public Sym OutSym;

            public bool Bare => Where.Count == 0 && GroupBy == null && Select == null && !Distinct && OrderBy == null && Limit == null && Offset == null;
        }

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        readonly DbProviderManifest _manifest;
        // Where constants of INSERT/UPDATE/DELETE go as parameters; null writes them as literals.
        readonly List<NpgsqlParameter> _parameters;
        readonly Dictionary<string, Sym> _vars = new Dictionary<string, Sym>();
        // Store types for NULLs taken from the values beside them (TypeNulls).
        readonly Dictionary<DbExpression, string> _nullTypes = new Dictionary<DbExpression, string>();
        readonly Dictionary<string, DbExpression> _sources = new Dictionary<string, DbExpression>();
        int _aliases;

        internal NpgsqlSqlGenerator(DbProviderManifest manifest, List<NpgsqlParameter> parameters)
        {
            _manifest = manifest;
            _parameters = parameters;
        }

        internal string Generate(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree q:
                    new Bindings(_sources).VisitExpression(q.Query);
                    return Render(Closed(Rel(q.Query, "Query")));
                case DbInsertCommandTree i:
                    {
                        var table = Target(i);
                        var sets = i.SetClauses.Cast<DbSetClause>().ToList();
                        var sql = "INSERT INTO " + table + (sets.Count == 0 ? " DEFAULT VALUES" :
                            " (" + string.Join(", ", sets.Select(c => Q(((DbPropertyExpression)c.Property).Property.Name))) + ") VALUES (" +
                            string.Join(", ", sets.Select(c => Scalar(c.Value))) + ")");
                        return sql + Returning(i.Returning);
                    }
                case DbUpdateCommandTree u:
                    {
                        var table = Target(u);
                        var sets = u.SetClauses.Cast<DbSetClause>().Select(c => Q(((DbPropertyExpression)c.Property).Property.Name) + " = " + Scalar(c.Value)).ToList();
                        // Nothing to set (EF only checks the row and reads values back): the key is set to itself,
                        // so that the row still counts as affected.
                        if (sets.Count == 0)
                        {
                            var key = Q(((DbScanExpression)u.Target.Expression).Target.ElementType.KeyMembers[0].Name);
                            sets.Add(key + " = " + key);
                        }
                        return "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + Scalar(u.Predicate) + Returning(u.Returning);
                    }
                case DbDeleteCommandTree d:
                    return "DELETE FROM " + Target(d) + " WHERE " + Scalar(d.Predicate);
            }
            throw new NotSupportedException(tree.GetType().Name);
        }

        /// <summary>Binds the target of a modification; its columns are qualified by the bare table name.</summary>
        string Target(DbModificationCommandTree t)
        {
            var set = ((DbScanExpression)t.Target.Expression).Target;
            _vars[t.Target.VariableName] = TableSym(set, set.Table ?? set.Name);
            return Table(set);
        }

        string Returning(DbExpression returning)
        {
            return returning == null ? "" : " RETURNING " + string.Join(", ", Flatten(SymOf(returning)).Item1);
        }

        // ---------------------------------------------------------------- relational nodes

        Sel Rel(DbExpression e, string alias)
        {
            switch (e)
            {
                case DbScanExpression scan:
                    return new Sel { From = Table(scan.Target) + " AS " + Q(alias), FromSym = TableSym(scan.Target, alias) };

                case DbFilterExpression f:
                    {
                        var s = Input(f.Input, Open);
                        s.Where.Add(Scalar(f.Predicate));
                        return s;
                    }
                case DbProjectExpression p:
                    {
                        var s = Input(p.Input, x => x.Select == null);
                        Project(s, SymOf(p.Projection));
                        return s;
                    }
                case DbSortExpression so:
                    {
                        var s = Input(so.Input, Open);
                        s.OrderBy = Order(so.SortOrder);
                        return s;
                    }
                case DbSkipExpression sk:
                    {
                        var s = Input(sk.Input, Open);
                        s.OrderBy = Order(sk.SortOrder);
                        s.Offset = Scalar(sk.Count);
                        return s;
                    }
                case DbLimitExpression l:
                    {
                        var s = Rel(l.Argument, alias);
                        if (s.Limit != null)
                            s = Wrap(s, NewAlias());
                        s.Limit = Scalar(l.Limit);
                        s.WithTies = l.WithTies;
                        return s;
                    }
                case DbDistinctExpression d:
                    {
                        var s = Rel(d.Argument, alias);
                        if (s.Distinct || s.OrderBy != null || s.Limit != null || s.Offset != null)
                            s = Wrap(s, NewAlias());
                        Closed(s).Distinct = true;
                        return s;
                    }
                case DbGroupByExpression g:
                    return GroupBy(g);

                case DbJoinExpression j:
                    {
                        var left = JoinInput(j.Left);
                        var right = JoinInput(j.Right);
                        var kind = j.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN "
                            : j.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
                        return new Sel
                        {
                            From = left.From + kind + Nested(right) + " ON " + Scalar(j.JoinCondition),
                            FromSym = new Row().Add(j.Left.VariableName, left.FromSym).Add(j.Right.VariableName, right.FromSym),
                            IsJoin = true
                        };
                    }
                case DbCrossJoinExpression c:
                    {
                        var row = new Row();
                        var parts = new List<string>();
                        foreach (var input in c.Inputs)
                        {
                            var s = JoinInput(input);
                            parts.Add(parts.Count == 0 ? s.From : Nested(s));
                            row.Add(input.VariableName, s.FromSym);
                        }
                        return new Sel { From = string.Join(" CROSS JOIN ", parts), FromSym = row, IsJoin = true };
                    }
                case DbApplyExpression a:
                    {
                        var left = JoinInput(a.Input);
                        // The applied side may refer to the left one's columns: a LATERAL subquery.
                        var right = Wrap(Rel(a.Apply.Expression, a.Apply.VariableName), a.Apply.VariableName);
                        _vars[a.Apply.VariableName] = right.FromSym;
                        var outer = a.ExpressionKind == DbExpressionKind.OuterApply;
                        return new Sel
                        {
                            From = left.From + (outer ? " LEFT OUTER JOIN LATERAL " : " CROSS JOIN LATERAL ") + right.From + (outer ? " ON TRUE" : ""),
                            FromSym = new Row().Add(a.Input.VariableName, left.FromSym).Add(a.Apply.VariableName, right.FromSym),
                            IsJoin = true
                        };
                    }
                case DbUnionAllExpression _:
                case DbIntersectExpression _:
                case DbExceptExpression _:
                    {
                        var b = (DbBinaryExpression)e;
                        var columns = new List<List<DbExpression>>();
                        Columns(e, columns);
                        columns.ForEach(TypeNulls);
                        var op = e is DbUnionAllExpression ? " UNION ALL " : e is DbIntersectExpression ? " INTERSECT " : " EXCEPT ";
                        var left = Closed(Rel(b.Left, NewAlias()));
                        var right = Closed(Rel(b.Right, NewAlias()));
                        return new Sel
                        {
                            From = "((" + Render(left) + ")" + op + "(" + Render(right) + ")) AS " + Q(alias),
                            FromSym = Requalify(left.OutSym, alias)
                        };
                    }
                case DbNewInstanceExpression n when n.ResultType.EdmType is CollectionType:
                    {
                        // A collection written out element by element, such as the single row { 1 }.
                        Sym first = null;
                        var rows = n.Arguments.Select(arg =>
                        {
                            var flat = Flatten(SymOf(arg));
                            first = first ?? flat.Item2;
                            return "SELECT " + string.Join(", ", flat.Item1);
                        }).ToList();
                        return new Sel { From = "(" + string.Join(" UNION ALL ", rows) + ") AS " + Q(alias), FromSym = Requalify(first, alias) };
                    }
            }
            throw new NotSupportedException("Query node not supported: " + e.ExpressionKind);
        }

        /// <summary>Nothing yet that a WHERE or ORDER BY added now would have to come before.</summary>
        static bool Open(Sel s)
        {
            return s.Select == null && s.GroupBy == null && !s.Distinct && s.Limit == null && s.Offset == null;
        }

        /// <summary>The input of a node, made a subquery when this node cannot be added to its SELECT.</summary>
        Sel Input(DbExpressionBinding b, Func<Sel, bool> canExtend)
        {
            var s = Rel(b.Expression, b.VariableName);
            if (!canExtend(s))
                s = Wrap(s, b.VariableName);
            _vars[b.VariableName] = s.FromSym;
            return s;
        }

        /// <summary>A side of a join: a table, another join, or else a subquery.</summary>
        Sel JoinInput(DbExpressionBinding b)
        {
            return Input(b, x => x.Bare);
        }

        static string Nested(Sel s)
        {
            return s.IsJoin ? "(" + s.From + ")" : s.From;
        }

        Sel GroupBy(DbGroupByExpression g)
        {
            var s = Rel(g.Input.Expression, g.Input.VariableName);
            if (!Open(s) || s.OrderBy != null)
                s = Wrap(s, g.Input.VariableName);
            _vars[g.Input.VariableName] = s.FromSym;
            _vars[g.Input.GroupVariableName] = s.FromSym;

            var row = (RowType)((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType;
            var select = new List<string>();
            var outSym = new Row();
            int i = 0;
            foreach (var key in g.Keys)
            {
                var name = row.Properties[i++].Name;
                select.Add(Scalar(key) + " AS " + Q(name));
                outSym.Add(name, new Col(name));
            }
            foreach (var aggregate in g.Aggregates)
            {
                var name = row.Properties[i++].Name;
                select.Add(Aggregate(aggregate) + " AS " + Q(name));
                outSym.Add(name, new Col(name));
            }
            // Keys are grouped by their place in the select list, so constant keys are fine too.
            if (g.Keys.Count > 0)
                s.GroupBy = string.Join(", ", Enumerable.Range(1, g.Keys.Count));
            s.Select = select;
            s.OutSym = outSym;
            return s;
        }

        string Aggregate(DbAggregate aggregate)
        {
            var f = aggregate as DbFunctionAggregate;
            if (f == null)
                throw new NotSupportedException(aggregate.GetType().Name);
            var args = (f.Distinct ? "DISTINCT " : "") + string.Join(", ", f.Arguments.Select(Scalar));
            switch (f.Function.Name)
            {
                case "Count": return "CAST(count(" + args + ") AS int4)";
                case "BigCount": return "count(" + args + ")";
                case "Max": return "max(" + args + ")";
                case "Min": return "min(" + args + ")";
                // PostgreSQL widens sums and averages (int4 sums to int8, averages to numeric): back to the type asked for.
                case "Sum": return "CAST(sum(" + args + ") AS " + StoreName(f.ResultType) + ")";
                case "Avg": return "CAST(avg(" + args + ") AS " + StoreName(f.ResultType) + ")";
            }
            throw new NotSupportedException("Aggregate not supported: " + f.Function.Name);
        }

        string Order(IList<DbSortClause> keys)
        {
            // A constant key orders nothing, and PostgreSQL would read a number there as a column position.
            var parts = keys.Where(k => !(k.Expression is DbConstantExpression))
                .Select(k => Scalar(k.Expression) + (k.Ascending ? " ASC" : " DESC")).ToList();
            return parts.Count == 0 ? null : string.Join(", ", parts);
        }

        /// <summary>Sets the select list: the symbol's values, each named once.</summary>
        void Project(Sel s, Sym sym)
        {
            var flat = Flatten(sym);
            s.Select = flat.Item1;
            s.OutSym = flat.Item2;
        }

        Sel Closed(Sel s)
        {
            if (s.Select == null)
                Project(s, s.FromSym);
            return s;
        }

        /// <summary>Makes the SELECT so far a subquery named alias; the new SELECT reads its columns.</summary>
        Sel Wrap(Sel s, string alias)
        {
            Closed(s);
            return new Sel { From = "(" + Render(s) + ") AS " + Q(alias), FromSym = Requalify(s.OutSym, alias) };
        }

        /// <summary>Select list entries "value AS name" and the same shape holding the names; repeated names get 1, 2...</summary>
        static Tuple<List<string>, Sym> Flatten(Sym sym)
        {
            var list = new List<string>();
            var used = new HashSet<string>();
            Sym Walk(Sym x, string name)
            {
                if (x is Col c)
                {
                    var alias = name;
                    for (int i = 1; !used.Add(alias); i++)
                        alias = name + i.ToString(Inv);
                    list.Add(c.Sql + " AS " + Q(alias));
                    return new Col(alias);
                }
                var row = new Row();
                foreach (var item in ((Row)x).Items)
                    row.Add(item.Key, Walk(item.Value, item.Key));
                return row;
            }
            var outSym = Walk(sym, "C1");
            return Tuple.Create(list, outSym);
        }

        static Sym Requalify(Sym names, string alias)
        {
            if (names is Col c)
                return new Col(Q(alias) + "." + Q(c.Sql));
            var row = new Row();
            foreach (var item in ((Row)names).Items)
                row.Add(item.Key, Requalify(item.Value, alias));
            return row;
        }

        static string Render(Sel s)
        {
            var sb = new StringBuilder("SELECT ");
            if (s.Distinct)
                sb.Append("DISTINCT ");
            sb.Append(string.Join(", ", s.Select));
            if (s.From != null)
                sb.Append(" FROM ").Append(s.From);
            if (s.Where.Count > 0)
                sb.Append(" WHERE ").Append(string.Join(" AND ", s.Where));
            if (s.GroupBy != null)
                sb.Append(" GROUP BY ").Append(s.GroupBy);
            if (s.OrderBy != null)
                sb.Append(" ORDER BY ").Append(s.OrderBy);
            if (s.Offset != null)
                sb.Append(" OFFSET ").Append(s.Offset).Append(" ROWS");
            if (s.Limit != null)
                sb.Append(s.WithTies && s.OrderBy != null ? " FETCH FIRST " + s.Limit + " ROWS WITH TIES" : " LIMIT " + s.Limit);
            return sb.ToString();
        }

        static string Table(EntitySetBase set)
        {
            if (set.DefiningQuery != null)
                return "(" + set.DefiningQuery + ")";
            return (set.Schema == null ? "" : Q(set.Schema) + ".") + Q(set.Table ?? set.Name);
        }

        static Row TableSym(EntitySetBase set, string alias)
        {
            var row = new Row();
            foreach (var member in set.ElementType.Members.OfType<EdmProperty>())
                row.Add(member.Name, new Col(Q(alias) + "." + Q(member.Name)));
            return row;
        }

        internal static string Q(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        string NewAlias()
        {
            return "_t" + (++_aliases).ToString(Inv);
        }

        // ---------------------------------------------------------------- values

        Sym SymOf(DbExpression e)
        {
            switch (e)
            {
                case DbVariableReferenceExpression v:
                    return _vars[v.VariableName];
                case DbPropertyExpression p:
                    if (SymOf(p.Instance) is Row row)
                        return row[p.Property.Name];
                    break;
                case DbNewInstanceExpression n when n.ResultType.EdmType is RowType rowType:
                    var result = new Row();
                    for (int i = 0; i < n.Arguments.Count; i++)
                        result.Add(rowType.Properties[i].Name, SymOf(n.Arguments[i]));
                    return result;
            }
            return new Col(Scalar(e));
        }

        string Scalar(DbExpression e)
        {
            switch (e)
            {
                case DbVariableReferenceExpression _:
                case DbPropertyExpression _:
                    if (SymOf(e) is Col col)
                        return col.Sql;
                    break;
                case DbConstantExpression c:
                    if (_parameters == null)
                        return Literal(c.Value, c.ResultType);
                    var name = "p" + _parameters.Count.ToString(Inv);
                    _parameters.Add(NpgsqlServices.CreateParameter(name, c.ResultType, c.Value));
                    return "@" + name;
                case DbNullExpression _:
                    return "CAST(NULL AS " + (_nullTypes.TryGetValue(e, out var nullType) ? nullType : StoreName(e.ResultType)) + ")";
                case DbParameterReferenceExpression p:
                    return "@" + p.ParameterName;
                case DbComparisonExpression c:
                    return "(" + Scalar(c.Left) + Comparison(c.ExpressionKind) + Scalar(c.Right) + ")";
                case DbAndExpression a:
                    return "(" + Scalar(a.Left) + " AND " + Scalar(a.Right) + ")";
                case DbOrExpression o:
                    return "(" + Scalar(o.Left) + " OR " + Scalar(o.Right) + ")";
                case DbNotExpression n:
                    return "(NOT " + Scalar(n.Argument) + ")";
                case DbIsNullExpression n:
                    return "(" + Scalar(n.Argument) + " IS NULL)";
                case DbArithmeticExpression a:
                    if (a.ExpressionKind == DbExpressionKind.UnaryMinus)
                        return "(-" + Scalar(a.Arguments[0]) + ")";
                    var op = a.ExpressionKind == DbExpressionKind.Plus ? " + " : a.ExpressionKind == DbExpressionKind.Minus ? " - "
                        : a.ExpressionKind == DbExpressionKind.Multiply ? " * " : a.ExpressionKind == DbExpressionKind.Divide ? " / " : " % ";
                    return "(" + Scalar(a.Arguments[0]) + op + Scalar(a.Arguments[1]) + ")";
                case DbCaseExpression c:
                    {
                        TypeNulls(c.Then.Concat(new[] { c.Else }).ToList());
                        var sb = new StringBuilder("CASE");
                        for (int i = 0; i < c.When.Count; i++)
                            sb.Append(" WHEN ").Append(Scalar(c.When[i])).Append(" THEN ").Append(Scalar(c.Then[i]));
                        return sb.Append(" ELSE ").Append(Scalar(c.Else)).Append(" END").ToString();
                    }
                case DbCastExpression c:
                    return "CAST(" + Scalar(c.Argument) + " AS " + StoreName(c.ResultType) + ")";
                case DbLikeExpression l:
                    return "(" + Scalar(l.Argument) + " LIKE " + Scalar(l.Pattern) +
                        (l.Escape is DbNullExpression ? "" : " ESCAPE " + Scalar(l.Escape)) + ")";
                case DbInExpression i:
                    return i.List.Count == 0 ? "FALSE" : "(" + Scalar(i.Item) + " IN (" + string.Join(", ", i.List.Select(Scalar)) + "))";
                case DbFunctionExpression f:
                    return Function(f);
                case DbElementExpression el:
                    return "(" + Render(Closed(Rel(el.Argument, NewAlias()))) + ")";
                case DbIsEmptyExpression ie:
                    return "(NOT EXISTS (" + Render(Exists(Rel(ie.Argument, NewAlias()))) + "))";
                case DbQuantifierExpression qe:
                    {
                        // Any: some row meets the predicate. All: no row fails it.
                        var s = Input(qe.Input, Open);
                        var predicate = Scalar(qe.Predicate);
                        var any = qe.ExpressionKind == DbExpressionKind.Any;
                        s.Where.Add(any ? predicate : "(NOT " + predicate + " OR " + predicate + " IS NULL)");
                        return "(" + (any ? "" : "NOT ") + "EXISTS (" + Render(Exists(s)) + "))";
                    }
            }
            throw new NotSupportedException("Expression not supported: " + e.ExpressionKind);
        }

        /// <summary>
        /// NULLs that share a result column with other values (branches of a CASE, the same column of
        /// UNION ALL branches) take the store type of a table column among them: from the EDM type
        /// alone, time and interval cannot be told apart, and PostgreSQL does not mix them.
        /// </summary>
        void TypeNulls(List<DbExpression> siblings)
        {
            var values = new List<DbExpression>();
            var types = new List<string>();
            foreach (var sibling in siblings)
                Expand(sibling, values, types);
            if (types.Count > 0)
                foreach (var n in values.OfType<DbNullExpression>())
                    _nullTypes[n] = types[0];
        }

        /// <summary>The values that stand in the column of the set operation's branches, in order.</summary>
        static void Columns(DbExpression e, List<List<DbExpression>> columns)
        {
            if (e is DbUnionAllExpression || e is DbIntersectExpression || e is DbExceptExpression)
            {
                Columns(((DbBinaryExpression)e).Left, columns);
                Columns(((DbBinaryExpression)e).Right, columns);
            }
            else if (e is DbProjectExpression p && p.Projection is DbNewInstanceExpression n)
            {
                for (int i = 0; i < n.Arguments.Count; i++)
                {
                    if (columns.Count <= i)
                        columns.Add(new List<DbExpression>());
                    columns[i].Add(n.Arguments[i]);
                }
            }
        }

        /// <summary>
        /// A value, and when it reads a column of a subquery, the values that subquery puts there; types
        /// gets the store types found (of table columns and store-typed values).
        /// </summary>
        void Expand(DbExpression e, List<DbExpression> values, List<string> types)
        {
            values.Add(e);
            if (e.ResultType.EdmType.NamespaceName == "Npgsql")
                types.Add(e.ResultType.EdmType.Name);
            else if (e is DbPropertyExpression p && RowSource(p.Instance) is DbExpression source)
                Field(source, p.Property.Name, values, types);
        }

        void Field(DbExpression source, string name, List<DbExpression> values, List<string> types)
        {
            switch (source)
            {
                case DbScanExpression scan:
                    if (scan.Target.ElementType.Members.FirstOrDefault(m => m.Name == name) is EdmProperty column)
                        types.Add(column.TypeUsage.EdmType.Name);
                    break;
                case DbFilterExpression f: Field(f.Input.Expression, name, values, types); break;
                case DbSortExpression so: Field(so.Input.Expression, name, values, types); break;
                case DbSkipExpression sk: Field(sk.Input.Expression, name, values, types); break;
                case DbLimitExpression l: Field(l.Argument, name, values, types); break;
                case DbDistinctExpression d: Field(d.Argument, name, values, types); break;
                case DbUnionAllExpression _:
                case DbIntersectExpression _:
                case DbExceptExpression _:
                    // Branches line up by position; their columns may be named differently.
                    var k = RowNames(source).IndexOf(name);
                    foreach (var branch in new[] { ((DbBinaryExpression)source).Left, ((DbBinaryExpression)source).Right })
                        if (k >= 0 && RowNames(branch) is List<string> names && k < names.Count)
                            Field(branch, names[k], values, types);
                    break;
                case DbProjectExpression pr when pr.Projection is DbNewInstanceExpression n && n.ResultType.EdmType is RowType row:
                    var i = row.Properties.Select(x => x.Name).ToList().IndexOf(name);
                    if (i >= 0)
                        Expand(n.Arguments[i], values, types);
                    break;
            }
        }

        static List<string> RowNames(DbExpression collection)
        {
            return (((CollectionType)collection.ResultType.EdmType).TypeUsage.EdmType as RowType)?.Properties.Select(x => x.Name).ToList() ?? new List<string>();
        }

        /// <summary>The relational expression whose rows the instance of a property stands for.</summary>
        DbExpression RowSource(DbExpression instance)
        {
            if (instance is DbVariableReferenceExpression v)
                return _sources.TryGetValue(v.VariableName, out var source) ? source : null;
            if (instance is DbPropertyExpression p && RowSource(p.Instance) is DbExpression outer)
                return FieldSource(outer, p.Property.Name);
            return null;
        }

        /// <summary>The relational expression whose rows are the part "name" of the rows of source.</summary>
        DbExpression FieldSource(DbExpression source, string name)
        {
            switch (source)
            {
                case DbFilterExpression f: return FieldSource(f.Input.Expression, name);
                case DbSortExpression so: return FieldSource(so.Input.Expression, name);
                case DbSkipExpression sk: return FieldSource(sk.Input.Expression, name);
                case DbLimitExpression l: return FieldSource(l.Argument, name);
                case DbDistinctExpression d: return FieldSource(d.Argument, name);
                // The row of a join has one part per input, named by the input's variable.
                case DbJoinExpression _:
                case DbApplyExpression _:
                case DbCrossJoinExpression _:
                    return _sources.TryGetValue(name, out var part) ? part : null;
                case DbProjectExpression pr when pr.Projection is DbNewInstanceExpression n && n.ResultType.EdmType is RowType row:
                    var i = row.Properties.Select(x => x.Name).ToList().IndexOf(name);
                    return i < 0 ? null : RowSource(n.Arguments[i]);
            }
            return null;
        }

        /// <summary>Notes which expression each variable of the tree is bound to.</summary>
        sealed class Bindings : BasicExpressionVisitor
        {
            readonly Dictionary<string, DbExpression> _sources;
            public Bindings(Dictionary<string, DbExpression> sources) { _sources = sources; }

            protected override void VisitExpressionBindingPre(DbExpressionBinding binding)
            {
                base.VisitExpressionBindingPre(binding);
                _sources[binding.VariableName] = binding.Expression;
            }

            protected override void VisitGroupExpressionBindingPre(DbGroupExpressionBinding binding)
            {
                base.VisitGroupExpressionBindingPre(binding);
                _sources[binding.VariableName] = _sources[binding.GroupVariableName] = binding.Expression;
            }
        }

        static Sel Exists(Sel s)
        {
            if (s.Select == null)
                s.Select = new List<string> { "1" };
            return s;
        }

        static string Comparison(DbExpressionKind kind)
        {
            switch (kind)
            {
                case DbExpressionKind.Equals: return " = ";
                case DbExpressionKind.NotEquals: return " <> ";
                case DbExpressionKind.LessThan: return " < ";
                case DbExpressionKind.LessThanOrEquals: return " <= ";
                case DbExpressionKind.GreaterThan: return " > ";
                default: return " >= ";
            }
        }

        static readonly Dictionary<string, string> SameFunctions = new Dictionary<string, string>
        {
            { "ToLower", "lower" }, { "ToUpper", "upper" }, { "Trim", "btrim" }, { "LTrim", "ltrim" }, { "RTrim", "rtrim" },
            { "Length", "length" }, { "Substring", "substr" }, { "Replace", "replace" }, { "Abs", "abs" },
        };

        static readonly Dictionary<string, string> DateParts = new Dictionary<string, string>
        {
            { "Year", "year" }, { "Month", "month" }, { "Day", "day" }, { "Hour", "hour" }, { "Minute", "minute" },
            { "Second", "second" },
        };

        string Function(DbFunctionExpression f)
        {
            var args = f.Arguments.Select(Scalar).ToList();
            var name = f.Function.Name;
            if (f.Function.NamespaceName != "Edm")
                return (f.Function.Schema == null ? "" : Q(f.Function.Schema) + ".") + Q(name) + "(" + string.Join(", ", args) + ")";
            if (SameFunctions.TryGetValue(name, out var same))
                return same + "(" + string.Join(", ", args) + ")";
            if (DateParts.TryGetValue(name, out var part))
                return "CAST(floor(date_part('" + part + "', " + args[0] + ")) AS int4)";
            switch (name)
            {
                case "Concat": return "(" + args[0] + " || " + args[1] + ")";
                case "Contains": return "(strpos(" + args[0] + ", " + args[1] + ") > 0)";
                case "StartsWith": return "(strpos(" + args[0] + ", " + args[1] + ") = 1)";
                case "EndsWith": return "(right(" + args[0] + ", length(" + args[1] + ")) = " + args[1] + ")";
                case "IndexOf": return "strpos(" + args[1] + ", " + args[0] + ")";
                case "Round":
                    // round(x, n) exists for numeric only.
                    return args.Count == 1 ? "round(" + args[0] + ")"
                        : "CAST(round(CAST(" + args[0] + " AS numeric), " + args[1] + ") AS " + StoreName(f.ResultType) + ")";
                case "TruncateTime": return "date_trunc('day', " + args[0] + ")";
                case "CurrentDateTime": return "LOCALTIMESTAMP";
                case "CurrentUtcDateTime": return "(now() AT TIME ZONE 'UTC')";
            }
            // Only the canonical Edm functions listed above are translated in this stub; any other
            // canonical function throws NotSupportedException, whereas the EF6 provider for
            // PostgreSQL translates further ones, such as Left, Right and Reverse.
            throw new NotSupportedException("Function not supported: Edm." + name);
        }

        /// <summary>The PostgreSQL type name for a cast to this type.</summary>
        string StoreName(TypeUsage type)
        {
            var edmType = type.EdmType is EnumType e ? e.UnderlyingType : type.EdmType;
            if (edmType.NamespaceName == "Npgsql")
                return edmType.Name;
            return _manifest.GetStoreType(TypeUsage.CreateDefaultTypeUsage(edmType)).EdmType.Name;
        }

        /// <summary>A constant written into the SQL text.</summary>
        internal static string Literal(object value, TypeUsage type)
        {
            switch (NpgsqlServices.Plain(value))
            {
                case null: return "NULL";
                case DBNull _: return "NULL";
                case bool b: return b ? "TRUE" : "FALSE";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case int i: return i.ToString(Inv);
                case long l: return "CAST(" + l.ToString(Inv) + " AS int8)";
                case short sh: return "CAST(" + sh.ToString(Inv) + " AS int2)";
                case byte by: return "CAST(" + by.ToString(Inv) + " AS int2)";
                case sbyte sb: return "CAST(" + sb.ToString(Inv) + " AS int2)";
                case decimal m: return "CAST(" + m.ToString(Inv) + " AS numeric)";
                case double d: return "CAST('" + d.ToString("R", Inv) + "' AS float8)";
                case float f: return "CAST('" + f.ToString("R", Inv) + "' AS float4)";
                case DateTime dt:
                    return type != null && type.EdmType.Name == "date"
                        ? "DATE '" + dt.ToString("yyyy-MM-dd", Inv) + "'"
                        : "TIMESTAMP '" + dt.ToString("yyyy-MM-dd HH:mm:ss.ffffff", Inv) + "'";
                case TimeSpan ts: return "INTERVAL '" + (ts.Ticks / 10).ToString(Inv) + " microseconds'";
                case Guid g: return "CAST('" + g.ToString() + "' AS uuid)";
                case byte[] bytes: return "CAST('\\x" + BitConverter.ToString(bytes).Replace("-", "") + "' AS bytea)";
            }
            throw new NotSupportedException("Constant of type " + value.GetType());
        }
    }
}
