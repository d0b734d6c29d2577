/*
 * Adds nothing to StaffDto. Because no access modifier is given, the class is internal.
 */
using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    class StaffEnrolledDto: StaffDto

    {
        public StaffEnrolledDto() 
        {
        }
    }
}
