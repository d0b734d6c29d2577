namespace VallaLio.Solution.SmartLoyalty.Service.Code
{
    /// <summary>
    /// The InteropClient's tables, one shared instance each, built on first read.
    /// </summary>
    public static class CodeConst
    {
        public static ResponseCodeTable ResponseCode => responseCode ?? (responseCode = new ResponseCodeTable());

        private static ResponseCodeTable responseCode;
    }
}
