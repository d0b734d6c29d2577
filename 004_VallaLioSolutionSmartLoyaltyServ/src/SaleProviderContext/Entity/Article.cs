/*
 * Plain data holder for one article. WeightGrams is an int and cannot be null, so test it against
 * -1 before using it in weight arithmetic.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// WeightGrams is -1 when the service sent none.
    /// </summary>
    public class Article
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Points { get; set; }
        public int WeightGrams { get; set; }
        public bool IsProduct { get; set; }
        public bool MandatoryForAll { get; set; }
        public string BranchOffices { get; set; }
    }
}
