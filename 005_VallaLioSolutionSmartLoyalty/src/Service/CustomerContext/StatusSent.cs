/*
 * Matches an account recovery with CreatedDate, Managed, RecoveryCodeId, AcceptedDate and
 * SendEmail set and Deactivated, ManagedSince, DeactivatedNote, FinishedDate and SendEmailError
 * null. With order 3 it sorts before StatusEnded, is visible and editable, is the only forwardable
 * state in this namespace, and CanFinalize is its one Can method returning true.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class StatusSent : CustomerAccountRecoveryState
    {
        /// <summary>
        /// Ten slots for the ten conditions; keep it in step with SetExpression or the constructor
        /// throws or leaves null slots that HasThisState skips.
        /// </summary>
        private const int NumberOfConditions = 10;

        public StatusSent()
        {
            order = 3;
            name = "Aprobada";
            expression = new ExpressionState[NumberOfConditions];
            SetExpression();
            visible = true;
            editable = true;
            forwardable = true;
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
        /// SendEmail must be set and SendEmailError null; once FinishedDate is set, index 7 fails
        /// and the same record satisfies StatusEnded instead, whose conditions ignore both e-mail
        /// fields.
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

            this.expression[7] = new ExpressionState() { LeftExpression = "FinishedDate", Operator = "=", RightExpression = null };

            this.expression[8] = new ExpressionState() { LeftExpression = "SendEmail", Operator = "!=", RightExpression = null };

            this.expression[9] = new ExpressionState() { LeftExpression = "SendEmailError", Operator = "=", RightExpression = null };
        }

        /// <summary>
        /// Stops at the first failing condition, reading each property through reflection. Example:
        /// CreatedDate, Managed, RecoveryCodeId, AcceptedDate and SendEmail set and the rest null
        /// passes; a non-null SendEmailError fails index 9. A null record throws.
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
        /// <summary>
        /// The only action offered in this state; StatusEnded, which needs FinishedDate set, offers
        /// none.
        /// </summary>
        public override bool CanFinalize()
        {
            return true;
        }
    }
}
