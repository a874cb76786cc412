using System.Windows.Input;
using System;
using System.Collections.Generic;
using Accelerator.Client.Common.Interface;
using Accelerator.Client.Common.Application;

namespace Accelerator.Client.Common
{
	/// <summary>
	/// Base for business modules: holds named views and command bindings, and by default offers no
	/// use cases.
	/// </summary>
	public abstract class ModuleBase : IAccModule
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ModuleBase"/> class.
		/// </summary>
		/// <param name="moduleName">Name of the module.</param>
		public ModuleBase(string moduleName)
		{
			_moduleName = moduleName;
		}

		protected void HandleException(Exception e)
		{
			AccApplication.HandleException(this, e);
		}

		#region IModule Members
      
		/// <summary>
		/// Both collections are created per instance and exposed directly, so callers add to them
		/// in place.
		/// </summary>
		private Dictionary<string, IAccView> _viewsCollection = new Dictionary<string, IAccView>();
		private CommandBindingCollection _bindingCollection = new CommandBindingCollection();
		private readonly string _moduleName;


		public Dictionary<string, IAccView> Views
		{ get { return _viewsCollection; } }

		public CommandBindingCollection CommandBindings
		{ get { return _bindingCollection; } }
				
		public string ModuleName
		{
			get {return _moduleName;}
		}
		
		/// <summary>
		/// Does all module preparation (ie setting up command bindings). Called before MainWindow is created,
		/// hence module can't be displayed.
		/// </summary>
		public virtual void Load() { }
		
		/// <summary>
		/// Initializes the module.
		/// </summary>
		public virtual void Initialise() { }
		
		/// <summary>
		/// No-op by default; modules that report use cases as available override this.
		/// </summary>
		public virtual void StartUseCase(string useCase, Object param)
		{
		}
#endregion

		/// <summary>
		/// Does the current module offer a specified use case?
		/// Possibly overriden in inheritors
		/// </summary>
		public virtual bool IsUseCaseAvailable(string useCase)
		{
			// Returns false by default, so a module offers no use case unless it overrides this.
			return false;
		}

		/// <summary>
		/// Is a specified use case valid for a specified object 
		/// Typically used to check whether a particular object can be actioned by the specified use case.
		/// </summary>
		public virtual bool IsUseCaseValid(string useCase, ActiveObjectType type, int objectID)
		{
			// Permissive by default, returning true for every object, so restrictions must come
			// from overrides.
			return true;
		}

		/// <summary>
		/// Is specified use case enabled for a specified object.
		/// </summary>
		public virtual bool IsUseCaseEnabled(string useCase, ActiveObjectType type, int objectID)
		{
			return true;
		}
	}
}
