/*
 * Plain holder for a folder operation's target folder or case, new folder name, option type,
 * escalation owner and source case. Every property starts at its default.
 */
using ALRIDEX.Accelerator.Items;

namespace Accelerator.Client.Review
{
	public class FolderOperationOptions
	{
		public FolderOperation FolderOperation { get; set; }
		public int DestinationFolderOrCase { get; set; }
		public string NewDestinationFolderName { get; set; }
		public OptionType OptionType { get; set; }
		public int EscalationOwnerID { get; set; }
		public int SourceCaseID{ get; set; }

		public FolderOperationOptions()
		{
		}
	}
}
