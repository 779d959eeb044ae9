namespace Mimerex
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Command line of "/name value" pairs. A derived class registers its switches with AddParam.
    /// </summary>
    public class CmdLine
    {
        public class CmdLineParameter
        {
            public string Name { get; internal set; }
            public string Value { get; internal set; }
            public bool IsPresent { get; internal set; }
        }

        private readonly Dictionary<int, CmdLineParameter> parameters = new Dictionary<int, CmdLineParameter>();

        protected void AddParam(string name, int index)
        {
            // Dictionary.Add throws on a second switch with the same index.
            parameters.Add(index, new CmdLineParameter { Name = name });
        }

        public void Parse(string[] args)
        {
            // Arguments are taken in pairs, switch then value, so a value that starts with a slash
            // is still read as a value.
            for (int i = 0; i < args.Length; i += 2)
            {
                CmdLineParameter param = null;
                foreach (CmdLineParameter p in parameters.Values)
                {
                    // The match ignores case, and the loop does not stop, so the last registered
                    // name that matches wins.
                    if (string.Equals("/" + p.Name, args[i], StringComparison.OrdinalIgnoreCase))
                        param = p;
                }
                if (param == null)
                    throw new ArgumentException(string.Format("Error: Unknown parameter '{0}'", args[i]));
                // A switch in the last position has no value and throws.
                if (i + 1 >= args.Length)
                    throw new ArgumentException(string.Format("Error: Parameter '{0}' has no value", args[i]));
                param.Value = args[i + 1];
                param.IsPresent = true;
            }
        }

        public CmdLineParameter this[int index]
        {
            get { return parameters[index]; }
        }
    }
}
