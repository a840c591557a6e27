using System;

namespace EDeleteMailingListMember
{
	/// <summary>
	/// EDeleteMailingListMember is a MDA program that can be installed on the Ecelerity MTA
	/// to delete mailing list members from iMailServer.
	/// EDeleteMailingListMember is an executable program that should be invoked with three arguments.
	/// 1) Name of domain on which we need to operate. Example : mydomain.com
	/// 2) Name of the list from which the member needs to be deleted.
	/// 3) The email address of the member.
	/// Example: EDeleteMailingListMember.exe mydomain.com mylist member-address
	/// Return values:
	/// 0 -> Success.
	/// Non zero-> Failure in execution.
	/// </summary>
	class EDeleteMailingListMember
	{
		/// <summary>
		/// The returned int becomes the process exit code; zero means success.
		/// </summary>
		[STAThread]
		static int Main(string[] args)
		{
			// Any count other than three prints usage and returns 1 before the removal is
			// attempted, so the three positional arguments below are always present.
			if(args.Length != 3)
			{
				Console.Out.WriteLine("Usage: EDeleteMailingListMember DomainName MailingListName MailingListMemberEmailAddress");
				return 1;
			}

			//
			// Deletion of mailing list member
			//
			return IMAILPlugin.IMAILPlugin.DeleteMailingListMember(args[0], args[1], args[2]);
		}
	}
}
