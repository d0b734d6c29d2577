/*
 * Recognises events whose ValidSinceDate is before the current time and that carry a
 * DesactivatedDate. The constructor builds two conditions, and HasThisState checks them by
 * reflection, returning false at the first one that fails.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.MktEventContext
{
    public class StatusDisabled : MktEventState
    {
        const int NumberOfConditions = 2;

        public StatusDisabled()
        {
            // All the states in these files set order to 1, so CompareTo ranks them as equal.
            order = 1;
            name = "Deshabilitadas";
            expression = new ExpressionState[NumberOfConditions];
            SetExpression();
            visible = true;
            specName = "Disabled";
            suscripted = false;
        }

        public override ExpressionState[] GetExpressions()
        {
            return this.expression;
        }
        public override string GetName()
        {
            return this.name;
        }
        public override int GetOrder()
        {
            return this.order;
        }

        public override bool GetVisible()
        {
            return this.visible;
        }

        public override bool GetSuscripted()
        {
            return this.suscripted;
        }

        private void SetExpression()
        {

            TimeZoneInfo timeZone = TimeZoneInfo.FromSerializedString(TimeZoneInfo.FindSystemTimeZoneById("Argentina Standard Time")
                .ToSerializedString());

            // ValidSinceDate must be strictly earlier than the bound taken here, so an event
            // starting at exactly that moment fails, and so does a null ValidSinceDate.
            ExpressionState expState = new ExpressionState
            {
                LeftExpression = "ValidSinceDate",
                Operator = "<",
                RightExpressionDate = DateTime.UtcNow.Add(timeZone.BaseUtcOffset)
            };
            expression[0] = expState;
            // Sets RightExpression rather than RightExpressionDate; both leave the right operand
            // null, so this condition passes only when DesactivatedDate has a value.
            expState = new ExpressionState
            {
                LeftExpression = "DesactivatedDate",
                Operator = "!=",
                RightExpression = null
            };
            expression[1] = expState;
        }


        public override bool HasThisState(MktEventDto mktEvent)
        {
            foreach (ExpressionState e in expression)
            {
                if ((e != null) && (!Evaluate(e.Operator, mktEvent.GetType().GetProperty(e.LeftExpression).GetValue(mktEvent, null), e.RightExpressionDate ?? (object)e.RightExpression)))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
