// Stand-in for System.Management (WMI on remote Windows computers), which can't be had here:
// objects are property bags; methods run against the computer's folder (RemoteComputer).
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementBaseObject : IDisposable
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { return _values[propertyName]; }
            set { _values[propertyName] = value; }
        }

        public PropertyDataCollection Properties
        {
            get { return new PropertyDataCollection(this); }
        }

        public void Dispose()
        {
        }
    }

    public class PropertyDataCollection
    {
        private readonly ManagementBaseObject _owner;

        internal PropertyDataCollection(ManagementBaseObject owner)
        {
            _owner = owner;
        }

        public PropertyData this[string propertyName]
        {
            get { return new PropertyData(_owner[propertyName]); }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }

    public class ManagementPath
    {
        public ManagementPath(string path)
        {
            RelativePath = path;
        }

        /// <summary>A class name, or an instance's Class.Key=value.</summary>
        public string RelativePath { get; set; }
    }

    /// <summary>Only passed as null.</summary>
    public class ObjectGetOptions
    {
    }

    /// <summary>Only passed as null.</summary>
    public class InvokeMethodOptions
    {
    }

    public class ManagementObject : ManagementBaseObject
    {
        private readonly ManagementScope _scope;

        internal ManagementObject(ManagementScope scope, ManagementPath path)
        {
            _scope = scope;
            Path = path;
        }

        public ManagementPath Path { get; private set; }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            return new ManagementBaseObject();
        }

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            return _scope.Computer.Invoke(_scope.Namespace, Path.RelativePath.Split('.')[0], methodName, inParameters);
        }

        /// <summary>Returns the method's ReturnValue.</summary>
        public object InvokeMethod(string methodName, object[] args)
        {
            // args are ignored: the method gets an empty parameter object, unlike
            // System.Management, which passes args as the method's in-parameters.
            return InvokeMethod(methodName, new ManagementBaseObject(), null)["ReturnValue"];
        }
    }

    public class ManagementClass : ManagementObject
    {
        public ManagementClass(ManagementScope scope, ManagementPath path, ObjectGetOptions options)
            : base(scope, path)
        {
        }
    }
}
