/*
 * Summary counts of customers, pending cards and points; the two point totals are longs while the
 * customer and card counts are ints, so the totals can go past int range.
 */
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.PointsContext
{
    public class ExpiredPeoplePointsQuantityDto: EntityDto<int>
    {
        public int Customers { get; set; }

        public long CustomerPoints { get; set; }

        public int PendingCards { get; set; }

        public int PendingCustomerPend { get; set; }

        public int PendingCardWithPoints { get; set; }

        public int PendingCardWithoutPoints{ get; set; }

        public long PointsToExpire { get; set; }


    }



}
