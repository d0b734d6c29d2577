/*
 * Serializable survey-franchise DTOs; SurveyFranchiseDto and SurveyFranchiseSampleExecutionDto
 * derive from EntityDto<int>, while the response, execution stats, sample result and overall stats
 * types have no base.
 */
using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.SurveyFranchiseContext
{
    [Serializable]
    public class SurveyFranchiseDto : EntityDto<int>
    {
    }

    [Serializable]
    public class SurveyFranchiseResponseDto
    {
    }

    [Serializable]
    public class SurveyFranchiseSampleExecutionDto : EntityDto<int>
    {
    }

    [Serializable]
    public class SurveyFranchiseSampleExecutionStatsDto
    {
    }

    [Serializable]
    public class SurveyFranchiseSampleResultDto
    {
    }

    [Serializable]
    public class SurveyFranchiseStatsDto
    {
    }
}
