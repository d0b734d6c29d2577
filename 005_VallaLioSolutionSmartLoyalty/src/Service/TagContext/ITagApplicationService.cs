/*
 * Declares a single query returning tag counts for one domain code.
 */
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.TagContext
{
	public interface ITagApplicationService
	{
		List<TagCountDto> CountTagOccurrences(string domainCode);
	}
}
