/*
 * Matches an account recovery whose CreatedDate, Managed, Deactivated, DeactivatedNote,
 * ManagedSince, AcceptedDate and FinishedDate are all null. With order 0 it sorts just after
 * StatusInvalid, stays hidden, is editable but not forwardable, and CanValidate is the only Can
 * method that returns true.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class StatusPendingValidation : CustomerAccountRecoveryState
    {
        /// <summary>
        /// Seven slots for the seven conditions; keep it in step with SetExpression, since extra
        /// slots stay null and are skipped and fewer make the constructor throw.
        /// </summary>
        private const int NumberOfConditions = 7;

        public StatusPendingValidation()
        {
            order = 0;
            name = "Pendiente De Validación";
            expression = new ExpressionState[NumberOfConditions];
            SetExpression();
            visible = false;
            editable = true;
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
        /// RecoveryCodeId, SendEmail and SendEmailError are not checked, so a record with a
        /// recovery code but none of these seven fields set still matches.
        /// </summary>
        private void SetExpression()
        {
            this.expression[0] = new ExpressionState() { LeftExpression = "CreatedDate", Operator = "=", RightExpression = null };

            this.expression[1] = new ExpressionState() { LeftExpression = "Managed", Operator = "=", RightExpression = null };

            this.expression[2] = new ExpressionState() { LeftExpression = "Deactivated", Operator = "=", RightExpression = null };

            this.expression[3] = new ExpressionState() { LeftExpression = "DeactivatedNote", Operator = "=", RightExpression = null };

            this.expression[4] = new ExpressionState() { LeftExpression = "ManagedSince", Operator = "=", RightExpression = null };

            this.expression[5] = new ExpressionState() { LeftExpression = "AcceptedDate", Operator = "=", RightExpression = null };

            this.expression[6] = new ExpressionState() { LeftExpression = "FinishedDate", Operator = "=", RightExpression = null };
        }

        /// <summary>
        /// Checks conditions in array order, reading each named property of the record through
        /// reflection, and stops at the first failure. Example: a record whose only set field among
        /// the seven is CreatedDate fails at index 0 and returns false. A null record throws.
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
            return true;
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
