/*
 * Recognises events whose ValidToDate and SuscriptionToDate are not before the current time, that
 * have an ActivateDate, and that have no DesactivatedDate. The constructor builds the four
 * conditions once and fixes the current time into them. HasThisState reads each named DTO property
 * by reflection, passes it to the base Evaluate, and stops at the first condition that fails.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.MktEventContext
{
    public class StatusAvailableAndActiveSuscripted : MktEventState
    {
        const int NumberOfConditions = 4;

        public StatusAvailableAndActiveSuscripted()
        {
            order = 1;
            name = "Vigente y Activa";
            expression = new ExpressionState[NumberOfConditions];
            SetExpression();
            visible = true;
            specName = "AvailableAndActiveSubscripted";
            suscripted = true;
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
            // Throws TimeZoneNotFoundException when the host has no zone with this id; only
            // BaseUtcOffset is used, so daylight saving is ignored.
            TimeZoneInfo timeZone = TimeZoneInfo.FromSerializedString(TimeZoneInfo.FindSystemTimeZoneById("Argentina Standard Time")
                .ToSerializedString());

            // The bound is UtcNow shifted by the base offset, then converted to DateTimeOffset
            // with a zero offset. For example, at 15:00 UTC with a -3 hour offset the bound is
            // 12:00+00:00. It is fixed at construction, so a long-lived instance keeps comparing
            // with that moment.
            ExpressionState expState = new ExpressionState
            {
                LeftExpression = "ValidToDate",
                Operator = ">=",
                RightExpressionDate = DateTime.UtcNow.Add(timeZone.BaseUtcOffset)
            };
            expression[0] = expState;
            expState = new ExpressionState
            {
                LeftExpression = "ActivateDate",
                Operator = "!=",
                RightExpressionDate = null
            };
            expression[1] = expState;

            expState = new ExpressionState
            {
                LeftExpression = "DesactivatedDate",
                Operator = "=",
                RightExpressionDate = null
            };
            expression[2] = expState;

            expState = new ExpressionState
            {
                LeftExpression = "SuscriptionToDate",
                Operator = ">=",
                RightExpressionDate = DateTime.UtcNow.Add(timeZone.BaseUtcOffset)
            };
            expression[3] = expState;
        }

        public override bool HasThisState(MktEventDto mktEvent)
        {
            foreach (ExpressionState e in expression)
            {
                // The right operand is the date when one is set and otherwise RightExpression,
                // which is null here. "!=" therefore passes when the property has a value, and "="
                // passes when it is null. GetProperty returns null for an unknown name, and
                // GetValue then throws NullReferenceException.
                if ((e != null) && (!Evaluate(e.Operator, mktEvent.GetType().GetProperty(e.LeftExpression).GetValue(mktEvent, null), e.RightExpressionDate ?? (object)e.RightExpression)))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
