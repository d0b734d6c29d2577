/*
 * Extends the membership UidTypeTable with one extra entry for a franchise group code. The entry
 * is built from the nested Code constant and has a Spanish label.
 */
using VallaLio.Business.Membership.Code.Tables;
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    [CodeTableExtend]
    public class UidTypeLoyaltyTable : UidTypeTable
    {
        public struct Code
        {
            public const string FranchiseGroupCode = "FranchiseGroupCode";                
        }
        public readonly CodeItem FranchiseGroupCode = new CodeItem
        {
            Code = Code.FranchiseGroupCode,
            Name = "Codigo de Gestor de Franquicia"
        };
        public UidTypeLoyaltyTable()
        {

        }
    }
}
