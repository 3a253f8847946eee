using JalneVia.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace JalneVia.CncWood.Service.CncDataFormat
{
    /// <summary>
    /// Генерирует имя файла .btl из свойств фрейма
    /// </summary>
    public class FileNameProviderBtl
    {
        /// <summary>
        /// Creates a new provider on every call; the ".btl" extension is fixed here, only the
        /// element naming source varies.
        /// </summary>
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        {
            return new FileNameProviderByNameProvider(".btl", nameProvider); 
        }
    }
}
