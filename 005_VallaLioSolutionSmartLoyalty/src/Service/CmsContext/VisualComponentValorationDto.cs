/*
 * Holds one customer's Score for a visual component on a given date, together with a double
 * AverageValue.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CmsContext
{
    [Serializable]
    public class VisualComponentValorationDto
    {
        public int Score { get; set; }
        public DateTimeOffset Date { get; set; }
        public Guid CustomerId { get; set; }
        public double AverageValue { get; set; }
    }
}
