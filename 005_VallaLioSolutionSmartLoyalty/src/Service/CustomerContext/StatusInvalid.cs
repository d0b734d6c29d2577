/*
 * Represents a state no record can reach through its conditions, since it requires CreatedDate to
 * be both set and null. With order -1 it sorts before every other state in this namespace, is
 * hidden, neither editable nor forwardable, and every Can method returns false.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class StatusInvalid : CustomerAccountRecoveryState
    {
        /// <summary>
        /// Two slots, one per condition SetExpression fills; changing it without changing
        /// SetExpression makes the constructor throw or leaves null slots that HasThisState skips.
        /// </summary>
        private const int NumberOfConditions = 2;

        public StatusInvalid()
        {
            order = -1;
            name = "Inválido";
            expression = new ExpressionState[NumberOfConditions];
            SetExpression();
            visible = false;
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

        private void SetExpression()
        {
            this.expression[0] = new ExpressionState() { LeftExpression = "CreatedDate", Operator = "!=", RightExpression = null };

            this.expression[1] = new ExpressionState() { LeftExpression = "CreatedDate", Operator = "=", RightExpression = null };
        }

        /// <summary>
        /// Reads CreatedDate through reflection for each condition; whatever value it holds, one of
        /// the two checks fails, so this returns false for every record, and throws for a null one.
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
