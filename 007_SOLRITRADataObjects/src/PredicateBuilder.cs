/*
 * Builds combined LINQ expression predicates. True and False are fixed starting predicates for a
 * chain. Or and And join two predicates with short-circuit OrElse or AndAlso, invoking the second
 * predicate with the first one's parameter so the result is a single lambda of one parameter.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace SOLRITRA.DataObjects
{
    public static class PredicateBuilder
    {
        public static Expression<Func<T, bool>> True<T>() { return f => true; }
        public static Expression<Func<T, bool>> False<T>() { return f => false; }

        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2)
        {
            // The result keeps expr1's parameters, and expr2 is called through an Invoke node
            // instead of having its own parameter replaced. Its body is therefore left unchanged
            // inside the new expression.
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>
                  (Expression.OrElse(expr1.Body, invokedExpr), expr1.Parameters);
        }

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2)
        {
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>
                  (Expression.AndAlso(expr1.Body, invokedExpr), expr1.Parameters);
        }
    }
}
