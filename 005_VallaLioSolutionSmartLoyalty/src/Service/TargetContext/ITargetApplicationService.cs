/*
 * Declares an internal WCF contract that reads targets by Guid, as a sorted and filtered page, or
 * as a full list of base DTOs.
 */
using System.Collections.Generic;
using System.ServiceModel;
using VallaLio.Seed.NLayer.Data;
using System;
using VallaLio.Seed.NLayer.ExceptionHandling;

namespace VallaLio.Solution.SmartLoyalty.Service.TargetContext
{
    /// <summary>
    /// QueryTarget is overloaded with distinct OperationContract names, so WCF can expose
    /// both.
    /// </summary>
    [ServiceContract()]
    internal interface ITargetApplicationService
    {
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        TargetDto GetTarget(Guid targetId);

        /// <summary>
        /// The null default for filterInfo helps only C# callers of this interface. WCF clients get
        /// no default value.
        /// </summary>
        [OperationContract()]
        ICollection<TargetDto> QueryTarget(int pageIndex, int pageSize, ICollection<SortInfo> sortInfo, FilterInfo filterInfo = null);

        [OperationContract(Name = "QueryTargetBase")]
        ICollection<TargetBaseDto> QueryTarget();
    }
}
