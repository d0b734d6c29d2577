using System;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// A loyalty card; dates are local and unset ones read as DateTime.MinValue.
    /// </summary>
    public class Card
    {
        public int Id { get; set; }
        public string Holder { get; set; }
        public string Number { get; set; }
        public string VerifyCode { get; set; }
        public string DeactivateNote { get; set; }
        public DateTime ValidSince { get; set; }
        public DateTime ValidTo { get; set; }
        public DateTime ActivatedDate { get; set; }
        public DateTime DeactivatedDate { get; set; }
        public DateTime ExchangeActivated { get; set; }
    }
}
