/*
 * Result of a sale: the sale DTO, flat Id and SaleDate fields, four integer point counts and a
 * points log detail. SaleProviderInvalidateSaleResponse extends it.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderSaleResponse : SaleProviderResponse
    {
        [DataMember]
        public SaleProviderSaleDto Sale { get; set; }

        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Points, PointsDiscount, PointsEarn and CustomerPoints are separate ints, and no relation
        /// between them is computed or checked here.
        /// </summary>
        [DataMember]
        public int Points { get; set; }
        
        [DataMember]
        public int PointsDiscount { get; set; }
        
        [DataMember]
        public int PointsEarn { get; set; }
        
        [DataMember]
        public int CustomerPoints { get; set; }

        [DataMember]
        public DateTimeOffset SaleDate { get; set; }

        [DataMember]
        public SaleProviderPointsLogDetailResponse PointsLogDetail { get; set; }
    }
}
