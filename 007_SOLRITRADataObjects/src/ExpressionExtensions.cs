/*
 * Turns a filter string of terms joined by AND and OR, with optional parentheses, into a queue of
 * tokens, and turns a token queue into a string predicate. ParseExpressionString is a
 * shunting-yard pass that writes each operator after its two operands. GetExpression reads a queue
 * from the front, expecting each operator ahead of its two operands, and matches each term as a
 * regular expression. The two methods share no state.
 */
using System;
using System.Collections.Generic;
using SOLRITRA.DataObjects;
using System.Text.RegularExpressions;
using System.Linq.Expressions;

namespace SOLRITRA.DataObjects
{
    public static class ExpressionExtensions
    {
        public static Queue<string> ParseExpressionString(this IBoundEnumerable ibe, string input)
        {
            var expressionQueue = new Queue<string>();
            var operatorStack = new Stack<string>();

            // Padding the parentheses with spaces makes each one a token of its own after the
            // split, so "(a" becomes "(" and "a". Consecutive spaces give empty terms, which are
            // queued like any other term.
            input = input.Replace("(", "( ").Replace(")", " )"); 

            var parsedTerms = input.Split(' ');

            foreach (string str in parsedTerms)
            {
                // Only the exact upper-case words count as operators; "and" or "Or" is queued as a
                // plain term.
                if (str == "AND" || str == "OR")
                {
                    // AND and OR have equal precedence and group left to right: "a AND b OR c"
                    // gives the queue a, b, AND, c, OR. A "(" on the stack stops the popping, so
                    // "a AND (b OR c)" gives a, b, c, OR, AND.
                    while (operatorStack.Count > 0 && ((operatorStack.Peek() == "AND") || (operatorStack.Peek() == "OR")))
                    {
                        expressionQueue.Enqueue(operatorStack.Pop());
                    }
                    operatorStack.Push(str);
                }
                else if (str == "(")
                {
                    operatorStack.Push(str);
                }
                else if (str == ")")
                {
                    while (operatorStack.Count > 0 && (operatorStack.Peek() != "("))
                    {
                        expressionQueue.Enqueue(operatorStack.Pop());
                    }
                    // Discards the matching "(". A ")" with no "(" before it empties the stack,
                    // and this Pop then throws InvalidOperationException.
                    operatorStack.Pop();
                }
                else
                {
                    expressionQueue.Enqueue(str);
                }
            }

            // Anything left on the stack goes to the queue, including an unmatched "(", which ends
            // up as if it were a term.
            while (operatorStack.Count > 0)
            {
                expressionQueue.Enqueue(operatorStack.Pop());
            }
            return expressionQueue;
        }

        public static Expression<Func<string, bool>> GetExpression(this IBoundEnumerable ibe, Queue<string> input)
        {
            // An empty queue makes Dequeue throw InvalidOperationException. Each recursive call
            // consumes the tokens for one whole operand.
            string exp = input.Dequeue();
            switch (exp)
            {
                case "AND":
                    // The receiver is evaluated before the argument, so the first operand after
                    // the operator becomes the left side: the queue AND, x, y yields x AND y.
                    return ibe.GetExpression(input).And(ibe.GetExpression(input));
                case "OR":
                    return ibe.GetExpression(input).Or(ibe.GetExpression(input));
                default:
                    // The term is used as a regex pattern, so characters such as "." or "*" have
                    // pattern meaning. An unanchored pattern matches anywhere in the tested
                    // string, and a null string makes IsMatch throw.
                    return test => Regex.IsMatch(test, exp);
            }
        }
    }
}
