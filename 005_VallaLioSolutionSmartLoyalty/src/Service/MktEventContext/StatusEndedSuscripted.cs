/*
 * Recognises events with no FranchiseGroupId whose SuscriptionToDate is not before the time taken
 * at construction. Its display name is the same as StatusEnded's, but its specName differs, so
 * only specName tells the two apart.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.MktEventContext
{
    public class StatusEndedSuscripted : MktEventState
    {
        const int NumberOfConditions = 2;

        public StatusEndedSuscripted()
        {
            order = 1;
            name = "Finalizadas";
            expression = new ExpressionState[NumberOfConditions];
            SetExpression();
            visible = true;
            specName = "EndedSubscripted";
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

            // The zone only supplies BaseUtcOffset for the SuscriptionToDate bound; a missing zone
            // id throws TimeZoneNotFoundException.
            TimeZoneInfo timeZone = TimeZoneInfo.FromSerializedString(TimeZoneInfo.FindSystemTimeZoneById("Argentina Standard Time")
                .ToSerializedString());

            // With RightExpression null, "=" compares the boxed property value with null, so it
            // passes only when FranchiseGroupId reads as null.
            ExpressionState expState = new ExpressionState
            {
                LeftExpression = "FranchiseGroupId",
                Operator = "=",
                RightExpression = null
            };
            expression[0] = expState;

            expState = new ExpressionState
            {
                LeftExpression = "SuscriptionToDate",
                Operator = ">=",
                RightExpressionDate = DateTime.UtcNow.Add(timeZone.BaseUtcOffset)
            };
            expression[1] = expState;
        }

        public override bool HasThisState(MktEventDto mktEvent)
        {
            foreach (ExpressionState e in expression)
            {
                // Example: FranchiseGroupId null and SuscriptionToDate next week give true; a
                // FranchiseGroupId value fails the first condition, so the date is never read.
                if ((e != null) && (!Evaluate(e.Operator, mktEvent.GetType().GetProperty(e.LeftExpression).GetValue(mktEvent, null), e.RightExpressionDate ?? (object)e.RightExpression)))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
