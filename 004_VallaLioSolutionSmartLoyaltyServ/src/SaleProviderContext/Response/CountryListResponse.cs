/*
 * Pairs an array of country entities with the base response's status and business messages. Either
 * constructor leaves Countries null, so callers assign it after construction.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class CountryListResponse : Service.Response.BaseResponse
    {
        #region Constructors

        public CountryListResponse() { }

        public CountryListResponse(Service.Response.ResponseData responseData,
            Service.Response.ResponseData[] businessData = null) : base(responseData, businessData) { }

        #endregion

        #region Properties

        public Entity.Country[] Countries {
            get;
            set;
        }

        #endregion
    }
}
