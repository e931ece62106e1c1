/*
 * Reads operating system and processor facts from WMI, with each static method running its own
 * query and sharing no state. Both loop over the results and return a string taken from the last
 * object found.
 */
using System.Management;

namespace PrineNia
{
    class SystemInfo
    {
        public static string MySystem()
        {
            SelectQuery SQuery = new SelectQuery("Win32_OperatingSystem");
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(SQuery);
            using ManagementObjectCollection moc = searcher.Get();
            string mySystem = "";
            foreach (ManagementObject mo in moc)
            {            
                // Each pass overwrites the value, so only the last object's Caption is kept. If
                // the query finds nothing, the result is an empty string.
                mySystem = mo.GetPropertyValue("Caption").ToString();
            }
            return mySystem;
        }

        public static string DetectSys()
        {
            ConnectionOptions connoptions = new ConnectionOptions();
            ManagementScope mgmtscope = new ManagementScope(@"\\localhost",connoptions);
            ObjectQuery query = new ObjectQuery("select AddressWidth from Win32_Processor");
            ManagementObjectSearcher mosProcessorInfo = new ManagementObjectSearcher(mgmtscope, query);
            using ManagementObjectCollection moc = mosProcessorInfo.Get();
            string ret = null;
            foreach (ManagementObject mo in moc)
            {              
                // If there are several processor objects, the last one's AddressWidth wins. If
                // there are none, the method returns null, unlike MySystem's empty string.
                ret = mo["AddressWidth"].ToString();               
            }
            return (ret);
        }

    }
}
