/*
 * Builds the same four conditions as StatusAvailableAndActiveSuscripted: ValidToDate and
 * SuscriptionToDate not before the current time, ActivateDate set and DesactivatedDate empty. It
 * differs only in name, specName and the moment captured as now. An event checked against both at
 * the same moment therefore gets the same answer from each.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.MktEventContext
{
    public class StatusPendingOfActivateSuscripted : MktEventState
    {
        const int NumberOfConditions = 4;

        public StatusPendingOfActivateSuscripted()
        {
            order = 1;
            name = "Pendientes de Activación";
            expression = new ExpressionState[NumberOfConditions];
            SetExpression();
            visible = true;
            // specName is the value that separates this state from
            // StatusAvailableAndActiveSuscripted, whose specName is AvailableAndActiveSubscripted.
            specName = "AvailableAndActiveToManage";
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
            TimeZoneInfo timeZone = TimeZoneInfo.FromSerializedString(TimeZoneInfo.FindSystemTimeZoneById("Argentina Standard Time")
                .ToSerializedString());

            // Both date bounds use only the base offset and are captured once here; constructing
            // the state again takes a fresh time.
            ExpressionState expState = new ExpressionState
            {
                LeftExpression = "ValidToDate",
                Operator = ">=",
                RightExpressionDate = DateTime.UtcNow.Add(timeZone.BaseUtcOffset)
            };
            expression[0] = expState;
            // RightExpressionDate null makes HasThisState fall back to RightExpression, which is
            // also null, so "!=" needs ActivateDate to hold a value.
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
                // For the date conditions, each property value must be null or a boxed
                // DateTimeOffset, or the cast in Evaluate throws; a null ValidToDate or
                // SuscriptionToDate fails.
                if ((e != null) && (!Evaluate(e.Operator, mktEvent.GetType().GetProperty(e.LeftExpression).GetValue(mktEvent, null), e.RightExpressionDate ?? (object)e.RightExpression)))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
