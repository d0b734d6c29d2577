/*
 * Two plain types for giving points to employees: one holds a customer's optional points, last
 * assignment time and a message, the other wraps a list of them with a shared point count and
 * time.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.GroupContext
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using VallaLio.Seed.NLayer.Application;

    public class EmployeePointsAsignationDto
    {
        public Guid CustomerId { get; set; }
        public int? PointsToAsign { get; set; } 
        public DateTimeOffset? LastDateAsignment { get; set; }
        public string Message { get; set; }
    }

    public class MasiveEmployeePointsAsignationDto 
    {
        /// <summary>
        /// The list is not initialized, so it is null until assigned.
        /// </summary>
        public List<EmployeePointsAsignationDto> EmployeePointsAsignation { get; set;}
        public int MasivePoints { get; set; }
        public DateTimeOffset? LastDateMasiveAsignment { get; set; }
    }
}
