/*
 * Serializable campaign DTOs; only CampaignDto has a base, CampaignBaseDto, and so shares that
 * class's EntityDto<int> base, while the other five stand alone.
 */
using System;
using VallaLio.Solution.SmartLoyalty.Service.BaseDto;

namespace VallaLio.Solution.SmartLoyalty.Service.CampaignContext
{
    [Serializable]
    public class CampaignDto : CampaignBaseDto
    {
    }

    [Serializable]
    public class CampaignPromotionalCodeDto
    {
    }

    [Serializable]
    public class PromotionalCodeDto
    {
    }

    [Serializable]
    public class CustomerBenefitsDto
    {
    }

    [Serializable]
    public class ChanceDto
    {
    }

    [Serializable]
    public class ChanceExchangeListDto
    {
    }
}
