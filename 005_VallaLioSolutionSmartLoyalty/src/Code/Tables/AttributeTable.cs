/*
 * Declares the attribute codes that can be attached to entities, each a readonly CodeItem whose
 * Code is the key and whose Name is the Spanish label. Attributes whose values come from a fixed
 * list use CodeItemAttribute<T>, where T names the CodeTable holding the allowed values. The rest
 * are plain CodeItem and are not tied to any value table. Every Code string here equals its field
 * name, so the stored code and the field read the same. Only Email also has a string constant, in
 * the nested Code class.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class AttributeTable : CodeTable
    {
        /// <summary>
        /// The generic argument ties StaffRole to StaffRoleTable, whose item codes, such as
        /// GroupAdmin or Customer, are the values this attribute pairs with.
        /// </summary>
        public readonly CodeItemAttribute<StaffRoleTable> StaffRole = new CodeItemAttribute<StaffRoleTable>
        {
            Code = "StaffRole",
            Name = "Rol de organización"
        };

        /// <summary>
        /// Scope is tied to ScopeTable, whose four codes are VallaLio, Franchise, Customer and
        /// Group.
        /// </summary>
        public readonly CodeItemAttribute<ScopeTable> Scope = new CodeItemAttribute<ScopeTable>
            {
                Code = "Scope",
                Name = "Scope de la aplicación"
            };

        /// <summary>
        /// StaffType is a plain CodeItem even though StaffTypeTable holds FranchiseStaff and
        /// GroupStaff, so no generic argument links the two here.
        /// </summary>
        public readonly CodeItem StaffType = new CodeItem { Code = "StaffType", Name = "Tipo de staff" };

        /// <summary>
        /// The Id attributes that follow are plain items; nothing in their type constrains the
        /// values stored under them.
        /// </summary>
        public readonly CodeItem FranchiseGroupId = new CodeItem { Code = "FranchiseGroupId", Name = "Id de Grupo de Franquicia" };

        public readonly CodeItem StaffId = new CodeItem { Code = "StaffId", Name = "Id de Staff" };

        public readonly CodeItem GroupStaffId = new CodeItem { Code = "GroupStaffId", Name = "Id de staff de Grupo" };

        public readonly CodeItem PersonId = new CodeItem { Code = "PersonId", Name = "Id de Persona" };

        /// <summary>
        /// The code SpecialCustomer, with the same label, also names a role in StaffRoleTable; the
        /// two items live in different tables, so a lookup has to know which table it searches.
        /// </summary>
        public readonly CodeItem SpecialCustomer = new CodeItem { Code = "SpecialCustomer", Name = "Socio Especial Club Briredex" };

        public readonly CodeItem Email = new CodeItem { Code = "Email", Name = "Email" };

        /// <summary>
        /// Code is a static class here, not a struct as in the other tables, and holds a constant
        /// only for Email. Nothing ties this constant to the Email item, so changing that item's
        /// Code string means changing this constant to match.
        /// </summary>
        public static class Code
        {
            public const string Email = "Email";
        }

        public readonly CodeItem FranchiseStaffId = new CodeItem { Code = "FranchiseStaffId", Name = "Id de staff de Franquicia" };

        public readonly CodeItem CustomerId = new CodeItem { Code = "CustomerId", Name = "Id de customer" };

        /// <summary>
        /// Gender is tied to GenderTable, whose codes are Male and Female.
        /// </summary>
        public readonly CodeItemAttribute<GenderTable> Gender = new CodeItemAttribute<GenderTable>
        {
            Code = "Gender",
            Name = "Genero de la entidad"
        };

        /// <summary>
        /// PhoneAreaCode and PhoneCountryCode hold the two prefix parts of a phone number as
        /// separate attributes.
        /// </summary>
        public readonly CodeItem PhoneAreaCode = new CodeItem { Code = "PhoneAreaCode", Name = "Código de área de teléfono" };

        public readonly CodeItem PhoneCountryCode = new CodeItem { Code = "PhoneCountryCode", Name = "Caractarística de teléfono de país" };

        /// <summary>
        /// Population, PopulationDensity and PopulationInfoDate go together: the last is labelled
        /// as the date the first two figures refer to.
        /// </summary>
        public readonly CodeItem Population = new CodeItem { Code = "Population", Name = "Población" };

        public readonly CodeItem PopulationDensity = new CodeItem { Code = "PopulationDensity", Name = "Densidad de población" };

        public readonly CodeItem PopulationInfoDate = new CodeItem { Code = "PopulationInfoDate", Name = "Fecha de datos de población" };

        public readonly CodeItem ZipCode = new CodeItem { Code = "ZipCode", Name = "Código postal" };

        public readonly CodeItem Profession = new CodeItem { Code = "Profession", Name = "Profesión" };

        public readonly CodeItem BirthDate = new CodeItem { Code = "BirthDate", Name = "Fecha de nacimiento" };

        /// <summary>
        /// BaseUrl, InfoEmailFrom and UrlToPublicAccountRecovery are labelled as per-country
        /// settings (country URL, country info mailbox, country shared public URL), not personal
        /// data.
        /// </summary>
        public readonly CodeItem BaseUrl = new CodeItem { Code = "BaseUrl", Name = "Url del país" };

        public readonly CodeItem InfoEmailFrom = new CodeItem { Code = "InfoEmailFrom", Name = "Casilla de correo info del país" };

        public readonly CodeItem UrlToPublicAccountRecovery = new CodeItem
        {
            Code = "UrlToPublicAccountRecovery",
            Name = "Url publica compartido del país"
        };

        /// <summary>
        /// MaritalStatus is tied to MaritalStatusTable, with the values Single, Married, Separated,
        /// Widowed and Partner.
        /// </summary>
        public readonly CodeItemAttribute<MaritalStatusTable> MaritalStatus = new CodeItemAttribute<MaritalStatusTable>
        {
            Code = "MaritalStatus",
            Name = "Estado civil"
        };

        /// <summary>
        /// EducationLevel is tied to EducationLevelTable, whose four levels run from Elementary to
        /// University.
        /// </summary>
        public readonly CodeItemAttribute<EducationLevelTable> EducationLevel = new CodeItemAttribute<EducationLevelTable>
        {
            Code = "EducationLevel",
            Name = "Nivel de Educación"
        };

        public readonly CodeItem Nationality = new CodeItem { Code = "Nationality", Name = "Nacionalidad" };

        public readonly CodeItem NonMandatoryData = new CodeItem { Code = "NonMandatoryData", Name = "Datos no Obligatorios" };

        /// <summary>
        /// Nationality has an Other flag and an OtherName pair. Social networks and occupations
        /// repeat the pattern: the Other item marks a choice outside the listed ones, and the
        /// OtherName item carries its name.
        /// </summary>
        public readonly CodeItem NationalityOther = new CodeItem { Code = "NationalityOther", Name = "Otra nacionalidad" };

        public readonly CodeItem NationalityOtherName = new CodeItem { Code = "NationalityOtherName", Name = "Nombre de otra nacionalidad" };

        public readonly CodeItem SocialNetworkFacebook = new CodeItem { Code = "SocialNetworkFacebook", Name = "Facebook" };

        public readonly CodeItem SocialNetworkTwitter = new CodeItem { Code = "SocialNetworkTwitter", Name = "Twitter" };

        public readonly CodeItem SocialNetworkOther = new CodeItem { Code = "SocialNetworkOther", Name = "Otra red social" };

        public readonly CodeItem SocialNetworkOtherName = new CodeItem { Code = "SocialNetworkOtherName", Name = "Nombre de otra red social" };

        /// <summary>
        /// HouseholdSize and NumberOfChildren are counts per their labels, while Children is
        /// labelled as the children's data itself. They are separate attributes, so setting one
        /// does not change the others.
        /// </summary>
        public readonly CodeItem HouseholdSize = new CodeItem { Code = "HouseholdSize", Name = "Cantidad de personas habitantes en la casa" };

        public readonly CodeItem NumberOfChildren = new CodeItem { Code = "NumberOfChildren", Name = "Cantidad de hijos" };

        public readonly CodeItem Children = new CodeItem { Code = "Children", Name = "Datos de los hijos" };

        /// <summary>
        /// Each occupation has its own code, so occupations are recorded as separate attributes
        /// rather than as one attribute with a value table, as EducationLevel is.
        /// </summary>
        public readonly CodeItem OccupationStudient = new CodeItem { Code = "OccupationStudient", Name = "Estudiante" };

        public readonly CodeItem OccupationHousewife = new CodeItem { Code = "OccupationHousewife", Name = "Ama de Casa" };

        public readonly CodeItem OccupationTeacher = new CodeItem { Code = "OccupationTeacher", Name = "Docente" };

        public readonly CodeItem OccupationDirectorManager = new CodeItem { Code = "OccupationDirectorManager", Name = "Director / Gerente" };

        public readonly CodeItem OccupationEmployee = new CodeItem { Code = "OccupationEmployee", Name = "Empleado" };

        public readonly CodeItem OccupationSelfEmployed = new CodeItem { Code = "OccupationSelfEmployed", Name = "Independiente" };

        public readonly CodeItem OccupationChiefAttendant = new CodeItem { Code = "OccupationChiefAttendant", Name = "Jefe / Encargado" };

        public readonly CodeItem OccupationRetired = new CodeItem { Code = "OccupationRetired", Name = "Jubilado" };

        public readonly CodeItem OccupationOther = new CodeItem { Code = "OccupationOther", Name = "Otra ocupación" };

        public readonly CodeItem OccupationOtherName = new CodeItem { Code = "OccupationOtherName", Name = "Nombre de otra ocupación" };

        /// <summary>
        /// UserCurrentAppVersion and VideoTutorialSaw describe the user's app state per their
        /// labels; ConfidentialityAgreement, PromotionUnsubscribed and ValidatedEmailAddress are
        /// labelled as consent and verification flags.
        /// </summary>
        public readonly CodeItem UserCurrentAppVersion = new CodeItem { Code = "UserCurrentAppVersion", Name = "Actual versión del usuario" };

        public readonly CodeItem ConfidentialityAgreement = new CodeItem { Code = "ConfidentialityAgreement", Name = "Acuerdo de confidencialidad" };

        public readonly CodeItem PromotionUnsubscribed = new CodeItem { Code = "PromotionUnsubscribed", Name = "Desuscripto a promociones" };

        public readonly CodeItem ValidatedEmailAddress = new CodeItem { Code = "ValidatedEmailAddress", Name = "Casilla de correo electrónico válida." };
        
        public readonly CodeItem VideoTutorialSaw = new CodeItem { Code = "VideoTutorialSaw", Name = "Video tutorial visualizado." };
    }
}
