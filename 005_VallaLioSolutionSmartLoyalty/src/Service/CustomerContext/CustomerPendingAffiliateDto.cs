/*
 * Carries a pending affiliate's registration: personal data, UidCode and UidSerie, activation
 * date, an address split into parts with its location, Crypto-prefixed credentials, a promotional
 * code and a nested CustomerDto.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    using System;

    using VallaLio.Seed.Blur;
    using VallaLio.Seed.NLayer.Application;
    using VallaLio.Solution.SmartLoyalty.Service.BaseDto;

    public class CustomerPendingAffiliateDto : EntityDto<Guid>
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string GenderCode { get; set; }

        public DateTime BirthDate { get; set; }

        public string Email { get; set; }

        public string UidCode { get; set; }

        public string UidSerie { get; set; }

        public DateTimeOffset ActivatedDate {  get; set; }

        public string AddressStreet { get; set; }

        public string AddressStreetNumber { get; set; }

        public string AddressApartment { get; set; }

        public string AddressZipCode { get; set; }

        /// <summary>
        /// Nullable, so an address may have no location id; AddressLocation carries the full
        /// LocationDto separately.
        /// </summary>
        public int? AddressLocationId { get; set; }

        public string AddressFloor { get; set; }

        public string AddressNeighborhood { get; set; }

        public CustomerDto Customer { get; set; }

        public LocationDto AddressLocation { get; set; }

        public string CryptoPassword { get; set; }

        public string CryptoFacebookKey { get; set; }

        /// <summary>
        /// A separate bool next to CryptoFacebookKey; the key string itself is not cleared by this
        /// class.
        /// </summary>
        public bool InvalidatedFacebookKey { get; set; }

        /// <summary>
        /// The qualified Seed.Blur.Attribute is used because both System and VallaLio.Seed.Blur are
        /// imported at the same level here, which would make a bare Attribute ambiguous.
        /// </summary>
        [Attributes(Seed.Blur.Attribute.Hidden)]
        public string Attributes { get; set; }

        public string PromotionalCode { get; set; }
    }
}
