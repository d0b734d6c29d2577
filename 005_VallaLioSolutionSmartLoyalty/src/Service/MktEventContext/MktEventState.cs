/*
 * Defines the base for marketing-event states and the condition type they use. Each subclass
 * constructor fills the protected fields, including an array of ExpressionState conditions, and
 * the abstract getters read the fields back; specName is the exception and is returned directly by
 * GetSpecName. A subclass's HasThisState checks a MktEventDto against those conditions through the
 * protected Evaluate. CompareTo sorts states by the order field, ascending.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.MktEventContext
{
    public abstract class MktEventState : IComparable
    {
        protected int order;
        protected string name;
        /// <summary>
        /// Holds the conditions, all of which must hold for the state to apply; the subclasses'
        /// HasThisState skips any entry that is null.
        /// </summary>
        protected ExpressionState[] expression;
        protected bool visible;
        protected string specName;
        protected bool suscripted;

        public abstract int GetOrder();
        public abstract string GetName();
        public abstract ExpressionState[] GetExpressions();
        public abstract bool GetVisible();
        public abstract bool GetSuscripted();
        public abstract bool HasThisState(MktEventDto mktEvent);

        public string GetSpecName()
        {
            return this.specName;
        }

        /// <summary>
        /// "=" and "!=" compare the operands as references; the date operators compare them as
        /// nullable dates, which gives false when either date is null. Any other operator returns
        /// false and so fails the state.
        /// </summary>
        protected bool Evaluate(string opera, object operaLeft, object operaRight)
        {
            switch (opera)
            {
                case "=":
                    return operaLeft == operaRight;
                case "!=":
                    return operaLeft != operaRight;
                case "<=":
                    // The unboxing casts need each operand to be null or a boxed DateTimeOffset; a
                    // boxed DateTime or a string throws InvalidCastException here.
                    return (DateTimeOffset?)operaLeft <= (DateTimeOffset?)operaRight;
                case ">=":
                    return (DateTimeOffset?)operaLeft >= (DateTimeOffset?)operaRight;
                case "<":
                    return (DateTimeOffset?)operaLeft < (DateTimeOffset?)operaRight;
                case ">":
                    return (DateTimeOffset?)operaLeft > (DateTimeOffset?)operaRight;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Casts obj without a check, so null throws NullReferenceException and any other type
        /// throws InvalidCastException; it reads the field order, not GetOrder().
        /// </summary>
        public int CompareTo(object obj)
        {
            if (this.order == ((MktEventState)obj).order)
                return 0;
            else if (this.order < ((MktEventState)obj).order)
                return -1;
            else if (this.order > ((MktEventState)obj).order)
                return 1;

            return 0;
        }
    }

    public class ExpressionState
    {
        public string LeftExpression { set; get; }
        public DateTimeOffset? LeftExpressionDate { set; get; }
        public string Operator { set; get; }
        public string RightExpression { set; get; }
        public DateTimeOffset? RightExpressionDate { set; get; }

        /// <summary>
        /// Compares the object's own fields rather than a DTO value, and the subclasses'
        /// HasThisState does not call it. "=" and "!=" compare the strings by value; "&gt;=" and
        /// "&gt;" swap the operands, which gives the same result. The date operators use nullable
        /// comparisons, so with "&lt;=" a LeftExpressionDate earlier than RightExpressionDate gives
        /// true, while a null LeftExpressionDate gives false.
        /// </summary>
        public bool Evaluate()
        { 
             switch (Operator)
            {
                case "=":
                    return LeftExpression == RightExpression;
                case "!=":
                    return LeftExpression != RightExpression;
                case "<=":
                    return (LeftExpressionDate <= RightExpressionDate);
                case ">=":
                    return (RightExpressionDate <= LeftExpressionDate);
                case "<":
                    return (LeftExpressionDate < RightExpressionDate);
                case ">":
                    return (RightExpressionDate < LeftExpressionDate);
                default:
                    return false;
            }
        }
    }
}
