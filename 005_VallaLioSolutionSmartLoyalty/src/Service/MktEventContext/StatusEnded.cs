/*
 * Recognises events whose ValidToDate is strictly before the current time and that have no
 * ActivatedDate. The constructor builds the two conditions with the time fixed at construction.
 * HasThisState reads each named DTO property by reflection and returns false at the first unmet
 * condition.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.MktEventContext
{
    public class StatusEnded : MktEventState
    {
        const int NumberOfConditions = 2;

        public StatusEnded()
        {
            order = 1;
            name = "Finalizadas";
            expression = new ExpressionState[NumberOfConditions];
            SetExpression();
            visible = true;
            specName = "Ended";
            suscripted = false   ;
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

            // A null ValidToDate fails this condition, because the nullable comparison gives
            // false.
            ExpressionState expState = new ExpressionState
            {
                LeftExpression = "ValidToDate",
                Operator = "<",
                RightExpressionDate = DateTime.UtcNow.Add(timeZone.BaseUtcOffset)
            };
            expression[0] = expState;

            // This checks the property ActivatedDate, while the subscripted states check
            // ActivateDate; each name must exist on the DTO or the reflection lookup throws.
            expState = new ExpressionState
            {
                LeftExpression = "ActivatedDate",
                Operator = "=",
                RightExpression = null
            };
            expression[1] = expState;

        }


        public override bool HasThisState(MktEventDto mktEvent)
        {
            foreach (ExpressionState e in expression)
            {
                // Example: a ValidToDate of yesterday with ActivatedDate null passes both
                // conditions and gives true; any ActivatedDate value makes the second condition
                // fail.
                if ((e != null) && (!Evaluate(e.Operator, mktEvent.GetType().GetProperty(e.LeftExpression).GetValue(mktEvent, null), e.RightExpressionDate ?? (object)e.RightExpression)))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
