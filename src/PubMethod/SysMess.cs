using System;

namespace PubMethod
{
	/// <summary>
	/// Shows a message to the user on the console, an error on standard error.
	/// </summary>
	public class SysMess
	{
		public static void Show(string strMess, bool bError)
		{
			if (bError) Console.Error.WriteLine(strMess);
			else Console.WriteLine(strMess);
		}
	}
}
