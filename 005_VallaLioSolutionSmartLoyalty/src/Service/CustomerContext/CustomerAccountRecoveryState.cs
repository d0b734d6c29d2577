/*
 * Defines the shape of an account recovery state: each subclass fills a fixed array of field
 * conditions, a sort order and display flags, and HasThisState reports whether a
 * CustomerAccountRecoveryDto meets them all. Evaluate applies one condition, and CompareTo orders
 * states by their order field.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public abstract class CustomerAccountRecoveryState : IComparable
    {
        protected int order;
        protected string name;
        protected ExpressionState[] expression;
        protected bool visible;
        protected bool editable;
        protected bool forwardable;

        public abstract int GetOrder();

        public abstract string GetName();

        public abstract ExpressionState[] GetExpressions();

        public abstract bool GetVisible();

        public abstract bool GetEditable();

        public bool GetForwardable()
        {
            return forwardable;
        }

        public abstract bool HasThisState(CustomerAccountRecoveryDto accountRecovery);

        public abstract bool CanValidate();

        public abstract bool CanAccept();

        public abstract bool CanRefuse();

        public abstract bool CanFinalize();

        /// <summary>
        /// Only "=" and "!=" are recognised; any other operator returns false, so the caller treats
        /// the condition as failed. The operands are typed object, so == compares references; with
        /// the null right operand the subclasses pass, "=" holds only when the property value is
        /// null (a nullable property without a value comes back as null) and "!=" when it is set.
        /// </summary>
        protected bool Evaluate(string opera, object operaLeft, object operaRight)
        {
            switch (opera)
            {
                case "=":
                    return operaLeft == operaRight;

                case "!=":
                    return operaLeft != operaRight;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Compares by the order field only; obj must be a CustomerAccountRecoveryState or the cast
        /// throws. Example: StatusSent (3) against StatusEnded (4) gives -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (this.order == ((CustomerAccountRecoveryState)obj).order) return 0;
            if (this.order < ((CustomerAccountRecoveryState)obj).order) return -1;
            if (this.order > ((CustomerAccountRecoveryState)obj).order) return 1;
            else return 0;
        }
    }
}
