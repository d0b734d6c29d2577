using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
	/// <summary>
	/// Reporte de Cantidad de promociones por Sucursal
	/// </summary>
	internal class Report013 : Report<Report013Dimension, Report013Measure, Report013Compose>
	{
		#region Methods

		/// <summary>
		/// Builds one row per PromotionDate entry whose promotion and branch office both exist in
		/// the dimensions; entries missing either are dropped by the inner joins, and duplicate
		/// dimension keys multiply rows.
		/// </summary>
		public override System.Collections.Generic.ICollection<Report013Compose> Compose()
		{
			// Counts PromotionDate entries per promotion across all branches, before any join, so
			// the count includes entries later dropped for lacking a branch. Example: three
			// entries for promotion 7 give PromotionCount 3 on each row.
			var promotionCount = Measures.PromotionDate
				.GroupBy(prd => prd.Id2) //Crear grupos por promoción
				.Select(pr => new { PromotionId = pr.Key, CountPromotions = pr.Count() }); //Contar la cantidad de promociones

			// ToList materializes the result so callers get a concrete collection.
			return Measures.PromotionDate
				.Join(Dimensions.Promotion, prd => prd.Id2, pr => pr.PromotionId, (prd, pr) => new { prd, pr }) //Joinear promociones
				.Join(Dimensions.BranchOffice, a => a.prd.Id1, bo => bo.BranchOfficeId, (a, bo) => new { a, bo }) //Joinear sucursales
				.Join(promotionCount, c => c.a.prd.Id2, prc => prc.PromotionId, (c, prc) => new Report013Compose //Unir datos en un colección para reporte
				{
					BranchOfficeCode = c.bo.BranchOfficeCode, //Codigo de la sucursal
					BranchOfficeId = c.bo.BranchOfficeId, //Id de la sucursal
					BranchOfficeName = c.bo.BranchOfficeName, //Nombre de la sucursal
					PromotionDate = c.a.prd.Value, //Fecha de la promoción
					PromotionId = c.a.pr.PromotionId, //Id de la promoción
					PromotionName = c.a.pr.PromotionName, //Nombre de la promoción
					FranchiseGroupCode = c.bo.FranchiseGroupCode,
					FranchiseGroupId = c.bo.FranchiseGroupId,
					FranchiseGroupName = c.bo.FranchiseGroupName,
					PromotionCount = prc.CountPromotions //Cantidad de promociones por la promoción
				}).ToList();
		}

		#endregion
	}
}
