/*
 * Reads the operating system's version through WMI and returns an exit code derived from it, or 0
 * on any error.
 */
using System;
using System.Management;

namespace CheckVer {
    class Program {

        static int Main(string[] args) {
            Version ver;
            ManagementObjectSearcher mgmtos;

            try {
                ver = new Version();
                mgmtos = new ManagementObjectSearcher(@"root\CIMV2", @"SELECT * FROM Win32_OperatingSystem");
                foreach (ManagementObject mo in mgmtos.Get()) {
                    // The last result wins; a failed parse sets ver to null, so ver.Major throws
                    // and the catch returns 0.
                    Version.TryParse(Convert.ToString(mo["Version"]), out ver);
                }
                if (ver.Major == 10) {
                    return 10;
                } else if (ver.Major == 6 && ver.Minor == 3) {
                    // Minor 3 and 2 both map to 8.
                    return 8;
                } else if (ver.Major == 6 && ver.Minor == 2) {
                    return 8;
                } else if (ver.Major == 6 && ver.Minor == 1) {
                    return 7;
                } else {
                    // With no results ver stays 0.0, giving 0.
                    return ver.Major;
                }
            } catch {
                return 0;
            }
        }
    }
}
