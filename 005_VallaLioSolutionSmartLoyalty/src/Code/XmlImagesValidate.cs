/*
 * Groups an image's name, count, format, size in kilobytes and X/Y dimensions as assembly-internal
 * properties.
 */
namespace VallaLio.Solution.SmartLoyalty.Code
{
	public struct XmlImagesValidate
	{
		internal string Name { get; set; }
		internal int Count { get; set; }
		internal string Format { get; set; }
		internal int SizeKb { get; set; }
		internal int DimX { get; set; }
		internal int DimY { get; set; }
	}
}
