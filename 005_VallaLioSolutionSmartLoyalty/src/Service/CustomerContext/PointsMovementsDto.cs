/*
 * One row of a customer's points list: the date, a note, an event type code, the points of the
 * movement and the accumulated points.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    /// <summary>
    /// Used for listing the points
    /// </summary>
    public class PointsMovementsDto
    {
        public DateTimeOffset Date { get; set; }
        public string Note { get; set; }
        public string EventTypeCode { get; set; }
        public int Points { get; set; }
        public int AccumulatedPoints { get; set; }
    }
}
