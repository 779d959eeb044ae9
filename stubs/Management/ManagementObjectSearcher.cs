// Stand-in for System.Management (WMI on remote Windows computers), which can't be had here:
// WQL of the form "SELECT * FROM Class [WHERE Property = value]" over the computer's folder.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ObjectQuery
    {
        internal readonly string QueryString;

        public ObjectQuery(string query)
        {
            QueryString = query;
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly ManagementScope _scope;
        private readonly ObjectQuery _query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            _scope = scope;
            _query = query;
        }

        public ManagementObjectCollection Get()
        {
            // Only SELECT * with at most one WHERE Property = value is understood, matched
            // ignoring case; System.Management accepts any WQL.
            Match m = Regex.Match(_query.QueryString, @"^\s*SELECT \* FROM (\w+)(?: WHERE (\w+) = '?([^']*)'?)?\s*$", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new ArgumentException("Invalid query " + _query.QueryString);
            }
            List<ManagementObject> found = _scope.Computer.Instances(_scope, m.Groups[1].Value);
            if (m.Groups[2].Success)
            {
                found = found.FindAll(o => string.Equals(Convert.ToString(o[m.Groups[2].Value]), m.Groups[3].Value, StringComparison.OrdinalIgnoreCase));
            }
            return new ManagementObjectCollection(found);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IDisposable
    {
        private readonly List<ManagementObject> _objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            _objects = objects;
        }

        public int Count
        {
            get { return _objects.Count; }
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(_objects);
        }

        public void Dispose()
        {
        }

        public class ManagementObjectEnumerator
        {
            private readonly List<ManagementObject> _objects;
            private int _index = -1;

            internal ManagementObjectEnumerator(List<ManagementObject> objects)
            {
                _objects = objects;
            }

            public bool MoveNext()
            {
                return ++_index < _objects.Count;
            }

            public ManagementBaseObject Current
            {
                get { return _objects[_index]; }
            }
        }
    }
}
