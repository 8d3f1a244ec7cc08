// Stand-in: the in-memory Vista data that the stand-in services under stubs/Vista work on,
// in place of the maker's database. Filled from the JSON file named by the appSetting
// VistaStandInData, or in code by tests. Each part of the data is declared in its own partial file.
namespace Vista.StandIn
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using Newtonsoft.Json;

    public partial class VistaData
    {
        private static VistaData _current;

        /// <summary>The data the stand-ins use; loaded on first use from the appSetting VistaStandInData.</summary>
        public static VistaData Current
        {
            get { return _current ?? (_current = Load(ConfigurationManager.AppSettings["VistaStandInData"])); }
            set { _current = value; }
        }

        /// <summary>Orders by user session id.</summary>
        public Dictionary<string, StoredOrder> Orders { get; } = new Dictionary<string, StoredOrder>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Reads a data file; a blank path gives empty data. A relative path is taken from the application's folder.</summary>
        public static VistaData Load(string path)
        {
            var data = new VistaData();
            if (string.IsNullOrWhiteSpace(path))
            {
                return data;
            }

            if (!Path.IsPathRooted(path))
            {
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            }

            JsonConvert.PopulateObject(File.ReadAllText(path), data);
            return data;
        }
    }
}
