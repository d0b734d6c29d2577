/*
 * Serializable per-branch-office row with pending counts at three levels, a customer count and a
 * count of days in the program, each an int.
 */
using System;
namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
   [Serializable]
   class Report011Compose
    {
        public Guid FranchiseGroupId  { get; set; }

        public Guid BranchOfficeId  { get; set; }

        public string FranchiseGroupName  { get; set; }

        public string BranchOfficeName  { get; set; }

        public string FranchiseGroupCode  { get; set; }

        public string BranchOfficeCode  { get; set; }

        /// <summary>
        /// The levels are three fixed columns, so a fourth level would need a new property.
        /// </summary>
        public int CountLevel1Pendings  { get; set; }

        public int CountLevel2Pendings  { get; set; }

        public int CountLevel3Pendings  { get; set; }

        public int CountCustomers  { get; set; }

        public int CountDaysInProgram  { get; set; }

    }
}
