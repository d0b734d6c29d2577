// Stand-in for the maker's framework module VallaLio.Business.Spec (not on any registry): the specification
// DTOs that the business-spec contract and DTOs name.
using System;

namespace VallaLio.Business.Spec.Service.SpecContext
{
    [Serializable]
    public class SpecificationTemplateDto
    {
    }

    [Serializable]
    public class SpecificationDomainDto
    {
    }

    [Serializable]
    public class SpecificationInstanceDto
    {
    }

    [Serializable]
    public class SpecificationSelectorDto
    {
    }
}
