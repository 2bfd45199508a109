// Stand-in for Telerik OpenAccess ORM: the deferred queries of OpenAccessContext.GetAll<T>(). At run time
// the expression is rewritten (each table root becomes its loaded rows, with database semantics for nulls:
// a comparison through a null member or a null .Value is false; MAX/MIN of no rows is the default value;
// SUBSTR does not fail on short text) and run by LINQ to objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Telerik.OpenAccess
{
    interface ITableRoot { IQueryable Load(); OpenAccessContext Context { get; } }

    class ContextQuery<T> : IOrderedQueryable<T>, IListSource, ITableRoot
    {
        readonly OpenAccessContext context;

        internal ContextQuery(OpenAccessContext context) { this.context = context; Expression = System.Linq.Expressions.Expression.Constant(this); }
        internal ContextQuery(Expression expression) { Expression = expression; }

        public Type ElementType { get { return typeof(T); } }
        public Expression Expression { get; }
        public IQueryProvider Provider { get { return QueryProvider.Instance; } }
        public IEnumerator<T> GetEnumerator() { return QueryProvider.Instance.Execute<IEnumerable<T>>(Expression).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        bool IListSource.ContainsListCollection { get { return false; } }
        IList IListSource.GetList() { return this.ToList(); }
        OpenAccessContext ITableRoot.Context { get { return context; } }
        IQueryable ITableRoot.Load() { return context.Load<T>().AsQueryable(); }
    }

    class QueryProvider : IQueryProvider
    {
        public static readonly QueryProvider Instance = new QueryProvider();
        static readonly IQueryProvider linq = new EnumerableQuery<int>(new int[0]);

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression) { return new ContextQuery<TElement>(expression); }

        public IQueryable CreateQuery(Expression expression)
        {
            var elem = expression.Type.GetInterfaces().Concat(new[] { expression.Type })
                .First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IQueryable<>)).GetGenericArguments()[0];
            return (IQueryable)Activator.CreateInstance(typeof(ContextQuery<>).MakeGenericType(elem), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { expression }, null);
        }

        /// <summary>
        /// Runs the rewritten tree by LINQ to objects over rows held in memory, unlike OpenAccess,
        /// which translates the query to SQL and runs it on the database.
        /// </summary>
        public TResult Execute<TResult>(Expression expression) { return linq.Execute<TResult>(new Rewriter().Visit(expression)); }

        public object Execute(Expression expression) { return linq.Execute(new Rewriter().Visit(expression)); }
    }

    public static class QueryFunctions
    {
        public static string Substring(string s, int start) { return s == null ? null : start >= s.Length ? "" : s.Substring(start); }
        public static string Substring(string s, int start, int length) { return s == null ? null : start >= s.Length ? "" : s.Substring(start, Math.Min(length, s.Length - start)); }
    }

    class Rewriter : ExpressionVisitor
    {
        readonly Dictionary<Tuple<OpenAccessContext, Type>, IQueryable> tables = new Dictionary<Tuple<OpenAccessContext, Type>, IQueryable>();

        static bool IsNullable(Type t) { return Nullable.GetUnderlyingType(t) != null; }
        static bool CanBeNull(Type t) { return !t.IsValueType || IsNullable(t); }
        static Expression NotNull(Expression e) { return IsNullable(e.Type) ? (Expression)Expression.Property(e, "HasValue") : Expression.ReferenceNotEqual(e, Expression.Constant(null, e.Type)); }
        static Expression Strip(Expression e) { while (e.NodeType == ExpressionType.Convert || e.NodeType == ExpressionType.ConvertChecked) e = ((UnaryExpression)e).Operand; return e; }
        static bool IsNullConstant(Expression e) { e = Strip(e); return e is ConstantExpression && ((ConstantExpression)e).Value == null; }

        protected override Expression VisitConstant(ConstantExpression node)
        {
            var root = node.Value as ITableRoot;
            if (root == null || root.Context == null) return base.VisitConstant(node);
            var key = Tuple.Create(root.Context, ((IQueryable)root).ElementType);
            IQueryable rows;
            if (!tables.TryGetValue(key, out rows)) tables[key] = rows = root.Load();
            return Expression.Constant(rows, typeof(IQueryable<>).MakeGenericType(key.Item2));
        }

        protected override Expression VisitMember(MemberExpression node)
        {
            // A query held in a captured variable or a context property is inlined, so its tables load once.
            object value;
            if (node.Type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(node.Type) && TryEvaluate(node, out value) && value is IQueryable && ((IQueryable)value).Provider == QueryProvider.Instance)
            {
                var e = Visit(((IQueryable)value).Expression);
                return node.Type.IsAssignableFrom(e.Type) ? e : Expression.Convert(e, node.Type);
            }
            var inner = Visit(node.Expression);
            if (inner == null || inner is ConstantExpression || !CanBeNull(inner.Type)) return node.Update(inner);
            if (IsNullable(inner.Type))
                return node.Member.Name == "Value" ? Expression.Call(inner, inner.Type.GetMethod("GetValueOrDefault", Type.EmptyTypes)) : node.Update(inner);
            return Expression.Condition(NotNull(inner), node.Update(inner), Expression.Default(node.Type));
        }

        static bool TryEvaluate(Expression e, out object value)
        {
            value = null;
            var m = e as MemberExpression;
            if (e is ConstantExpression) { value = ((ConstantExpression)e).Value; return true; }
            if (m == null) return false;
            object target = null;
            if (m.Expression != null && (!TryEvaluate(m.Expression, out target) || target == null)) return false;
            try { value = m.Member is FieldInfo ? ((FieldInfo)m.Member).GetValue(target) : ((PropertyInfo)m.Member).GetValue(target, null); }
            catch (TargetInvocationException) { return false; }
            return true;
        }

        protected override Expression VisitUnary(UnaryExpression node)
        {
            if ((node.NodeType == ExpressionType.Convert || node.NodeType == ExpressionType.ConvertChecked) && IsNullable(node.Operand.Type) && !CanBeNull(node.Type))
            {
                var operand = Visit(node.Operand);
                var v = Expression.Call(operand, operand.Type.GetMethod("GetValueOrDefault", Type.EmptyTypes));
                return v.Type == node.Type ? (Expression)v : Expression.Convert(v, node.Type);
            }
            return base.VisitUnary(node);
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            var mi = node.Method;
            if (mi.DeclaringType == typeof(Queryable) && (mi.Name == "Max" || mi.Name == "Min") && !CanBeNull(node.Type))
            {
                // SQL gives NULL for no rows, read back as the default value.
                Expression source = node.Arguments[0];
                if (node.Arguments.Count == 2)
                    source = Expression.Call(typeof(Queryable), "Select", new[] { mi.GetGenericArguments()[0], node.Type }, source, node.Arguments[1]);
                source = Expression.Call(typeof(Queryable), "DefaultIfEmpty", new[] { node.Type }, source);
                return Expression.Call(typeof(Queryable), mi.Name, new[] { node.Type }, Visit(source));
            }
            var obj = Visit(node.Object);
            var args = Visit(node.Arguments);
            if (mi.DeclaringType == typeof(string) && mi.Name == "Substring")
                return Expression.Call(typeof(QueryFunctions), "Substring", null, new[] { obj }.Concat(args).ToArray());
            var call = node.Update(obj, args);
            if (obj == null || obj is ConstantExpression) return call;
            // As in SQL: a row's empty nullable turns into NULL, not "", by ToString(); a captured value keeps C#'s "".
            object held;
            bool rowNullableToString = IsNullable(obj.Type) && mi.Name == "ToString" && !TryEvaluate(node.Object, out held);
            if (obj.Type.IsValueType && !rowNullableToString) return call;
            return Expression.Condition(NotNull(obj), call, Expression.Default(node.Type));
        }

        protected override Expression VisitBinary(BinaryExpression node)
        {
            // "x.Value == null" (or "!=") reads as in SQL: x IS NULL (IS NOT NULL).
            var nv = (node.NodeType == ExpressionType.Equal || node.NodeType == ExpressionType.NotEqual) && (IsNullConstant(node.Left) || IsNullConstant(node.Right))
                ? Strip(IsNullConstant(node.Right) ? node.Left : node.Right) as MemberExpression : null;
            if (nv != null && nv.Member.Name == "Value" && nv.Expression != null && IsNullable(nv.Expression.Type))
            {
                Expression has = Expression.Property(Visit(nv.Expression), "HasValue");
                return node.NodeType == ExpressionType.Equal ? Expression.Not(has) : has;
            }
            switch (node.NodeType)
            {
                case ExpressionType.Equal: case ExpressionType.NotEqual: case ExpressionType.LessThan:
                case ExpressionType.LessThanOrEqual: case ExpressionType.GreaterThan: case ExpressionType.GreaterThanOrEqual:
                    if (node.Type != typeof(bool) || IsNullConstant(node.Left) || IsNullConstant(node.Right)) break;
                    // As in SQL: a null operand, or a null met on the way to it, makes the comparison false.
                    var conds = new List<Expression>();
                    Collect(node.Left, conds);
                    Collect(node.Right, conds);
                    var l = Visit(node.Left);
                    var r = Visit(node.Right);
                    if (CanBeNull(l.Type) && !(l is ConstantExpression)) conds.Add(NotNull(l));
                    if (CanBeNull(r.Type) && !(r is ConstantExpression)) conds.Add(NotNull(r));
                    Expression result = node.Update(l, node.Conversion, r);
                    return conds.Count == 0 ? result : Expression.AndAlso(conds.Aggregate(Expression.AndAlso), result);
            }
            return base.VisitBinary(node);
        }

        void Collect(Expression e, List<Expression> conds)
        {
            var u = e as UnaryExpression;
            var m = e as MemberExpression;
            var c = e as MethodCallExpression;
            Expression inner = u != null && (e.NodeType == ExpressionType.Convert || e.NodeType == ExpressionType.ConvertChecked) ? u.Operand
                : m != null ? m.Expression : c != null ? c.Object : null;
            if (inner == null || inner is ConstantExpression || inner is ParameterExpression) return;
            Collect(inner, conds);
            if (CanBeNull(inner.Type) && (u == null || !CanBeNull(u.Type)) && !(m != null && m.Member.Name == "HasValue"))
                conds.Add(NotNull(Visit(inner)));
        }
    }
}
