/*
 * Extends CustomerMovementsDto with the balance at the start of a period and at its end.
 */
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class CustomerPointsBalanceDto : CustomerMovementsDto  
    {
        public int InitialBalance { get; set; }

        public int FinalPeriodBalance { get; set; }
      
    }
}
