using System;
using System.Diagnostics;
using System.IO;

namespace ConsoleApplication1
{
	class Final_Message
	{
		static void Main(string[] args)
		{
			Process Exit_Msg = new Process();

				Exit_Msg.StartInfo.FileName = "c:\\PELVOVAN\\XP_Downgrade\\Common\\Setup\\FinalMsg_prev.exe";
			Exit_Msg.StartInfo.UseShellExecute = false;
			Exit_Msg.StartInfo.CreateNoWindow = true;
	
			try
			{
				Exit_Msg.Start();
				Exit_Msg.WaitForExit();
				Exit_Msg.Close();
			}
			catch(Exception )
			{
			}

			//Get the Desktop directory path
			string DesktopPath =   Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

			if(File.Exists(DesktopPath + "\\XP Drivers.lnk"))
			{
				Process.Start(DesktopPath + "\\XP Drivers.lnk");
			}
			if(File.Exists(DesktopPath + "\\STAMINA SPEED Graphics Drivers.lnk"))
			{
				Process.Start(DesktopPath + "\\STAMINA SPEED Graphics Drivers.lnk");
			}
		}
	}
}
