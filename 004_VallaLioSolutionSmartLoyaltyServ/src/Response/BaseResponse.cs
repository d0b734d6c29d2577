/*
 * Base result of server queries: one status entry plus business-rule entries. Neither is ever
 * null, because the constructors and setters fall back to an Ok status and an empty array.
 */
using VallaLio.Solution.SmartLoyalty.Service.Code;

namespace VallaLio.Solution.SmartLoyalty.Service.Response
{
    public class BaseResponse
    {
        private ResponseData response;
        private ResponseData[] business;

        public BaseResponse()
        {
            Response = new ResponseData { Code = CodeConst.ResponseCode.Ok.Code, Message = CodeConst.ResponseCode.Ok.Description };
            Business = new ResponseData[0];
        }
        public BaseResponse(ResponseData responseData, ResponseData[] businessData = null)
        {
            Response = responseData ?? new ResponseData
            {
                Code = CodeConst.ResponseCode.Ok.Code,
                Message = CodeConst.ResponseCode.Ok.Description
            };
            Business = businessData ?? new ResponseData[0];
        }
        
        public ResponseData Response
        {
            get { return response; }
            // Assigning null stores a fresh Ok status instead, so readers never see a null
            // Response.
            set
            {
                response = value ?? new ResponseData
                {
                    Code = CodeConst.ResponseCode.Ok.Code,
                    Message = CodeConst.ResponseCode.Ok.Description
                };
            }
        }
        public ResponseData[] Business
        {
            get { return business; }
            // Null becomes an empty array, so callers can iterate Business without a check.
            set { business = value ?? new ResponseData[0]; }
        }

        /// <summary>
        /// Neither constructor sets this, so it stays null unless assigned.
        /// </summary>
        public ComunicationData ComunicationData { get; set; }
    }
}
