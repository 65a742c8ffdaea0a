// Stands in for WMI, which runs only on Windows; CheckVer.csproj compiles it everywhere else.
// Its one Win32_OperatingSystem object has as Version the environment variable WMI_OS_VERSION
// where that is set, else this machine's own version.
using System;
using System.Collections.Generic;

namespace System.Management {
    public class ManagementObject : Dictionary<string, object> {
    }

    public class ManagementObjectSearcher {
        public ManagementObjectSearcher(string scope, string query) {
        }

        public ManagementObject[] Get() {
            ManagementObject os = new ManagementObject();
            os["Version"] = Environment.GetEnvironmentVariable("WMI_OS_VERSION") ?? Environment.OSVersion.Version.ToString();
            return new ManagementObject[] { os };
        }
    }
}
