/*
 * Lists the modes for account information: viewing, editing, or creating.
 */
using System.Diagnostics.CodeAnalysis;

namespace Accelerator.Modules.ConfigurationModule.Views.AccountInformation {
	public enum AccountInformationActivity {
		View,
		Edit,
		Create
	}
}
