/*
 * Code and message pair used as a status or business-rule entry.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.Response
{
    public class ResponseData
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }
}
