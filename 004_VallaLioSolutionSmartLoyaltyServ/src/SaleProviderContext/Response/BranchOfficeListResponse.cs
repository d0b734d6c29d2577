/*
 * Pairs an array of branch-office entities with the base response's status and business messages.
 * Neither constructor sets BranchOffices, so it stays null until a caller assigns it.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class BranchOfficeListResponse : Service.Response.BaseResponse
    {
        #region Constructors

        public BranchOfficeListResponse() { }

        public BranchOfficeListResponse(Service.Response.ResponseData responseData,
            Service.Response.ResponseData[] businessData = null) : base(responseData, businessData) { }

        #endregion

        #region Properties

        public Entity.BranchOffice[] BranchOffices {
            get;
            set;
        }

        #endregion

    }
}
