/*
 * One log entry for a promotion, holding the promotion id, the UpdateBy string, the time logged
 * and the event text.
 */
using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.PromotionContext
{
	
	/// <summary>
	/// Registro de este entidad
	/// </summary>
	[Serializable]
	public class PromotionLogDto: EntityDto<int>
	{
		public int PromotionId { get; set; }
		
		public string UpdateBy { get; set; }
		
		public DateTimeOffset LoggedDate { get; set; }
		
		public string LoggedEvent { get; set; }
	}
}
