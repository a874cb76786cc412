/*
 * A WPF view for managing cases. It builds its own CaseManagePresenter and keeps its DataContext
 * pinned to that presenter's view data model. It asks the user to confirm case deletions and shows
 * a synchronisation notice. It tells the host about unsaved edits by checking whether the SaveCase
 * command can run, and it runs CancelCase when the active object changes at this presenter's
 * location. Delete prompts get their title and text from GetDeleteMessageText, which picks
 * resource strings by use case and by compliance or discovery mode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Effects;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Controls;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.Application;
using ALRIDEX.Accelerator.Interfaces;
using Accelerator.Modules.CommonControlsModule;

namespace Accelerator.Modules.CaseAdministrationModule.Views
{
	public partial class CaseManageView : AccView, ICaseManagePresenterView
	{
		/// <summary>
		/// The presenter made in the constructor; later handlers read its view data model and
		/// MyLocation from here.
		/// </summary>
		CaseManagePresenter CaseManagePresenter;

		public CaseManageView()
		{
			this.InitializeComponent();

			// Insert code required on object creation below this point.
			CaseManagePresenter = new CaseManagePresenter(this);
			if (CaseManagePresenter != null)
			{
				Presenter = CaseManagePresenter;
				Presenter.CommandBindingElement = this;
				DataContext = CaseManagePresenter.CaseManageVDM;
				Presenter.CommonDataboundControls = new CommonDataboundControlBroker();
			}
			// This handler is attached after the first DataContext assignment, so any later
			// replacement of the DataContext is turned back to the presenter's model.
			this.DataContextChanged += new DependencyPropertyChangedEventHandler(CaseManageView_DataContextChanged);
		}

		void CaseManageView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// WPF raises DataContextChanged only when the value really changes, so setting the
			// same model again does not fire this handler a second time.
			DataContext = CaseManagePresenter.CaseManageVDM;
		}

		public CaseManageViewDataModel CaseManageVDM
		{
			get
			{
				// Returns null whenever the DataContext is not a CaseManageViewDataModel.
				return DataContext as CaseManageViewDataModel;
			}
		}

		private void DeleteCase(object sender, RoutedEventArgs e)
		{
			CaseManageViewDataModel vdm = DataContext as CaseManageViewDataModel;
			if (vdm != null)
			{
				CaseEntity entity = vdm.ActiveCase.Data;
				if (entity != null)
				{
					string sCaption = string.Empty;
					sCaption = String.Format(CasesRes.Get("Presenter_DeleteSingleCase"), entity.Name);

					CustomMessageBox messageBox = new CustomMessageBox();
					// The title, the formatted message and the captions for the delete and cancel
					// buttons are passed in before ShowDialog waits for the user's answer.
					messageBox.Show(CasesRes.Get("MessageBox_DeleteCase_Title"), sCaption, CasesRes.Get("MessageBox_DeleteCase_Button_Caption"), CasesRes.Get("MessageBox_Cancel_Button_Caption"));
					messageBox.ShowDialog();
					// A null DialogResult (the dialog was closed without a choice) or false leaves
					// the case untouched; only an explicit true starts the delete command.
					if (messageBox.DialogResult == true && messageBox.DialogResult.HasValue )
                    {
						vdm.ViewCommands.DeleteCaseInitiate.Execute(null, null);

                    }
                }
			}
		}

		protected override void View_Unloaded(object sender, RoutedEventArgs e)
		{
			base.View_Unloaded(sender, e);
		}

		/// <summary>
		/// Display confirmation dialog
		/// </summary>
		public bool CanDeleteCase(CaseEntity entity)
		{
			bool bRet = false;
			if (entity != null)
			{
				Caption strDeleteConfirmMsgBox = new Caption();
				// A count of 1 selects the single-item wording. Only Title and confirmationText
				// are passed on, so the button caption built for this count goes unused.
				strDeleteConfirmMsgBox = GetDeleteMessageText(1, entity.Name, entity.IsException);
				bool bResult = CaseSummaryHelper.AskForConfirmation(strDeleteConfirmMsgBox.Title, strDeleteConfirmMsgBox.confirmationText);
				if (bResult)
				{
					bRet = true;
				}
			}

			return bRet;
		}

		public void ShowSynchroniseArchivesMessage()
		{
			string SyncArchivesMessage = CasesRes.Get("View_Synchronisation_Message");
			CaseManageViewDataModel vdm = DataContext as CaseManageViewDataModel;
			CaseSummaryHelper.DisplayInformationMessage(CasesRes.Get("MessageBox_Synchronization_Message_Title"), SyncArchivesMessage);
		}

		public void ShowRefreshArchivesMessage()
		{
			
		}



		protected override void View_Loaded(object sender, RoutedEventArgs e)
		{
			CaseManageViewDataModel vdm = CaseManageVDM;

			base.View_Loaded(sender, e);
		}

		/// <summary>
		/// Reports unsaved edits only for the CaseManage and Research Properties use cases; the
		/// enabled state of SaveCase stands in for "dirty". A matching location or Undefined location
		/// is required so other screens' checks are not answered here.
		/// </summary>
		protected override bool HasUnsavedChanges(UnsavedChangesArgs args)
		{
			bool result = false;
			// An Undefined location marks a check that is not tied to one screen, so this view
			// answers it as well.
			if (args.Location == CaseManagePresenter.MyLocation || args.Location == LocationType.Undefined)
			{
				if (CaseManageVDM.PresenterUseCase == "UC_Cases_CaseManage" || CaseManageVDM.PresenterUseCase == "UC_Research_Properties")
				{
					result = CaseManageVDM.ViewCommands.SaveCase.CanExecute(null, null);
				}
			}

			if (result)
			{
				args.UnsavedItemDisplayName = CasesRes.Get("View_CaseName_Label");
				// This tells the caller that the edits will be dropped if the active object
				// changes, as OnActiveObjectChanging does by running CancelCase.
				args.IsLostIfActiveObjectChanges = true;
			}

			return result;
		}

		protected override void OnActiveObjectChanging(object sender, Client.Common.Application.ActiveObjectChangingEventArgs e)
		{
			base.OnActiveObjectChanging(sender, e);

			// The base handler runs first, so a change it cancelled leaves the current edits in
			// place.
			if (!e.Cancel && CaseManageVDM != null)
			{
				if (e.Location == CaseManagePresenter.MyLocation)
				{
					CaseManageVDM.ViewCommands.CancelCase.Execute(null, null);
				}
			}
		}



		/// <summary>
		/// Example: in compliance mode, with NumItems 3 and isException false, the
		/// department-plural button and the multiple-department message formatted with 3 are
		/// chosen. In a use case that is neither compliance nor discovery, only the default Title
		/// is set.
		/// </summary>
		private Caption GetDeleteMessageText(int NumItems, string sName, bool isException)
		{
			Caption message = new Caption();
			message.Title = CasesRes.Get("MessageBox_Confirm_Delete_Title");
			if (CaseManageVDM.PresenterUseCase == "UC_Research_Summary" || CaseManageVDM.PresenterUseCase == "UC_Research_Properties")
			{
				// Any count above 0 picks the plural button caption, so the singular caption
				// appears only when the count is 0 or less.
				message.OKButtonCaption = NumItems > 0 ? CasesRes.Get("Delete_Folders_Button") : CasesRes.Get("Delete_Folder_Button");
				if (NumItems == 1)
				{
					message.confirmationText = String.Format(CasesRes.Get("Delete_Single_Folders_Confirmation_Message"), sName);
				}
				else
				{
					message.confirmationText = String.Format(CasesRes.Get("Delete_Multiple_Folders_Confirmation_Message"), NumItems);
				}
			}
			else
			{
				if (CaseManageVDM != null)
				{
					if (CaseManageVDM.IsCompliance)
					{
						message.OKButtonCaption = NumItems > 0 ? CasesRes.Get("MessageBox_DeleteDepartments_Button_Caption") : CasesRes.Get("MessageBox_DeleteDepartment_Button_Caption");
						if (NumItems == 1)
						{
							message.confirmationText = isException ? String.Format(CasesRes.Get("Delete_Single_Exception_Confirmation_Message"), sName) : String.Format(CasesRes.Get("Delete_Single_Department_Confirmation_Message"), sName);
						}
						else
						{
							message.confirmationText = isException ? String.Format(CasesRes.Get("Delete_Multiple_Exceptions_Confirmation_Message"), NumItems) : String.Format(CasesRes.Get("Delete_Multiple_Department_Confirmation_Message"), NumItems);
						}
					}
					else if (CaseManageVDM.IsDiscovery)
					{
						message.OKButtonCaption = NumItems > 0 ? CasesRes.Get("MessageBox_DeleteCases_Button_Caption") : CasesRes.Get("MessageBox_DeleteCase_Button_Caption");
						if (NumItems == 1)
						{
							// Discovery replaces the generic confirm-delete title with the
							// case-specific one for both single and multiple counts.
							message.Title = CasesRes.Get("MessageBox_DeleteCase_Title");
							message.confirmationText = String.Format(CasesRes.Get("Presenter_DeleteSingleCase"), sName);
						}
						else
						{
							message.Title = CasesRes.Get("MessageBox_DeleteCase_Title");
							message.confirmationText = String.Format(CasesRes.Get("Presenter_DeleteMultipleCases"), NumItems);
						}
					}
				}
			}
			return message;
		}
	}
}
