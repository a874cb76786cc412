/*
 * Connects the hotwords feature to the host application. MyRes looks up localized strings, and
 * HotwordsCommands gets routed UI commands from the shared command definitions by name.
 * HotwordsModule answers the host's questions about two use cases, "UC_Application_Hotwords" and
 * "UC_Cases_Hotwords". For each one it says whether the user may see it, whether it suits the
 * current object, and whether it is enabled. When either use case starts, the module runs the base
 * start logic first and then shows the summary view.
 */
#region Using Directives
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Resources;

using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Security;
using ALRIDEX.Accelerator.Messages;

using Accelerator.Modules.HotwordsModule.Views.Hotwords;
using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;

using ResExtension = Accelerator.Modules.HotwordsModule.ResExtension;

#endregion

namespace Accelerator.Modules.HotwordsModule
{
    /// <summary>
    /// Gives code outside XAML a way to read the module's localized strings, through the same
    /// ResExtension used by markup.
    /// </summary>
    public class MyRes
    {
        public static string Get(string name)
        {
            // Makes a new ResExtension on every call and passes no service provider, so the lookup
            // depends only on the name. The result is cast to string.
            return (string) new ResExtension(name).ProvideValue(null);
        }
    }

    /// <summary>
    /// Each property looks up its command by the name of a HotwordsCommandNames member. For
    /// example, NewHotwordCategory looks up "Hotwords_NewHotwordCategory", so each enum name must
    /// match a key that the command definitions know.
    /// </summary>
    public class HotwordsCommands : AccCommandBase
    {
        public HotwordsCommands(AccCommandDefinitions commandDefinitions)
            : base(commandDefinitions)
        {
        }

        public RoutedUICommand NewHotwordCategory
        {
            get { return GetCommand(HotwordsCommandNames.Hotwords_NewHotwordCategory.ToString()); }
        }

        public RoutedUICommand DeleteHotwordCategory
        {
            get
            {
                return GetCommand(HotwordsCommandNames.Hotwords_DeleteHotwordCategory.ToString());
            }
        }

        public RoutedUICommand EditHotword
        {
            get
            {
                return GetCommand(HotwordsCommandNames.Hotwords_EditHotword.ToString());
            }
        }


        public RoutedUICommand NewHotword
        {
            get
            {
                return GetCommand(HotwordsCommandNames.Hotwords_NewHotword.ToString());
            }
        }

        public RoutedUICommand DeleteHotword
        {
            get
            {
                return GetCommand(HotwordsCommandNames.Hotwords_DeleteHotword.ToString());
            }
        }

        public RoutedUICommand AddHotword
        {
            get
            {
                return GetCommand(HotwordsCommandNames.Hotwords_AddHotword.ToString());
            }
        }

        public RoutedUICommand RemoveHotword
        {
            get
            {
                return GetCommand(HotwordsCommandNames.Hotwords_RemoveHotword.ToString());
            }
        }

        public RoutedUICommand CancelChanges
        {
            get
            {
                return GetCommand(HotwordsCommandNames.Hotwords_CancelChanges.ToString());
            }
        }

        public RoutedUICommand ApplyChanges
        {
            get
            {
                return GetCommand(HotwordsCommandNames.Hotwords_ApplyChanges.ToString());
            }
        }
    }

    /// <summary>
    /// The host calls these overrides to decide whether and how the hotwords use cases appear. Any
    /// other use case is passed to ModuleBase.
    /// </summary>
    public class HotwordsModule : ModuleBase
    {
        public HotwordsModule(string moduleName)
            : base(moduleName)
        {
        }

        #region ModuleBase overrides

        /// <summary>
        /// The base start runs before the view is shown, so the base setup is done by the time
        /// HotwordsSummaryView appears.
        /// </summary>
        public override void StartUseCase(string useCase, object param)
        {
            base.StartUseCase(useCase, param);

            AddViews(useCase);
        }

        /// <summary>
        /// Either permission is enough: a user who can only add, or can only modify and delete,
        /// still sees the use case.
        /// </summary>
        public override bool IsUseCaseAvailable(string useCase)
        {
            switch (useCase)
            {
                case "UC_Application_Hotwords":
                    return (PermissionsBase.CanAddHotwords() ||
                            PermissionsBase.CanModifyAndDeleteHotwords());

                case "UC_Cases_Hotwords":
                    // The case-level variant passes the fixed argument -506 to both permission
                    // checks, where the application-level variant passes none.
                    return (PermissionsBase.CanAddHotwords(-506) ||
                            PermissionsBase.CanModifyAndDeleteHotwords(-506));

                default:
                    return base.IsUseCaseAvailable(useCase);
            }
        }

        /// <summary>
        /// The application use case is valid for any object. The case use case needs a DeptCase
        /// with a positive id. For example, type DeptCase with objectID 0 reaches the break and
        /// returns false.
        /// </summary>
        public override bool IsUseCaseValid(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase)
            {
                case "UC_Application_Hotwords":
                    return true;

                case "UC_Cases_Hotwords":
                    if (type == ActiveObjectType.DeptCase && objectID > 0)
                    {
                        return true;
                    }
                    break;

                default:
                    return base.IsUseCaseValid(useCase, type, objectID);
            }
            return false;
        }

        /// <summary>
        /// Same object rules as IsUseCaseValid, but for a valid case the permissions are checked
        /// against that case's objectID rather than a fixed argument.
        /// </summary>
        public override bool IsUseCaseEnabled(string useCase, ActiveObjectType type, int objectID)
        {
            switch (useCase)
            {
                case "UC_Application_Hotwords":
                    return true;

                case "UC_Cases_Hotwords":
                    if (type == ActiveObjectType.DeptCase && objectID > 0)
                    {
                        return (PermissionsBase.CanAddHotwords(objectID) ||
                                PermissionsBase.CanModifyAndDeleteHotwords(objectID));
                    }
                    break;

                default:
                    return base.IsUseCaseEnabled(useCase, type, objectID);
            }
            return false;
        }

        /// <summary>
        /// Both hotwords use cases open the same HotwordsSummaryView in the workspace. Any other
        /// use case shows no view here.
        /// </summary>
        private void AddViews(string useCase)
        {
            switch (useCase)
            {
                case "UC_Application_Hotwords":
                case "UC_Cases_Hotwords":
                    AccApplication.Current.AccUseCaseModuleService.ShowViewInWorkspace<HotwordsSummaryView>();
                    break;
            }
        }

        #endregion
    }
}
