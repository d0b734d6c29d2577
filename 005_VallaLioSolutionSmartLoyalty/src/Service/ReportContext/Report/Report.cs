/*
 * Generic report base: each instance starts with empty input and result dictionaries and new
 * dimension and measure objects, and subclasses produce their rows through Compose.
 */
using System;
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
	[Serializable]
	public abstract class Report<TDimensions, TMeasures, TResultCompose>
		where TDimensions : new()
		where TMeasures : new()
	{

		protected Report()
		{
			InputData = new Dictionary<string, string>();
			ResultData = new Dictionary<string, string>();
			// The new() constraints on both type parameters allow these parameterless
			// constructions.
			Dimensions = new TDimensions();
			Measures = new TMeasures();
		}

		public TDimensions Dimensions { get; set; }
		public TMeasures Measures { get; set; }
		public IDictionary<string, string> InputData { get; set; }
		public IDictionary<string, string> ResultData { get; set; }
		public abstract ICollection<TResultCompose> Compose();
	}
}
