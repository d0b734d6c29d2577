// Example: what a point-of-sale host does with the InteropClient. It opens a SaleProvider for its branch
// office, turns the client log on, looks up the customer of the card given on the command line, registers
// a sale of one article for that card and lists the branch office's active promotions.
// Its endpoints (the sale-service stand-in on 127.0.0.1:8081) are in its App.config.
using System;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;

namespace VallaLio.PointOfSale
{
    public static class Program
    {
        // Sede Centro (BO01) in stubs/SaleService/SaleServiceData.json; the article is "Café con leche".
        private const string BranchOfficeId = "b1000000-0000-0000-0000-000000000001";
        private const int ArticleId = 1;

        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("Usage: VallaLio.PointOfSale.exe <card number>");
                return 2;
            }
            var cardNumber = args[0];
            using (var provider = new SaleFactory().NewSaleProvider("PointOfSale", "1.0", BranchOfficeId, "pos-token"))
            {
                provider.ActivateLog();

                var customer = provider.GetCustomerByCard(cardNumber);
                Print("GetCustomerByCard", customer);
                if (customer.Customer != null)
                    Console.WriteLine("  {0} {1}, {2} {3}, {4} points", customer.Customer.FirstName, customer.Customer.LastName, customer.UidCode, customer.UidSerie, customer.Customer.Points);

                var sale = provider.AddSale(new Sale
                {
                    CardNumber = cardNumber,
                    Detail = new[] { new SaleDetail { ArticleId = ArticleId, Amount = 1 } }
                });
                Print("AddSale", sale);
                if (sale.Sale != null)
                    Console.WriteLine("  sale {0} on {1}: {2} points, customer balance {3}", sale.Id, sale.SaleDate, sale.Points, sale.CustomerPoints);

                var promotions = provider.QueryActivePromotion("1");
                Print("QueryActivePromotion", promotions);
                foreach (var promotion in promotions.Promotions ?? new Promotion[0])
                    Console.WriteLine("  {0} {1}: {2} points, price {3}", promotion.Id, promotion.Name, promotion.Points, promotion.Price);
            }
            return 0;
        }

        /// <summary>The call's outcome: its response code and message, then any business-rule items.</summary>
        private static void Print(string operation, BaseResponse response)
        {
            Console.WriteLine("{0}: {1} - {2}", operation, response.Response.Code, response.Response.Message);
            foreach (var item in response.Business)
                Console.WriteLine("  business rule {0}: {1}", item.Code, item.Message);
        }
    }
}
