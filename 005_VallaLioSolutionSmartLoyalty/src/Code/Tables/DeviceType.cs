/*
 * Device kinds Mobile and Desktop. For each, Code and Name are the same string, taken from nested
 * constants that can be used in switch labels.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class DeviceType : CodeTable
    {
        public readonly CodeItem Mobile = new CodeItem { Code = Code.Mobile, Name = "Mobile" };
        public readonly CodeItem Desktop = new CodeItem { Code = Code.Desktop, Name = "Desktop" };



        public struct Code
        {
            public const string Mobile = "Mobile";
            public const string Desktop = "Desktop";
        }
    }
}
