/*
 * Holds a minimum and a maximum DateTime as a plain settable pair, with no logic or validation.
 */
using System;

#pragma warning disable RCS1036 // Remove redundant empty line.
namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    internal class MinAndMaxDateCustomerFormDto
    {
        public DateTime MinDateOfCustomerForm { get; set; }

        public DateTime MaxDateOfCustomerForm { get; set; }
    }
}
#pragma warning restore RCS1036 // Remove redundant empty line.
