// Stand-in for System.Management (WMI on remote Windows computers), which can't be had here.
// Each remote computer is a folder, named like the computer, under the directory that the
// environment variable MIMEREX_WMI_ROOT names. Its files (created as needed):
//   logins     "user=password" a line: the accounts that may connect with a password
//   products   "name<TAB>version" a line: Win32_Product; Install adds the package's first line
//   processes  "pid<TAB>command line" a line: each Win32_Process.Create of a program that is on
//              the computer (else 9, Path Not Found); every process has ended by the next query
//   registry   a line per key ("HKEY_LOCAL_MACHINE\Software\...") and per value
//              ("key<TAB>name<TAB>REG_SZ|REG_DWORD<TAB>data"), written by StdRegProv
//   C$\...     drive C: of the computer (a path at the computer "C:\Temp\x" is "C$/Temp/x" here)
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    internal class RemoteComputer
    {
        private static readonly string[] Hives = { "HKEY_CLASSES_ROOT", "HKEY_CURRENT_USER", "HKEY_LOCAL_MACHINE", "HKEY_USERS", "HKEY_PERFORMANCE_DATA", "HKEY_CURRENT_CONFIG" };
        private static readonly object FileLock = new object();
        private readonly string _folder;

        private RemoteComputer(string folder)
        {
            _folder = folder;
        }

        /// <summary>The computer's folder (its name in any case), or null for a computer not known.</summary>
        internal static RemoteComputer Find(string name)
        {
            string root = Environment.GetEnvironmentVariable("MIMEREX_WMI_ROOT");
            if (string.IsNullOrEmpty(root) || !Directory.Exists(root))
            {
                return null;
            }
            foreach (string dir in Directory.GetDirectories(root))
            {
                if (string.Equals(Path.GetFileName(dir), name, StringComparison.OrdinalIgnoreCase))
                {
                    return new RemoteComputer(dir);
                }
            }
            return null;
        }

        internal bool Accepts(string user, string password)
        {
            foreach (string line in Lines("logins"))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(line.Substring(0, eq), user, StringComparison.OrdinalIgnoreCase) && line.Substring(eq + 1) == password)
                {
                    return true;
                }
            }
            return false;
        }

        internal List<ManagementObject> Instances(ManagementScope scope, string className)
        {
            List<ManagementObject> list = new List<ManagementObject>();
            switch (CheckClass(scope.Namespace, className))
            {
                case "win32_product":
                    foreach (string line in Lines("products"))
                    {
                        string[] fields = line.Split('\t');
                        ManagementObject product = new ManagementObject(scope, new ManagementPath("Win32_Product"));
                        product["Name"] = fields[0];
                        if (fields.Length > 1)
                        {
                            product["Version"] = fields[1];
                        }
                        list.Add(product);
                    }
                    break;
                case "win32_process":
                    // Every process started here has ended by the next query.
                    break;
                default:
                    throw new NotSupportedException("No instances of " + className + " in the WMI stand-in");
            }
            return list;
        }

        internal ManagementBaseObject Invoke(string ns, string className, string methodName, ManagementBaseObject inParams)
        {
            ManagementBaseObject result = new ManagementBaseObject();
            lock (FileLock)
            {
                switch (CheckClass(ns, className) + "." + methodName.ToLowerInvariant())
                {
                    case "win32_product.install":
                        result["ReturnValue"] = Install((string)inParams["PackageLocation"]);
                        break;
                    case "win32_process.create":
                        string commandLine = (string)inParams["CommandLine"];
                        string program = commandLine.StartsWith("\"") ? commandLine.Substring(1, commandLine.IndexOf('"', 1) - 1) : commandLine.Split(' ')[0];
                        if (!File.Exists(AtComputer(program) ?? ""))
                        {
                            // 9: Path Not Found, the program is not at that path on the computer.
                            result["ReturnValue"] = 9u;
                            break;
                        }
                        uint pid = (uint)(1000 + 4 * Lines("processes").Length);
                        File.AppendAllText(Path.Combine(_folder, "processes"), pid + "\t" + inParams["CommandLine"] + Environment.NewLine);
                        result["ReturnValue"] = 0u;
                        result["ProcessId"] = pid;
                        break;
                    case "stdregprov.createkey":
                        result["ReturnValue"] = SetRegistry(inParams, null, null);
                        break;
                    case "stdregprov.setstringvalue":
                        result["ReturnValue"] = SetRegistry(inParams, "REG_SZ", inParams["sValue"]);
                        break;
                    case "stdregprov.setdwordvalue":
                        result["ReturnValue"] = SetRegistry(inParams, "REG_DWORD", inParams["uValue"]);
                        break;
                    default:
                        throw new NotSupportedException(className + "." + methodName + " is not in the WMI stand-in");
                }
            }
            return result;
        }

        /// <summary>StdRegProv lives in root\default, the other classes in root\cimv2.</summary>
        private static string CheckClass(string ns, string className)
        {
            string name = className.ToLowerInvariant();
            if ((name == "stdregprov") != (ns == @"root\default"))
            {
                throw new ArgumentException("Invalid class " + className);
            }
            return name;
        }

        /// <summary>1619: the package could not be opened (not at that path on the computer).</summary>
        private uint Install(string packageLocation)
        {
            string package = AtComputer(packageLocation);
            if (package == null || !File.Exists(package))
            {
                return 1619;
            }
            string product = File.ReadAllLines(package)[0];
            List<string> products = new List<string>(Lines("products"));
            products.RemoveAll(line => line.Split('\t')[0] == product.Split('\t')[0]);
            products.Add(product);
            File.WriteAllLines(Path.Combine(_folder, "products"), products);
            return 0;
        }

        /// <summary>A path at the computer ("C:\Temp\x") as the file in its folder; null for another form.</summary>
        private string AtComputer(string path)
        {
            Match m = Regex.Match(path ?? "", @"^([A-Za-z]):\\(.+)$");
            return m.Success ? Path.Combine(_folder, m.Groups[1].Value.ToUpperInvariant() + "$", m.Groups[2].Value.Replace('\\', '/')) : null;
        }

        /// <summary>Value data null: CreateKey. A value in a key that does not exist gives 2, as in Windows.</summary>
        private uint SetRegistry(ManagementBaseObject p, string type, object data)
        {
            string key = Hives[Convert.ToUInt32(p["hDefKey"]) - 0x80000000] + "\\" + p["sSubKeyName"];
            List<string> lines = new List<string>(Lines("registry"));
            bool exists = lines.Exists(line => string.Equals(line, key, StringComparison.OrdinalIgnoreCase));
            if (type == null)
            {
                if (!exists)
                {
                    lines.Add(key);
                }
            }
            else
            {
                if (!exists)
                {
                    return 2;
                }
                string prefix = key + "\t" + p["sValueName"] + "\t";
                lines.RemoveAll(line => line.StartsWith(prefix, StringComparison.OrdinalIgnoreCase));
                lines.Add(prefix + type + "\t" + data);
            }
            File.WriteAllLines(Path.Combine(_folder, "registry"), lines);
            return 0;
        }

        private string[] Lines(string file)
        {
            string path = Path.Combine(_folder, file);
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }
    }
}
