using System;
using System.Windows.Forms;
using System.Diagnostics;


namespace PrineVik.Diagnostics
{
	/// <summary>
	/// Process management helper
	/// </summary>
	public class Zenrenex_ProcessManager
	{
		#region Kill process
		/// <summary>
		/// Close or kill processes by name
		/// </summary>
		/// <param name="processName">Name of the process, without extension</param>
		#endregion
		public static void KillProcess(string processName)
		{
			try
			{
				foreach (Process process in Process.GetProcessesByName(processName))
				{
					if (!process.CloseMainWindow())
					{
						if (process != null)
						{
							process.Kill();
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
