/*
 * Reads the volume serial number of drive C through WMI and returns it trimmed, or returns the
 * exception message if the lookup fails.
 */
using System;

namespace EvreNix {
	class GetHdd {
		public string GetHardDiskID() {
			try {
				String HDid = "";
				System.Management.ManagementObject disk = new System.Management.ManagementObject("win32_logicaldisk.deviceid=\"c:\"");
				HDid = disk.Properties["VolumeSerialNumber"].Value.ToString();
				disk = null;
				return HDid.Trim();
			}
			catch (Exception ex) {
				return ex.Message;
			}
		}
	}
}
