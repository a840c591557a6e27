using System;
using System.IO;

namespace IMAILPlugin
{
	/// <summary>
	/// Edits iMailServer's lists: IMAIL_TOPDIR/DomainName/lists/ListName/list.txt, a member a line.
	/// </summary>
	public class IMAILPlugin
	{
		/// <summary>
		/// Deletes the lines that, trimmed, equal the address ignoring case. 0 if any, else 1.
		/// </summary>
		public static int DeleteMailingListMember(string domainName, string mailingListName, string memberAddress)
		{
			try
			{
				string topDir = Environment.GetEnvironmentVariable("IMAIL_TOPDIR") ?? throw new Exception("IMAIL_TOPDIR is not set.");
				string listFile = Path.Combine(topDir, domainName, "lists", mailingListName, "list.txt");
				string[] members = File.ReadAllLines(listFile);
				string[] kept = Array.FindAll(members, m => !m.Trim().Equals(memberAddress, StringComparison.OrdinalIgnoreCase));
				if(kept.Length == members.Length)
				{
					Console.Out.WriteLine(memberAddress + " is not a member.");
					return 1;
				}
				File.WriteAllLines(listFile, kept);
				return 0;
			}
			catch(Exception e)
			{
				Console.Out.WriteLine(e.Message);
				return 1;
			}
		}
	}
}
