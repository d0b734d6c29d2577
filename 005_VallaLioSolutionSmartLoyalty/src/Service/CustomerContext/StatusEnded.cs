/*
 * Matches an account recovery with CreatedDate, Managed, RecoveryCodeId, AcceptedDate and
 * FinishedDate set and Deactivated, ManagedSince and DeactivatedNote null. It sorts after
 * StatusSent with order 4, is visible but neither editable nor forwardable, and every Can method
 * returns false, so no further action is offered.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class StatusEnded : CustomerAccountRecoveryState
    {
        /// <summary>
        /// Must equal the number of slots SetExpression fills; a smaller value throws
        /// IndexOutOfRangeException in the constructor, a larger one leaves null slots that
        /// HasThisState skips.
        /// </summary>
        private const int NumberOfConditions = 8;

        public StatusEnded()
        {
            order = 4;
            name = "Finalizada";
            // Allocated before SetExpression runs, since that method writes into the array by
            // index.
            expression = new ExpressionState[NumberOfConditions];
            SetExpression();
            visible = true;
            editable = false;
            forwardable = false;
        }

        public override ExpressionState[] GetExpressions()
        {
            return expression;
        }

        public override string GetName()
        {
            return name;
        }

        public override int GetOrder()
        {
            return order;
        }

        public override bool GetVisible()
        {
            return visible;
        }

        public override bool GetEditable()
        {
            return editable;
        }

        /// <summary>
        /// Unlike StatusSent, FinishedDate must be set here and SendEmail and SendEmailError are
        /// not checked, so a finished record matches whatever its e-mail fields hold.
        /// </summary>
        private void SetExpression()
        {
            this.expression[0] = new ExpressionState() { LeftExpression = "CreatedDate", Operator = "!=", RightExpression = null };

            this.expression[1] = new ExpressionState() { LeftExpression = "Managed", Operator = "!=", RightExpression = null };

            this.expression[2] = new ExpressionState() { LeftExpression = "RecoveryCodeId", Operator = "!=", RightExpression = null };

            this.expression[3] = new ExpressionState() { LeftExpression = "Deactivated", Operator = "=", RightExpression = null };

            this.expression[4] = new ExpressionState() { LeftExpression = "ManagedSince", Operator = "=", RightExpression = null };

            this.expression[5] = new ExpressionState() { LeftExpression = "DeactivatedNote", Operator = "=", RightExpression = null };

            this.expression[6] = new ExpressionState() { LeftExpression = "AcceptedDate", Operator = "!=", RightExpression = null };

            this.expression[7] = new ExpressionState() { LeftExpression = "FinishedDate", Operator = "!=", RightExpression = null };
        }

        /// <summary>
        /// Reads each named property of the record through reflection and returns false at the
        /// first failing condition. Example: CreatedDate, Managed, RecoveryCodeId, AcceptedDate and
        /// FinishedDate set and the rest null passes all eight; clearing FinishedDate fails index
        /// 7. A null record, or a LeftExpression naming no property, throws.
        /// </summary>
        public override bool HasThisState(CustomerAccountRecoveryDto accountRecovery)
        {
            foreach (ExpressionState expr in this.expression)
            {
                if (expr != null && !Evaluate(expr.Operator, accountRecovery.GetType().GetProperty(expr.LeftExpression).GetValue(accountRecovery, null), expr.RightExpression))
                {
                    return false;
                }
            }
            return true;
        }

        public override bool CanValidate()
        {
            return false;
        }

        public override bool CanAccept()
        {
            return false;
        }
        public override bool CanRefuse()
        {
            return false;
        }
        public override bool CanFinalize()
        {
            return false;
        }
    }
}
