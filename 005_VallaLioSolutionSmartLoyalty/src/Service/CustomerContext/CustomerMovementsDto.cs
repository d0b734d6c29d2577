/*
 * Extends CustomerPointsDto with the customer's points and sale or purchase movements, previous
 * points and country.
 */
using VallaLio.Seed.NLayer.Application;
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class CustomerMovementsDto : CustomerPointsDto
    {
        /// <summary>
        /// Starts both movement collections as empty lists, so callers can add to them without a
        /// null check.
        /// </summary>
        public CustomerMovementsDto()
        {
            this.PointsMovements = new List<PointsMovementsDto>();
            this.SaleBuyMovements = new List<SaleBuyMovementsDto>();
        }

        public ICollection<PointsMovementsDto> PointsMovements { get; set; }

        public ICollection<SaleBuyMovementsDto> SaleBuyMovements { get; set; }

        public int PreviousPoints { get; set; }

        public string CustomerCountry { get; set; }
    }
}
