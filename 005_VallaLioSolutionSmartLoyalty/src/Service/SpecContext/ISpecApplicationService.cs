/*
 * Declares a plain interface, with no WCF attributes, for reading spec templates by numeric domain
 * id or domain code, and spec domains by one code or by an array of codes.
 */
using System.Collections.Generic;
using VallaLio.Seed.NLayer.Data;

namespace VallaLio.Solution.SmartLoyalty.Service.SpecContext
{
    public interface ISpecApplicationService
    {
        IList<SpecTemplateDto> GetSpecTemplates(int specDomainId);

        System.Collections.Generic.IList<VallaLio.Solution.SmartLoyalty.Service.SpecContext.SpecTemplateDto> GetSpecTemplates(string specDomainCode);

        ICollection<SpecDomainDto> GetSpecDomain(string specDomainCode);

        ICollection<SpecDomainDto> GetSpecDomainByCodes(string[] specDomainCodes);
    }
}
