/*
 * Internal exchange variant that adds a chance count to ExchangeDto's fields.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.ExchangeContext 
{
    internal class ChanceExchangeDto : ExchangeDto
    {
       public int Chances { get; set; }
    }
}
