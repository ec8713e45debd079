using System;
using System.Linq;
using System.Management;


namespace PrineVik.System_Zenrenex
{
    /// <summary>
    /// System information helper
    /// </summary>
    public class SystemInfo
    {
	    /// <summary>
	    /// Distinguish whether the system is 32bit or 64bit
	    /// </summary>
	    /// <returns>return 32 or 64, or string.Empty on failure</returns>
    	public static string Distinguish64or32System()
    	{
    		try
    		{
    			string sAddressWidth = string.Empty;
    			ConnectionOptions oConn = new ConnectionOptions();
    			ManagementScope oMs = new ManagementScope("\\\\localhost", oConn);
    			//query the address width of the cpu from Win32_Processor
    			ObjectQuery oQuery = new ObjectQuery("select AddressWidth from Win32_Processor");
    			ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(oMs, oQuery);
    			ManagementObjectCollection oReturnCollection = oSearcher.Get();

    			foreach (ManagementObject oReturn in oReturnCollection)
    			{
    				sAddressWidth = oReturn["AddressWidth"].ToString();//64 or 32
    			}
    			return sAddressWidth;
    		}
    		catch (Exception ex)
    		{
    			Console.WriteLine(ex.ToString());
    			return string.Empty;
    		}
    	}
    }
}
