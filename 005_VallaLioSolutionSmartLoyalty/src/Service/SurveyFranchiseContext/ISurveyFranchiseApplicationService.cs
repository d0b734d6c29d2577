/*
 * Declares the public WCF contract for surveys assigned to franchises. It covers creating,
 * updating, changing the state and the validity period of those surveys, paging and counting them,
 * reading samples, surveys and responses, and recording sample executions. It also holds
 * scheduling helpers that validate programming and compute the next sample run or the first mail
 * delivery. Members without an OperationContract are not part of the WCF contract and can be
 * called only through the interface in process. A small covariant cloning interface is declared
 * alongside it.
 */
using System.Collections.Generic;
using VallaLio.Seed.NLayer.Data;
using System;
using System.ServiceModel;
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Business.Survey.Service.SurveyResponseContext;
using VallaLio.Business.Survey.Service.SurveyContext;
using VallaLio.Business.Schedule.Service.ScheduleContext;

namespace VallaLio.Solution.SmartLoyalty.Service.SurveyFranchiseContext
{
    /// <summary>
    /// The out modifier makes TT covariant, so an ICloneable&lt;Derived&gt; can be used wherever an
    /// ICloneable&lt;Base&gt; is expected. It is a separate type from the non-generic
    /// System.ICloneable.
    /// </summary>
    public interface ICloneable<out TT>
    {
        TT Clone();
    }

    [ServiceContract()]
    public interface ISurveyFranchiseApplicationService 
    {
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SurveyFranchiseDto AddSurveyFranchise(SurveyFranchiseDto surveyFranchiseInfo);

        /// <summary>
        /// The default of false on updateSurvey applies only to C# callers compiled against this
        /// interface. WCF metadata carries no default, so a remote client must send the value
        /// explicitly.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SurveyFranchiseDto UpdateSurveyFranchise(SurveyFranchiseDto surveyFranchiseInfo, bool updateSurvey = false);

        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SurveyFranchiseDto ModifySurveyFranchiseState(int surveyFranchiseId, string estado, string desactivatedNote, TimeSpan offSet);

        /// <summary>
        /// Paging takes pageIndex, pageSize, sort and filter. CountSurveyFranchise takes the same
        /// FilterInfo type, so a caller can pair a count with a page.
        /// </summary>
        [OperationContract()]
        ICollection<SurveyFranchiseDto> QuerySurveyFranchise(int pageIndex, int pageSize, ICollection<SortInfo> sortInfo, FilterInfo filterInfo);

        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SurveyFranchiseDto GetSurveyFranchise(int surveyFranchiseId);

        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        List<SurveyFranchiseSampleResultDto> GetSample(int surveyFranchiseId);

        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SurveyDto GetSurvey(int surveyId);

        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ICollection<SurveyResponseDto> GetSurveyResponseBySurveyConsumer(int surveyId);

        /// <summary>
        /// Both parameters default to null only for in-process C# callers. Over WCF they are plain
        /// parameters.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        int CountSurveyFranchise(FilterInfo filterInfo = null, string userId = null);

        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        int GetLastMailCampaignFromSurvey(int surveyId);

        /// <summary>
        /// AnswerSurvey and the members that follow without an OperationContract are not exposed by
        /// WCF.
        /// </summary>
        SurveyFranchiseResponseDto AnswerSurvey(SurveyResponseDto surveyResponseDto, Guid franchiseId);

        SurveyFranchiseDto ModifySurveyFranchiseVigency(SurveyFranchiseDto surveyFranchiseInfo, TimeSpan offSet);

        SurveyFranchiseStatsDto QuerySurveyStats(int surveyId, FilterInfo filterInfo);

        SurveyFranchiseSampleExecutionStatsDto QuerySurveySampleExecutionStats(int surveyId, FilterInfo filterInfo);

        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ICollection<SurveyFranchiseSampleExecutionDto> AddListSurveyFranchiseSampleExecution(ICollection<SurveyFranchiseSampleExecutionDto> surveyFranchiseInfo);

        SurveyFranchiseSampleExecutionDto GetSurveyFranchiseSampleExecutionForId(int surveyFranchiseSampleExecutionId);

        void SurveyProgrammingValidate(SurveyFranchiseDto surveyFranchiseDto);

        DateTimeOffset SurveySampleNextExecution(DateTimeOffset validSinceDate, DateTimeOffset validToDate, int frequency);

        /// <summary>
        /// Implementations must assign both out parameters before returning, even when the nullable
        /// result is null. Because of the out parameters, the method is only usable in process.
        /// </summary>
        DateTimeOffset? GetFirstMailDelivery(SurveyFranchiseDto surveyFranchiseDto, out bool valid, out TimeTableDto newTimeTable);
    }
}
