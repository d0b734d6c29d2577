/*
 * Wraps a PersonDto with two flags, Exist and Full.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    using VallaLio.Solution.SmartLoyalty.Service.BaseDto;

    public class CustomerStatusDto
    {
        public PersonDto Person { get; set; }

        public bool Exist { get; set; }

        public bool Full { get; set; }
    }
}
