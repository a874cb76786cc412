/*
 * Base window for the client that opens help on F1, can clear a style bit on the native window
 * when minimizing is turned off, and wires up validation once the window has loaded. On the first
 * Loaded event it walks the logical tree, groups each control's validation under the name of the
 * nearest enclosing AccWindow, and records validated-control containers under the same name. It
 * then gives each container the collection gathered for its window. Derived windows set
 * HelpContextID and CanMinimize through protected properties.
 */
#region Using Directives

using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Interface;
using ALRIDEX.Accelerator.Common;
using System.Windows.Interop;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

#endregion Using Directives

namespace Accelerator.Client.Common.Controls
{
	public class AccWindow : Window
	{
		#region Dll Import

		[DllImport("user32.dll")]
		internal static extern int GetWindowLong(IntPtr hWnd, int nIndex);

		[DllImport("user32.dll")]
		internal static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

		#endregion Dll Import

		#region Member

        private string helpContextID = string.Empty;
		bool _searchedforvalidation;
		/// <summary>
		/// Both dictionaries are keyed by the Name of the nearest enclosing AccWindow, so
		/// containers and validators meet only when they share that name.
		/// </summary>
		Dictionary<string, AccValidationCollection> _validatorsByView = new Dictionary<string, AccValidationCollection>();
		Dictionary<string, System.Collections.ObjectModel.Collection<IAccValidatedControlContainer>> _validationContainersByView = new Dictionary<string, System.Collections.ObjectModel.Collection<IAccValidatedControlContainer>>();
		bool canMinimize = true;
		#endregion Member

		#region Constructor

		public AccWindow()
		{
			this.KeyDown += new KeyEventHandler(AccWindow_KeyDown);

			SourceInitialized += new EventHandler(AccWindow_SourceInitialized);

			this.Loaded += new RoutedEventHandler(AccWindow_Loaded);
		}

		#endregion Constructor

		#region Events

		/// <summary>
		/// A flag keeps the tree walk to a single run even if Loaded is raised again; a container
		/// whose window name collected no validators is left without an assigned collection.
		/// </summary>
		void AccWindow_Loaded(object sender, RoutedEventArgs e)
		{
			if (!this._searchedforvalidation)
			{
				this.FindValidationFields(this, this.Name);

				this._searchedforvalidation = true;

				foreach (KeyValuePair<string, System.Collections.ObjectModel.Collection<IAccValidatedControlContainer>> kv in this._validationContainersByView)
				{
					foreach (IAccValidatedControlContainer container in kv.Value)
					{
						AccValidationCollection validation;
						if (this._validatorsByView.TryGetValue(kv.Key, out validation))
						{
							container.AccValidationCollection = validation;
						}
					}
				}
			}
		}

		/// <summary>
		/// Prüft ob die F1 Taste gedrückt wurde. 
		/// Ist das Fenster MainWindow wird der Hilfetext des UseCases aufgerufen 
		/// andernfalls der der aktuellen View.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void AccWindow_KeyDown(object sender, KeyEventArgs e)
		{
			// A non-empty HelpContextID wins; otherwise help opens for the current use case when
			// one is set. A null HelpContextID fails both checks, so nothing opens.
			if (e.Key == Key.F1)
			{
				if (!string.IsNullOrEmpty(HelpContextID))
				{
					HelpUtils.LaunchHelp(HelpContextID);
				}
				else if (HelpContextID == string.Empty
					  && !string.IsNullOrEmpty(AccApplication.Current.AccUseCaseModuleService.CurrentUseCase))
				{
					HelpUtils.LaunchHelp(AccApplication.Current.AccUseCaseModuleService.CurrentUseCase);
				}
			}
		}



		/// <summary>
		/// Runs when the native handle is created, so CanMinimize must already be false by then,
		/// for example set in a derived constructor; later changes have no effect.
		/// </summary>
		void AccWindow_SourceInitialized(object sender, EventArgs e)
		{
			if (false == this.CanMinimize)
			{
				IntPtr hwnd = (new WindowInteropHelper(this)).Handle;
				this.ChangeWindowStyle(hwnd, 0x00020000, 0);
			}
		}

		#endregion Events

		#region Private Methods


		/// <summary>
		/// Clears the bits in remove and sets those in add. For example, with an old value of 1110
		/// in binary, remove 0100 and add 0, the new value is 1010. If nothing changes it returns
		/// false and skips SetWindowLong.
		/// </summary>
		private bool ChangeWindowStyle(IntPtr handle, int remove, int add)
		{
			int old = GetWindowLong(handle, -16);
			int _new = (old & ~remove) | add;
			if (old == _new)
			{
				return false;
			}
			SetWindowLong(handle, -16, _new);
			return true;
		}

		/// <summary>
		/// Recursive walk that collects validations and validated containers per enclosing window
		/// name.
		/// </summary>
		private void FindValidationFields(DependencyObject root, string ParentAccWindow)
		{
			try
			{
				if (root != null)
				{
					// A nested AccWindow restarts grouping under its own Name for its whole
					// subtree.
					AccWindow accWindow = root as AccWindow;
					if (accWindow != null)
					{
						ParentAccWindow = accWindow.Name;
					}

					IAccValidatedControl control = root as IAccValidatedControl;

					if (control != null && control.AccValidation != null)
					{

						AccValidationCollection v;
						if (!this._validatorsByView.TryGetValue(ParentAccWindow, out v))
						{
							v = new AccValidationCollection();
							this._validatorsByView.Add(ParentAccWindow, v);
						}

						v.Add(control.AccValidation);
					}

					// Logical children that are not DependencyObjects become null through the cast
					// and are skipped by the null check.
					foreach (Object childVisual in LogicalTreeHelper.GetChildren(root))
					{
						this.FindValidationFields(childVisual as DependencyObject, ParentAccWindow);
					}


					// A container is registered after its children have been visited, so an outer
					// container comes after the inner ones in the list.
					IAccValidatedControlContainer validationContainer = root as IAccValidatedControlContainer;
					if (validationContainer != null)
					{
						System.Collections.ObjectModel.Collection<IAccValidatedControlContainer> containers;
						if (!this._validationContainersByView.TryGetValue(ParentAccWindow, out containers))
						{
							containers = new System.Collections.ObjectModel.Collection<IAccValidatedControlContainer>();
							this._validationContainersByView.Add(ParentAccWindow, containers);
						}

						containers.Add(validationContainer);
					}
				}
			}
			catch (Exception ex)
			{
				// Each recursive call has its own try block, so a failure in one subtree is traced
				// and its sibling subtrees are still visited.
				this.HandleException(ex);
			}
		}

		#endregion Private Methods

		#region Public Methods

		/// <summary>
		/// Only writes the exception to ATrace; it does not rethrow, so callers carry on.
		/// </summary>
		public void HandleException(Exception ex)
		{
			ATrace.WriteLine(this, ex);
		}

		#endregion Public Methods
		
		#region Properties
		protected string HelpContextID
		{
			get { return helpContextID; }
			set { this.helpContextID = value; }
		}

		protected bool CanMinimize
		{
			get { return this.canMinimize; }
			set { this.canMinimize = value; }
		}
		#endregion Properties

	}
}
