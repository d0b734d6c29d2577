/*
 * Declares three WCF service contracts for reporting: a general one for customer counts, card
 * indicators and numbered reports, one for campaign reports and one for loyalty activity reports.
 * Each operation takes its filters as parameters and returns a report DTO or a collection of them.
 * The filters are mostly a date range plus optional region, franchise group, state, city, branch
 * office or campaign keys. Unlike the other service contracts shown, none of these operations
 * declares a FaultContract.
 */
using System;
using System.Collections.Generic;

using System.ServiceModel;

using VallaLio.Solution.SmartLoyalty.Service.ReportContext.ReportCampaign;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.ReportLoyaltyActivity;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext
{
    /// <summary>
    /// Members of this interface carry the OperationContract attribute, so WCF exposes them
    /// as service operations.
    /// </summary>
    [ServiceContract]
    interface IReportApplicationService
    {

        /// <summary>
        /// The franchise group key is a plain Guid and must always be sent, while the two dates and
        /// the sale limit are nullable and may be passed as null.
        /// </summary>
        [OperationContract]
        ReportCountCustomerByBranchOfficePlusTotalDto QueryCountCustomerByBranchOffice(Guid franchiseGroupId, DateTime? sinceDate, DateTime? toDate, int? limitSale);

        [OperationContract]
        ReportCountCustomerByFranchisePlusTotalDto QueryCountCustomerByFranchise(DateTime? sinceDate, DateTime? toDate, int? regionId, int? limitCountPendingSales);

        [OperationContract]
        ReportCountCustomersAndPendingCustomersDto ReportCountCustomersAndPendingCustomers();
        [OperationContract]
        ReportCardsIndicatorDto ReportCardsIndicator();

        [OperationContract]
        ReportCountCustomerByStatusDto QueryCountCustomerByStatus();


        #region [ Customer Generation Report ]

        [OperationContract]
        VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report.Report001 GetReport001(DateTimeOffset sinceDate, DateTimeOffset toDate, int? regionId);

        /// <summary>
        /// These numbered reports take DateTimeOffset bounds, so each value carries its own offset,
        /// unlike the DateTime? bounds of the count queries above. The time zone arrives separately
        /// as a string.
        /// </summary>
        [OperationContract]
        Report002 GetReport002(DateTimeOffset sinceDate, DateTimeOffset toDate, Guid? franchiseGroupId, int? regionId, string timeZoneParam);

        [OperationContract]
        Report003 GetReport003(DateTimeOffset sinceDate, DateTimeOffset toDate, Guid? franchiseGroupId, int? regionId, string timeZoneParam);

        [OperationContract]
        Report005 GetReport005();

        /// <summary>
        /// The C# default values only apply to callers that compile against this interface. Service
        /// metadata does not carry them, so a client proxy must pass both dates itself, null
        /// included.
        /// </summary>
        [OperationContract]
        Report006 GetReport006(DateTimeOffset? sinceDate = null, DateTimeOffset? toDate = null);

        [OperationContract]
        Report007 GetReport007(DateTimeOffset? sinceDate = null, DateTimeOffset? toDate = null);

        [OperationContract]
        Report008 GetReport008(DateTimeOffset? sinceDate = null, DateTimeOffset? toDate = null);

        /// <summary>
        /// Parameter order differs between otherwise similar reports. Here the franchise group
        /// comes first; in GetReport014 the time zone precedes the region; in GetReport018 the
        /// region leads and the franchise group follows the dates. Callers must follow each
        /// signature rather than a shared pattern.
        /// </summary>
        [OperationContract]
        Report011 GetReport011(Guid? franchiseGroupId = null, DateTimeOffset? sinceDate = null, DateTimeOffset? toDate = null);

        [OperationContract]
        Report012 GetReport012(DateTimeOffset sinceDate, DateTimeOffset toDate, Guid? franchiseGroupId, int? regionId, string timeZoneParam);

        [OperationContract]
        Report013 GetReport013(DateTimeOffset sinceDate, DateTimeOffset toDate, Guid? franchiseGroupId);

        [OperationContract]
        Report014 GetReport014(DateTimeOffset sinceDate, DateTimeOffset toDate, Guid? franchiseGroupId, string timeZoneParam, int? regionId);

        [OperationContract]
        Report015 GetReport015(int? regionId, Guid? franchiseGroupId);

        [OperationContract]
        Report016 GetReport016(Guid? franchiseGroupId, string timeZoneParam);

        [OperationContract]
        Report017 GetReport017(int? regionId, Guid? franchiseGroupId, DateTimeOffset? sinceDate, DateTimeOffset? toDate, string timeZoneParam);

        [OperationContract]
        Report018 GetReport018(int? regionId, DateTimeOffset? sinceDate, DateTimeOffset? toDate, Guid? franchiseGroupId, string timeZoneParam);

        [OperationContract]
        Report020 GetReport020();

        [OperationContract]
        Report022 GetReport022();

        /// <summary>
        /// Here the date range is not nullable, so both bounds are required while the region may be
        /// null.
        /// </summary>
        [OperationContract]
        Report023 GetReport023(int? regionId, DateTimeOffset sinceDate, DateTimeOffset toDate, string timeZoneParam);

        [OperationContract]
        Report024 GetReport024(int? regionId, Guid? franchiseGroupId, DateTimeOffset sinceDate, DateTimeOffset toDate, string timeZoneParam);

        [OperationContract]
        Report025 GetReport025(Guid? franchiseGroupId, string timeZoneParam);

        #endregion

        [OperationContract]
        ReportResultsDto GetReportResults();
        [OperationContract]
        MinAndMaxDateCustomerFormDto GetProgramBeginDate();
    }


    /// <summary>
    /// The four campaign operations share one parameter list and one result type. Their method
    /// names already differ, so unlike the overloaded query members elsewhere, no operation Name is
    /// needed.
    /// </summary>
    [ServiceContract]
    interface IReportCampaignApplicationService
    {
        [OperationContract]
        ReportCampaignResultsDto QueryReportSuscriptionCampaign(DateTime? sinceDate, DateTime? toDate, int? regionId, int? stateId, int? cityId, Guid? franchiseGroupId, Guid? branchOfficeId, int? campaignId);

        [OperationContract]
        ReportCampaignResultsDto QueryReportCampaign(DateTime? sinceDate, DateTime? toDate, int? regionId, int? stateId, int? cityId, Guid? franchiseGroupId, Guid? branchOfficeId, int? campaignId);

        [OperationContract]
        ReportCampaignResultsDto QueryReportTypeCampaign(DateTime? sinceDate, DateTime? toDate, int? regionId, int? stateId, int? cityId, Guid? franchiseGroupId, Guid? branchOfficeId, int? campaignId);

        [OperationContract]
        ReportCampaignResultsDto QueryReportSuscriptionCampaignByFilter(DateTime? sinceDate, DateTime? toDate, int? regionId, int? stateId, int? cityId, Guid? franchiseGroupId, Guid? branchOfficeId, int? campaignId);

    }
    

    /// <summary>
    /// Both loyalty activity operations take the same seven nullable filters: one returns a single
    /// ReportLoyaltyActivityDto, the other a collection of that same type.
    /// </summary>
    [ServiceContract]
    interface IReportLoyaltyActivityApplicationService
    {
        [OperationContract]
        ReportLoyaltyActivityDto QueryReportLoyaltyActivity(DateTime? sinceDate, DateTime? toDate, int? regionId, int? stateId, int? cityId, Guid? franchiseGroupId, Guid? branchOfficeId);

        [OperationContract]
        ICollection<ReportLoyaltyActivityDto> QueryReportLoyaltyActivityDetail(DateTime? sinceDate, DateTime? toDate, int? regionId, int? stateId, int? cityId, Guid? franchiseGroupId, Guid? branchOfficeId);
        
    }
}
