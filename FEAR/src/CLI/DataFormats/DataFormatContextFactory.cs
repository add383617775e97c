using System.Reflection;

namespace FEAR.CLI.DataFormats
{
    public class DataFormatContextFactory
    {
        private readonly Lazy<IDictionary<string, IDataFormatContext>> _dataFormats;

        public DataFormatContextFactory()
        {
            // On first use, builds one shared instance of each concrete IDataFormatContext type in
            // the loaded assemblies, keyed by its lowercased Format; two types with the same
            // Format make ToDictionary throw.
            _dataFormats = new Lazy<IDictionary<string, IDataFormatContext>>(() =>
                AppDomain.CurrentDomain.GetAssemblies()
                    .SelectMany(s => s.GetTypes())
                    .Where(p => typeof(IDataFormatContext).IsAssignableFrom(p) && !p.IsInterface)
                    .Select(t => (IDataFormatContext)Activator.CreateInstance(t!)!)
                    .ToDictionary(x => x.Format.ToLower()));
        }

        public IDataFormatContext Create(string format)
        {
            // Both the keys and the lookup are lowercased, so "JSON" and "json" resolve to the
            // same context.
            format = format.ToLower();
            if (_dataFormats.Value.ContainsKey(format))
            {
                return _dataFormats.Value[format];
            }

            // An unknown format gets a fresh NoDataFormatContext instead of an exception.
            return new NoDataFormatContext();
        }
    }
}
