/*
 * One exchange line: Amount units, with an article id and an exchange option id.
 * ExchangeExchangeOptionId is a string.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    public class ExchangeDetail
    {
        public int Id { get; set; }
        public int Amount { get; set; }
        public int ArticleId { get; set; }
        public int ExchangeOptionId { get; set; }
        public string ExchangeExchangeOptionId { get; set; }
    }
}
