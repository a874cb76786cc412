using System;

namespace ALRIDEX.Accelerator.Common
{

	// This Delegate class is used to populate information into the TreeView.
	public delegate	int Populate (object AdditionalInfo, int DownloadID, out int TotalRecords);
}
