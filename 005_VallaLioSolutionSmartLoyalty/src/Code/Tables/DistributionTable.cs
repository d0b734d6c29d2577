/*
 * Holds two code tables. AgeRangeTable lists comparison operators (less than, greater than, equal
 * to and between), and DistributionTable lists how an order is handled: delivery or take-away.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    /// <summary>
    /// AgeRangeTable is declared in a file named for DistributionTable, so search by class name to
    /// find it.
    /// </summary>
    public class AgeRangeTable : CodeTable
    {
        public readonly CodeItem LessThan = new CodeItem { Code = "LessThan", Name = "Menor que" };
        public readonly CodeItem GreaterThan = new CodeItem { Code = "GreaterThan", Name = "Mayor que" };
        public readonly CodeItem EqualTo = new CodeItem { Code = "EqualTo", Name = "Igual a" };
        public readonly CodeItem Between = new CodeItem { Code = "Between",  Name = "Entre" };

    }

    public class DistributionTable : CodeTable
    {
        public readonly CodeItem Delivery = new CodeItem { Code = "Delivery", Name = "Delivery" };
        public readonly CodeItem TakeAway = new CodeItem { Code = "TakeAway", Name = "Para llevar" };
    }
}
