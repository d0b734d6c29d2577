/*
 * Lists the roles usable as values of AttributeTable.StaffRole, grouped into group, franchise,
 * customer and VallaLio regions. Each code carries its region's prefix except the two customer
 * roles. Codes are the keys; several Names repeat across regions, so Names do not identify a role.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class StaffRoleTable : CodeTable
    {

        #region Group

        /// <summary>
        /// GroupAdmin and FranchiseGroupAdmin share the label Administrador del Sistema, so a role
        /// chosen by its Name could be either one.
        /// </summary>
        public readonly CodeItem GroupAdmin = new CodeItem { Code = "GroupAdmin", Name = "Administrador del Sistema" };
        public readonly CodeItem GroupDataManager = new CodeItem { Code = "GroupDataManager", Name = "Responsable de Datos" };
        /// <summary>
        /// Per their labels, the marketing and commercial roles each form an executive and a
        /// manager level, and GroupRegionalCommercialExecutive is a regional variant of the
        /// commercial executive.
        /// </summary>
        public readonly CodeItem GroupMarketingCommercialExecutive = new CodeItem { Code = "GroupMarketingCommercialExecutive",
            Name = "Ejecutivo de Marketing" };
        public readonly CodeItem GroupMarketingManager = new CodeItem { Code = "GroupMarketingManager", Name = "Gerente de Marketing" };
        public readonly CodeItem GroupCommercialExecutive = new CodeItem { Code = "GroupCommercialExecutive", Name = "Ejecutivo Comercial" };
        public readonly CodeItem GroupRegionalCommercialExecutive = new CodeItem { Code = "GroupRegionalCommercialExecutive",
            Name = "Ejecutivo Comercial Regional" };
        public readonly CodeItem GroupCommercialManager = new CodeItem { Code = "GroupCommercialManager", Name = "Gerente Comercial" };
        public readonly CodeItem GroupProjectLeader = new CodeItem { Code = "GroupProjectLeader", Name = "Lider de Proyecto" };        
        public readonly CodeItem GroupDirector = new CodeItem { Code = "GroupDirector", Name = "Director de Eltetro" };
        public readonly CodeItem GroupCallCenter = new CodeItem { Code = "GroupCallCenter", Name = "Call Center" };
        public readonly CodeItem GroupEmployee = new CodeItem { Code = "GroupEmployee", Name = "Empleado de Fábrica" };

        #endregion

        #region Franchise

        /// <summary>
        /// FranchiseGroupAdmin sits in the franchise region despite the Group in its name, and its
        /// code begins with Franchise like the other franchise roles.
        /// </summary>
        public readonly CodeItem FranchiseGroupAdmin = new CodeItem { Code = "FranchiseGroupAdmin", Name = "Administrador del Sistema" };
        public readonly CodeItem FranchiseManager = new CodeItem { Code = "FranchiseManager", Name = "Franquiciado" };
        public readonly CodeItem FranchiseAttendant = new CodeItem { Code = "FranchiseAttendant", Name = "Encargado de Franquicia" };
        public readonly CodeItem FranchiseCollaborator = new CodeItem { Code = "FranchiseCollaborator", Name = "Colaborador de Franquicia" };

        #endregion

        #region Customer

        /// <summary>
        /// Customer and SpecialCustomer reuse code strings found in other tables, Customer in
        /// ScopeTable and SpecialCustomer in AttributeTable, so a bare code string does not say
        /// which table it came from.
        /// </summary>
        public readonly CodeItem Customer = new CodeItem { Code = "Customer", Name = "Socio Club Briredex" };
        public readonly CodeItem SpecialCustomer = new CodeItem { Code = "SpecialCustomer", Name = "Socio Especial Club Briredex" };

        #endregion

        #region VallaLio

        /// <summary>
        /// VallaLioCrew and VallaLioDeveloper have nearly the same Spanish label but different
        /// codes, so match on Code, never on Name.
        /// </summary>
        public readonly CodeItem VallaLioCrew = new CodeItem { Code = "VallaLioCrew", Name = "Desarrollador VallaLio" };

        /// <summary>
        /// The remaining VallaLio roles are labelled as management, support, commerce, developer
        /// and admin functions.
        /// </summary>
        public readonly CodeItem VallaLioManagement = new CodeItem { Code = "VallaLioManagement", Name = "Administración VallaLio" };

        public readonly CodeItem VallaLioSupport = new CodeItem { Code = "VallaLioSupport", Name = "Soporte de VallaLio" };

        public readonly CodeItem VallaLioCommerce = new CodeItem { Code = "VallaLioCommerce", Name = "Comercial de VallaLio" };

        public readonly CodeItem VallaLioDeveloper = new CodeItem { Code = "VallaLioDeveloper", Name = "Desarrollador de VallaLio" };

        public readonly CodeItem VallaLioAdmin = new CodeItem { Code = "VallaLioAdmin", Name = "Administrador de VallaLio" };

        #endregion
    }
}
