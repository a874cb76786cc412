/*
 * Holds the settings for a folder operation. The constructor starts both case ID properties at
 * Consts.NoValue instead of zero, and the others keep their defaults.
 */
using ALRIDEX.Accelerator.Items;

namespace Accelerator.Client.Review
{
	public class FolderOperationArgs
	{
		public FolderOperationArgs()
		{
			SourceCaseID = Consts.NoValue;
			DestCaseIDToPreselect = Consts.NoValue;
		}
		public int SourceCaseID { get; set; }
		public FolderOperation Operation { get; set; }
		public bool AllowRemove {get;set;}
        public bool AllowCommitOnDelete { get; set; }
        public int DestCaseIDToPreselect { get; set; }
	}
}
