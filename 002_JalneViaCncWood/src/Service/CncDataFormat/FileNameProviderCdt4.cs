/*
 * Creates file name providers that pair the ".CDT" extension with a caller-supplied name provider
 * for Revit elements.
 */
using JalneVia.CncUtils.Model.FileNamimg.Providers;
using JalneVia.CncWood.Service.CncDataFormat;

using Autodesk.Revit.DB;

namespace JalneVia.CncWood.Service.CncDataFormat
{
	public class FileNameProviderCdt4
	{
		/// <summary>
		/// Each call returns a new provider instance, so nothing is cached or shared.
		/// </summary>
		public static IFileNameProvider Create(INameProvider<Element> nameProvider) => new FileNameProviderByNameProvider(".CDT", nameProvider);
	}
}
