/*
 * Code table of personal-data questions for account recovery. Each Code equals its field name, and
 * the Spanish question sits in Description with no Name.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class AccountRecoveryPersonalQuestionTypeTable : CodeTable
    {
        public readonly CodeItem BirthDate = new CodeItem { Code = "BirthDate", Description = "¿Cuál es su fecha de nacimiento?" };
        public readonly CodeItem ChildrenAmount = new CodeItem { Code = "ChildrenAmount", Description = "¿Cuántos hijos tiene?" };
        public readonly CodeItem Address = new CodeItem { Code = "Address", Description = "¿Cuál es su calle y número?" };
        public readonly CodeItem Nationality = new CodeItem { Code = "Nationality", Description = "¿Cuál es su nacionalidad?" };
        /// <summary>
        /// Address asks for street and number, Location for locality and State for province, so
        /// together the three split one postal address.
        /// </summary>
        public readonly CodeItem Location = new CodeItem { Code = "Location", Description = "¿Cuál es su localidad?" };
        public readonly CodeItem State = new CodeItem { Code = "State", Description = "¿Cuál es su provincia?" };
        public readonly CodeItem MaritalStatus = new CodeItem { Code = "MaritalStatus", Description = "¿Cuál es su estado civil?" };
    }
}
