// Stand-in for WMI (System.Management) as TivoliTool calls it: Win32_Service instances read from the
// stand-in service table in the registry (see ServiceTable.cs), with only the members the program calls.
namespace System.Management
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Microsoft.Win32;
    using WindowsServices;

    public class ObjectQuery
    {
        public ObjectQuery(string queryString)
        {
            this.QueryString = queryString;
        }

        public string QueryString { get; private set; }
    }

    public class ManagementObjectSearcher
    {
        private ObjectQuery query;

        public ManagementObjectSearcher(ObjectQuery query)
        {
            this.query = query;
        }

        /// <summary>
        /// Answers SELECT * FROM Win32_Service WHERE name = 'X' with the service X, or with nothing
        /// when the service table has no such service.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection found = new ManagementObjectCollection();
            Match match = Regex.Match(this.query.QueryString, @"FROM\s+Win32_Service\s+WHERE\s+name\s*=\s*'([^']*)'", RegexOptions.IgnoreCase);
            RegistryKey key = match.Success ? ServiceTable.Open(match.Groups[1].Value, false) : null;
            if (key != null)
            {
                key.Close();
                found.Items.Add(new ManagementObject("Win32_Service.Name='" + match.Groups[1].Value + "'"));
            }

            return found;
        }
    }

    public class ManagementObjectCollection
    {
        internal List<ManagementObject> Items = new List<ManagementObject>();

        public int Count
        {
            get { return this.Items.Count; }
        }
    }

    public class ManagementObject
    {
        // Win32_Service.StartMode for the registry's Start value 0 to 4.
        private static readonly string[] StartModes = { "Boot", "System", "Auto", "Manual", "Disabled" };
        private string name;
        private PropertyDataCollection properties;

        /// <summary>
        /// Opens the instance at a path such as Win32_Service.Name='BESClient'. As in WMI, its
        /// properties are read on first use and again at each Get().
        /// </summary>
        public ManagementObject(string path)
        {
            this.name = Regex.Match(path, @"Name\s*=\s*'([^']*)'", RegexOptions.IgnoreCase).Groups[1].Value;
        }

        public PropertyDataCollection Properties
        {
            get
            {
                if (this.properties == null)
                {
                    this.Get();
                }

                return this.properties;
            }
        }

        public void Get()
        {
            RegistryKey key = ServiceTable.Open(this.name, false);
            PropertyDataCollection read = new PropertyDataCollection();
            read.Add("Name", this.name);
            read.Add("Caption", key.GetValue("DisplayName", this.name));
            read.Add("Description", key.GetValue("Description", string.Empty));
            read.Add("StartName", key.GetValue("ObjectName", string.Empty));
            read.Add("StartMode", StartModes[Convert.ToInt32(key.GetValue("Start", 3))]);
            read.Add("State", ServiceTable.State(key));
            read.Add("PathName", key.GetValue("ImagePath", string.Empty));
            key.Close();
            this.properties = read;
        }
    }

    public class PropertyDataCollection : IEnumerable
    {
        private List<PropertyData> items = new List<PropertyData>();

        public PropertyData this[string propertyName]
        {
            get { return this.items.Find(p => p.Name == propertyName); }
        }

        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        internal void Add(string name, object value)
        {
            this.items.Add(new PropertyData { Name = name, Value = value });
        }
    }

    public class PropertyData
    {
        public string Name { get; internal set; }

        public object Value { get; internal set; }
    }
}
