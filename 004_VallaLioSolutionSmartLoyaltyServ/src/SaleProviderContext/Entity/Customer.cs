/*
 * Plain data holder for a customer. All the ids, codes and address parts are strings, and the
 * counters are ints.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// A customer as the point of sale sees it; dates are local and unset ones read as DateTime.MinValue.
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// Id is a string here, while Card.Id and CustomerCardId are ints.
        /// </summary>
        public string Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string GenderCode { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// UidSerie and UidCode also appear on Sale and SaleV2 as CustomerUidSerie and
        /// CustomerUidCode, and again on the customer reply types.
        /// </summary>
        public string UidSerie { get; set; }
        public string UidCode { get; set; }
        public DateTime BirthDate { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime FormDate { get; set; }
        public DateTime LastBuyDate { get; set; }
        public DateTime LastBuyHereDate { get; set; }
        public DateTime LastLogin { get; set; }
        public int Points { get; set; }
        /// <summary>
        /// CustomerCardId has the same int type as Card.Id and is also carried on Sale and
        /// Exchange.
        /// </summary>
        public int CustomerCardId { get; set; }
        public bool IsLoyalHere { get; set; }
        public string Street { get; set; }
        public string StreetNumber { get; set; }
        public string Floor { get; set; }
        public string Apartment { get; set; }
        public string Neighborhood { get; set; }
        public string ZipCode { get; set; }
        /// <summary>
        /// CountryName holds a display name, and Country at the end is a separate string;
        /// UidType.Country holds a country code.
        /// </summary>
        public string CountryName { get; set; }
        public string StateName { get; set; }
        public string CityName { get; set; }
        public string OtherCity { get; set; }
        public string CardNumber { get; set; }
        public string Country { get; set; }
    }
}
