/*
 * Int-keyed parameter entry that holds Code, KeyName and Value all as strings, so callers must
 * parse any typed value.
 */
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.ParamContext
{
    public class ParamDto : EntityDto<int>
    {
        public string Code { get; set; }

        public string KeyName { get; set; }

        public string Value { get; set; }
    }

}
