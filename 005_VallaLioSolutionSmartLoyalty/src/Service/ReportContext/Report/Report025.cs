/*
 * Builds the rows of a weekly sales report by joining each week from the week dimension to its
 * total-sale measure, matched where the measure's Id1 equals the week's Id. Rows keep the order of
 * Dimensions.Week.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Web.Configuration;
using VallaLio.Seed.Main;
using VallaLio.Seed.Main.Messages;
using VallaLio.Seed.Main.Services;
using VallaLio.Seed.Blur;
using VallaLio.Business.Schedule.Core.Shared;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Sql;
using VallaLio.Seed.NLayer;
using VallaLio.Solution.SmartLoyalty.Extend.Diagnostic;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
	[Serializable]
	internal class Report025 : Report<Report025Dimension, Report025Measure, Report025Compose>
	{
		public override ICollection<Report025Compose> Compose()
		{
			return Dimensions.Week
				.Select(w => 
				{
					// Only the first sale whose Id1 matches is used, so any further sales for the
					// same week are ignored.
					var sale = Measures.TotalSale
										.FirstOrDefault(t => t.Id1.Equals(w.Id));
					// A week with no matching sale still gets a row, with TotalSale set to 0.
					return new Report025Compose
					{
						WeekId = w.Id,
						SinceDate = w.SinceDate,
						ToDate = w.ToDate,
						TotalSale	= 	sale != null ? sale.Value : 0,
                	};
				}
				).ToList();
		}
	}
}
