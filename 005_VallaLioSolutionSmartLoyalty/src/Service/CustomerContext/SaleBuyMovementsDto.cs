using System;
using System.Collections.Generic;
using VallaLio.Solution.SmartLoyalty.Service.BaseDto;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    /// <summary>
    /// Used for listing the sales
    /// </summary>
    public class SaleBuyMovementsDto
    {
        /// <summary>
        /// Log's Primary Key
        /// </summary>
        public int LogId { get; set; }

        /// <summary>
        /// Date in which the operation was registered in SmartLoyalty.
        /// </summary>
        public DateTimeOffset Date { get; set; }

        /// <summary>
        /// PointsAssignMovement or PointsUnassignMovement
        /// </summary>
        public string MovementTypeCode { get; set; }
        /// <summary>
        /// Stored alongside MovementTypeCode as a separate code.
        /// </summary>
        public string EventTypeCode { get; set; }

        public ICollection<SaleBuyMovementsItemDto> Detail { get; set; }
        public int Points { get; set; }
        public int AccumulatedPoints { get; set; }
        public string Note { get; set; }
        public string BranchOfficeName { get; set; }
        public string BranchOfficeCode { get; set; }
        public string FranchiseGroupName { get; set; }

        public AddressDto Address { get; set; }
        /// <summary>
        /// Sale and exchange operation codes are separate fields on the same movement.
        /// </summary>
        public string SaleOperationCode { get; set; }
        public string ExchangeOperationCode { get; set; }
        public bool Invalidated { get; set; }

        /// <summary>
        /// The related points log entries travel with the movement.
        /// </summary>
        public ICollection<PointLogDto> CustomerPointsLogs { get; set; }

    }
}
