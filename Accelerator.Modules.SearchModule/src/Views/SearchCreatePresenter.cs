/*
 * Backs the search create and readonly views: it fills a SearchCreateViewDataModel from the model
 * and configuration, keeps its many visibility flags in step with user edits, and turns the edited
 * state into a SearchTransportEntity that the model creates or updates. The constructor only wires
 * events and commands; PostInitialise must then run before display, loading lists and department
 * trees and installing the criteria through SetCriteria, which also runs each time a template is
 * chosen. A single Handle_PropertyChanged handler listens to the view data, its destination data
 * and the current criteria and dispatches on property name, while the shared
 * myIsIgnorePropertyChanges flag silences it during programmatic updates. Saving validates the
 * input, converts ranges, routes, dates and tree selections into criteria fields, and then resets
 * the view data. Internal Notify methods called from the view keep department and employee
 * checkboxes consistent and load employees on demand.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Text.RegularExpressions;

using ALRIDEX.Accelerator.AddressManager;
using ALRIDEX.Accelerator.Application;
using ALRIDEX.Accelerator.Case;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using ALRIDEX.Accelerator.Search;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Client.Common.Commands;
using Accelerator.Client.Common.Interface;

using Accelerator.Client.MiddleTierAccess;

using Accelerator.Modules.SearchModule.Constants;
using Accelerator.Modules.SearchModule.Model;


namespace Accelerator.Modules.SearchModule.Views
{
    public partial class SearchCreatePresenter : AccPresenter 
    {
        /// <summary>
        /// Use-case identifiers compared with AccUseCaseModuleService.CurrentUseCase to choose the
        /// view flavour. The department and unlinked ones both make IsDeptSearchView true, the
        /// unlinked one alone makes IsFolderSearchView true, gives new criteria the hidden folder
        /// type in SetCriteria and enables the folder combo, and the application one turns on
        /// application search view in compliance.
        /// </summary>
        private const string DeptSearchesUseCase = "UC_Cases_Search";
        private const string UnlinkedSearchesUseCase = "UC_Research_Search";
        private const string AppSearchesUseCase = "UC_Application_Searches";

        /// <summary>
        /// Values of the Type column on stored source and target rows read by
        /// PrepareReadonlySummary(SearchCriteriaDS): type 1 rows become a department line covering
        /// all employees, type 2 rows a single employee line, and rows of other types are left out
        /// of the summary.
        /// </summary>
        private const int ReadonlySummaryTargetGroupType = 1;
        private const int ReadonlySummaryTargetType = 2;

        /// <summary>
        /// Middle-tier access used for lookups, template loading and the final CreateSearch or
        /// UpdateSearch call; its Permissions and AppConfig are read throughout.
        /// </summary>
        private Model.SearchModel myModel;
        /// <summary>
        /// Bindable state shared with the view; the presenter reads user input from it and writes
        /// visibility flags, option lists and validator results back into it.
        /// </summary>
        private SearchCreateViewDataModel myCreateViewdata;
        private ISearchCreateView myView;
        private Permissions myPermissions;
        private SearchBrowseViewDataModel myBrowseData;
        /// <summary>
        /// Standard or ReadOnly, fixed by PostInitialise; ReadOnly also changes what
        /// SetCriteriaExtant shows as the search name and how DetermineSearchPartJoinVisiblity
        /// treats empty content.
        /// </summary>
        private SearchCreatePresenterMode myMode;
        /// <summary>
        /// Display name of the case the search starts from, resolved in PostInitialise; for a
        /// folder it is the parent case's name. It feeds the routing headings, the context caption
        /// and the single author department row.
        /// </summary>
        private string myCurrentCaseName ;
        private string myCurrentFolderName ;//leave blank as a flag if no folder is selected
        /// <summary>
        /// Helper built over the same model, used for the destination folder list and for creating
        /// folders when a new search is saved.
        /// </summary>
        private SearchPresenterUtils myUtils;

        #region Properties 

        public SearchCreateViewDataModel CreateViewData
        {
            get { return myCreateViewdata; }
        }

        /// <summary>
        /// Hotword tags with a trailing colon, handed to the hotword picker by
        /// InitialiseHotwordTags when the view data has none of its own.
        /// </summary>
        protected string hotwordTag;
        protected string hotwordSetTag;

        /// <summary>
        /// Tag prefixes built by InitPrefixes as the configured tag plus a colon; the negative
        /// forms add a leading minus, so a configured tag T gives "T:" and "-T:".
        /// </summary>
        protected string TargetPrefix;
        protected string TargetGroupPrefix;
        protected string CustodianPrefix;
        protected string CustodianGroupPrefix;

        protected string NegativeTargetPrefix;
        protected string NegativeTargetGroupPrefix;
        protected string NegativeCustodianPrefix;
        protected string NegativeCustodianGroupPrefix;

        
        /// <summary>
        /// Matches a character that is neither a minus nor whitespace, sitting at the start of a
        /// line or after whitespace, so it finds a term that is not negated; text in which every
        /// term starts with '-' gives no match. Multiline lets ^ match after each line break.
        /// </summary>
        protected Regex regexNotAllNegative = new Regex(@"(^|\s)[^-\s]", RegexOptions.Multiline);
        /// <summary>
        /// Case ID of the system case, read once at the start of PostInitialise. In discovery it
        /// stands for all research, and in application search the department tree is rooted at the
        /// row with this ID.
        /// </summary>
        private int systemCaseID;
        /// <summary>
        /// Copy of the configuration switch read in SetupMessageRoutingData; for a department in a
        /// partition it decides whether the internal and external routing options are offered.
        /// </summary>
        private bool isEnableInternalExternalSearchForPartitionedDepts;
        /// <summary>
        /// Set while NotifyDeptEmployeeCheckboxUnchecked, or the system-case branch of
        /// NotifyAppSearchDeptCheck_Changed, changes department checks, so the checkbox callbacks
        /// those changes trigger do not cascade further.
        /// </summary>
        private bool myIsIgnoreDepartmentChanges;
        /// <summary>
        /// While true, Handle_PropertyChanged returns at once. It is set around programmatic
        /// updates so they neither mark the search as edited nor start handlers such as template
        /// loading; code that sets it must clear it afterwards.
        /// </summary>
        private bool myIsIgnorePropertyChanges;

        #endregion

        #region Constructors
        /// <summary>
        /// Wires the presenter to its view data and commands; the view data is still mostly empty
        /// here, so PostInitialise must run before display. Handle_PropertyChanged listens to the
        /// view data and its destination data from now on, and to the criteria object once
        /// SetCriteria installs it.
        /// </summary>
        public SearchCreatePresenter(Model.SearchModel model, SearchCreateViewDataModel viewData, CommandBindingCollection commandBindingCollection)
        {
            //Cache the object instances in the application that we need at this level of the application
            this.myUtils = new SearchPresenterUtils(model);
            //these 4 objects are self sufficient inside SearchPresenter so no need to cache them
            //in the base class as well
            this.myModel                      = model      ;
            this.myPermissions                = model.Permissions;
            this.myCreateViewdata             = viewData   ;
            // One handler serves the view data, destination data and criteria and dispatches on
            // the property name alone, so a name it switches on means the same thing whichever of
            // the three raised it.
            this.CreateViewData.PropertyChanged += new PropertyChangedEventHandler(Handle_PropertyChanged);
            CreateViewData.DestinationData.PropertyChanged += new PropertyChangedEventHandler(Handle_PropertyChanged);
            
            //subscribe to commands
            BindCommands(commandBindingCollection);
            // InitPrefixes is virtual and runs from this constructor, so an override runs before a
            // derived class's constructor body and can rely only on what this constructor has
            // already set, such as myModel.
            InitPrefixes();

        }

        /// <summary>
        /// If the class is being wrapped around a parent class instance set the prefix overrides
        /// so that this class can correctly highlight tags for the syntax highlighter
        /// </summary>
        protected virtual void InitPrefixes()
        {
            // Each prefix is the configured tag followed by a colon; the negative prefixes below
            // are built from these fields, so these assignments have to come first.
            hotwordTag = myModel.AppConfig.HotwordTag + ":";
            hotwordSetTag = myModel.AppConfig.HotwordSetTag  + ":";
            TargetPrefix = myModel.AppConfig.Targettag + ":";
            TargetGroupPrefix = myModel.AppConfig.TargetGroupTag + ":";
            CustodianPrefix = myModel.AppConfig.CustodianTag + ":";
            CustodianGroupPrefix = myModel.AppConfig.CustodianGroupTag + ":";

            // Negative prefixes are the positive ones with a leading minus, for example "-" plus
            // TargetPrefix.
            NegativeTargetPrefix = "-" + TargetPrefix;
            NegativeTargetGroupPrefix = "-" + TargetGroupPrefix;
            NegativeCustodianPrefix = "-" + CustodianPrefix;
            NegativeCustodianGroupPrefix = "-" + CustodianGroupPrefix;

        }
       #endregion

        #region Initialisation methods
        /// <summary>
        /// Populates the data with supporting data from the middle tier.
        /// 
        /// Call after the constructor but before display.
        /// 
        /// Set the criteria property before calling this method to pass any data required 
        /// from a possible previous invocation of this view.
        /// 
        /// Initialisation of this presenter class is complex because it's existence is
        /// a result of recognition that it warrants a separate class from the mode view
        /// but merging gave time pressures so it's not as smart as it might be
        /// 
        /// 
        /// </summary>
        public void PostInitialise(ISearchCreateView view,
                                   SearchBrowseViewDataModel searchBrowseViewDataModel,
                                   SearchTransportEntity criteria,
                                   SearchCreatePresenterMode mode,
                                   SearchBrowseView.NewSearchOptions options)
        {
            // The system case ID is needed by the case-name branch below and later by template,
            // folder and department setup, so it is fetched before anything else.
            systemCaseID = myModel.GetSystemCase();
            this.myMode = mode;
            this.myView = view;
            this.myBrowseData = searchBrowseViewDataModel;
            // Only the two case IDs are copied now; the rest of the criteria is installed by
            // SetCriteria near the end, after the combos and department data that read these IDs
            // have been built.
            myCreateViewdata.Criteria.CaseID = criteria.CaseID;
            myCreateViewdata.Criteria.DestCaseID = criteria.DestCaseID;
            //Populate case details
            if (myCreateViewdata.IsDiscovery && criteria.CaseID == systemCaseID)
            {
                // In discovery, starting from the system case means all research, shown with a
                // resource caption instead of a case name.
                myCurrentCaseName = MyRes.Get("AllResearch");
            }
            else if (myPermissions.IsFolder(criteria.CaseID))
            {
                // A folder shows its own name as the folder and its parent's name as the case;
                // DetermineSearchContext later picks one of the two for the caption.
                myCurrentFolderName = myModel.GetCaseName(criteria.CaseID);
                myCurrentCaseName = myModel.GetCaseName(myPermissions.ParentCaseID(criteria.CaseID));
            }
            else
            {
                myCurrentCaseName = myModel.GetCaseName(criteria.CaseID);
            }

            //Toggle view controls
            switch (myMode)
            {
                // The mode only switches the browse activity here; a mode other than Standard or
                // ReadOnly throws before any further view data is touched.
                case SearchCreatePresenterMode.Standard:
                    myBrowseData.ActivityController.CreateSearch();
                    break;

                case SearchCreatePresenterMode.ReadOnly:
                    myBrowseData.ActivityController.ViewSearchCriteria();
                    break;

                default:
                    throw new ArgumentException("mode");
            }
            
            myCreateViewdata.IsNameExpanded = true;
            // Runs before the routing options are built, because the no-items routing label
            // formats FirstMessageTypeDirectionTagging, which is set here.
            InitLegacySearchingDates();
            // Needs myBrowseData and the case and folder names set above.
            this.DetermineSearchContext();
            // Schedules are loaded before SetCriteria so the schedule option and search type
            // handling can see them; a failure here is reported and rethrown, which ends
            // initialisation.
            InitialiseSchedules();
            InitialiseViewData();
            // These flags come from the current use case. IsAppSearchView must be set before
            // InitialiseMessageRoutingData, because GetRoutingSubstituted reads it to choose the
            // option labels.
            myCreateViewdata.IsDeptSearchView = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals(DeptSearchesUseCase) ||
                                               AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals(UnlinkedSearchesUseCase);
            myCreateViewdata.IsFolderSearchView = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals(UnlinkedSearchesUseCase);
           
            // Compliance marks either the application source validator or the source and target
            // validators as relevant, then builds the routing options and the department trees.
            if (myCreateViewdata.IsCompliance)
            {
                myCreateViewdata.IsAppSearchView = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals(AppSearchesUseCase);
                if (myCreateViewdata.IsAppSearchView)
                {
                    myCreateViewdata.Valid_AppSourceSelected.Relevant = true;
                }
                else
                {
                    myCreateViewdata.Valid_SourceSelected.Relevant = true;
                    myCreateViewdata.Valid_TargetSelected.Relevant = true;
                }
                this.InitialiseMessageRoutingData();
                this.InitialiseDepartmentData();
            }
            
            // Discovery gets the custodian address option lists.
            if (myCreateViewdata.IsDiscovery)
            {
                InitialiseCustodianCombos();
                
            }

            // Policies are first loaded without the department filter; ticking
            // IsFilterByDepartment later reloads them for the current case.
            this.PopulatePolicies(false);
            this.InitialiseFolderComboData();
            DetermineFilterByDepartmentVisiblity() ;
            // Template loading runs with property changes ignored, so refreshing TemplateID does
            // not load a template into criteria that are still being built.
            myIsIgnorePropertyChanges = true;
            this.PopulateTemplateComboData();
            myIsIgnorePropertyChanges = false;

            // SetCriteria replaces myCreateViewdata.Criteria, recomputes range, routing and
            // visibility state from it and subscribes to the new object.
            SetCriteria(criteria);  //sets myCreateViewData.Criteria
            // When the caller asks for the template's name, the name just installed by SetCriteria
            // becomes the search name.
            if (options == SearchBrowseView.NewSearchOptions.UseNameFromTemplate)
            {
                myCreateViewdata.SearchName = myCreateViewdata.Criteria.Name;

            }

            // Free-form attributes are read after SetCriteria, because they come from the new
            // criteria's custom attribute set.
            myCreateViewdata.FirstFreeFormAttribute = InitialiseFreeFormSearchAttribute(FreeFormAttributeEnum.FirstFreeFormAttribute);
            myCreateViewdata.SecondFreeFormAttribute = InitialiseFreeFormSearchAttribute(FreeFormAttributeEnum.SecondFreeFormAttribute);
            SetCustomAttributesVisibility();
            // Any property changes raised during setup may have marked the search as edited;
            // clearing the flag last leaves Save disabled until the user changes something.
            myCreateViewdata.IsEdited = false;
        }

        private void DetermineFilterByDepartmentVisiblity()
        {
            // No department filter in folder or application searches; every other view shows it.
            if (myCreateViewdata.IsFolderSearchView || myCreateViewdata.IsAppSearchView)
            {
                myCreateViewdata.IsFilterByDepartmentVisible = false;
            }
            else
            {
                myCreateViewdata.IsFilterByDepartmentVisible = true ;
            }
        }

        public SearchBrowseViewDataModel  BrowseData
        {
            get
            {
                return myBrowseData;
            }
        }

        /// <summary>
        /// Reads the view data's current criteria on each access, so it follows SetCriteria
        /// replacing the object; a reference kept elsewhere would go stale after a template change.
        /// </summary>
        public SearchTransportEntity Criteria
        {
            get
            {
                return myCreateViewdata.Criteria;
            }
        }

        /// <summary>
        /// Builds the routing option list in a fixed order: four between options, four to options,
        /// four from options, then the hidden no-items entry. SetupMessageRoutingData relies on
        /// that entry being last, since it shows it only when none of the earlier options is
        /// visible. Nothing is built outside compliance.
        /// </summary>
        private void InitialiseMessageRoutingData()
        {
            if (myCreateViewdata.IsCompliance)
            {
                MessageRouting currentOption = myCreateViewdata.Route;
                List<RoutingUIEntity> optionsList = new List<RoutingUIEntity>();
                RoutingUIEntity routingUI = null;

                string caseName = myCurrentCaseName;
                //between

                string headingBetween = string.Format(MyRes.Get("BetweenHeading"), caseName);
                // Each group shares a heading formatted with the case name and a direction fill
                // resource name from GetDirectionFillResourceName.
                string fillerText = GetDirectionFillResourceName(SourceTargetDirectionType.Both);

                optionsList.Add(GetRoutingSubstituted(headingBetween, MessageRouting.Routing2, caseName,  fillerText));
                optionsList.Add(GetRoutingSubstituted(headingBetween, MessageRouting.Routing5, caseName, fillerText));
                optionsList.Add(GetRoutingSubstituted(headingBetween, MessageRouting.Routing8, caseName, fillerText));
                optionsList.Add(GetRoutingSubstituted(headingBetween, MessageRouting.Routing11, caseName, fillerText));

                //to
                string headingTo = string.Format(MyRes.Get("ToHeading"), caseName);
                fillerText = GetDirectionFillResourceName(SourceTargetDirectionType.To);
                optionsList.Add(GetRoutingSubstituted(headingTo, MessageRouting.Routing1, caseName, fillerText));
                optionsList.Add(GetRoutingSubstituted(headingTo, MessageRouting.Routing4, caseName, fillerText));
                optionsList.Add(GetRoutingSubstituted(headingTo, MessageRouting.Routing6, caseName, fillerText));
                optionsList.Add(GetRoutingSubstituted(headingTo, MessageRouting.Routing10, caseName, fillerText));

                //from
                string headingFrom = string.Format(MyRes.Get("FromHeading"), caseName);
                fillerText = GetDirectionFillResourceName(SourceTargetDirectionType.From);
                optionsList.Add(GetRoutingSubstituted(headingFrom, MessageRouting.Routing0, caseName, fillerText));
                optionsList.Add(GetRoutingSubstituted(headingFrom, MessageRouting.Routing3, caseName, fillerText));
                optionsList.Add(GetRoutingSubstituted(headingFrom, MessageRouting.Routing7, caseName, fillerText));
                optionsList.Add(GetRoutingSubstituted(headingFrom, MessageRouting.Routing9, caseName, fillerText));


                // The no-items label embeds the first tagging date set by
                // InitLegacySearchingDates; the entry starts hidden and SetupMessageRoutingData
                // decides when it shows.
                string noItems = string.Format(MyRes.Get("MessageRouting_RoutingNoItems"), myCreateViewdata.FirstMessageTypeDirectionTagging.ToShortDateString());
                routingUI = new RoutingUIEntity(MessageRouting.RoutingNoItems, noItems);
                routingUI.Heading = "";
                routingUI.IsVisible = false;
                optionsList.Add(routingUI);

                myCreateViewdata.MessageRoutingOptions = optionsList;
            }
        }

        /// <summary>
        /// Recomputes which routing options are visible from configuration, partitioning and
        /// ShowMessageTypeAndDirection, and moves Route to the first visible option when the
        /// current one is hidden. HandleSearchTypeChanged and ShowHideLegacyFields call it, so it
        /// reruns whenever the search type or dates change.
        /// </summary>
        private void SetupMessageRoutingData()
        {
            if (myCreateViewdata.IsCompliance)
            {
                isEnableInternalExternalSearchForPartitionedDepts = myModel.AppConfig.EnableInternalExternalSearchForPartitionedDepts;
                myCreateViewdata.IsDisableSearchAgainstOtherDepartments = myModel.AppConfig.DisableSearchAgainstOtherDepartments;
    
                // In a partition the warning shows when internal and external searching is
                // disabled for partitions, and free-form departments follow the same switch;
                // outside a partition free-form is shown and the warning hidden.
                if (myCreateViewdata.IsInPartition)
                {
                    //is in partition and option is not allowed
                    myCreateViewdata.IsPartitionWarningVisible = !isEnableInternalExternalSearchForPartitionedDepts;
                    myCreateViewdata.IsDeptFreeFormVisible = isEnableInternalExternalSearchForPartitionedDepts;
                }
                else
                {
                    myCreateViewdata.IsPartitionWarningVisible = false;
                    myCreateViewdata.IsDeptFreeFormVisible = true;
                }

                bool atLeastOneVisible = false;
                bool currentOptionNoLongerAvailable = false;
                bool visble = false;
                MessageRouting currentOption = myCreateViewdata.Route ;
                // visble carries each option's result, and atLeastOneVisible accumulates over the
                // options before the no-items entry, which therefore has to come last in the list.
                foreach (RoutingUIEntity routingUI in myCreateViewdata.MessageRoutingOptions)
                {
                    switch (routingUI.ID )
                    {
                        // Options dependnat upon DepartmentToDepartmentSearchesDisabled
                        case MessageRouting.Routing1:
                        // The selected-department options depend only on the configuration switch
                        // that disables searching against other departments.
                        case MessageRouting.Routing0:
                        case MessageRouting.Routing2:
                            visble = !myCreateViewdata.IsDisableSearchAgainstOtherDepartments;
                            if (visble)
                            { 
                                atLeastOneVisible  = true;
                            }

                            break;
                        // Options dependnat upon MessageType and Direction Tagging and EVPartitioningSetting
                        case MessageRouting.Routing4:
                        // Internal options need message type and direction data for the chosen
                        // dates; in a partition they also need the partition switch.
                        case MessageRouting.Routing3:
                        case MessageRouting.Routing5:
                            if (myCreateViewdata.ShowMessageTypeAndDirection)
                            {
                                if (myCreateViewdata.IsInPartition)
                                {
                                    visble = isEnableInternalExternalSearchForPartitionedDepts;
                                }
                                else
                                {
                                    visble = true;
                                }
                            }
                            else
                            {
                                visble = false;
                            }
                            if (visble)
                            {
                                atLeastOneVisible = true;
                            }

                            break;
                        // External and any-address options follow the same rule as the internal
                        // ones.
                        case MessageRouting.Routing6:
                        case MessageRouting.Routing7:
                        case MessageRouting.Routing8:
                        case MessageRouting.Routing10:
                        case MessageRouting.Routing9:
                        case MessageRouting.Routing11:
                            if (myCreateViewdata.ShowMessageTypeAndDirection)
                            {
                                if (myCreateViewdata.IsInPartition)
                                {
                                    visble = isEnableInternalExternalSearchForPartitionedDepts;
                                }
                                else
                                {
                                    visble = true;
                                }
                            }
                            else
                            {
                                visble = false;
                            }
                            if (visble)
                            {
                                atLeastOneVisible = true;
                            }
                            break;

                        // Shown only when no earlier option in the list was visible, so the list
                        // still holds a visible entry.
                        case MessageRouting.RoutingNoItems:
                        default:
                            visble = !atLeastOneVisible;
                            break;
                    }

                    routingUI.IsVisible = visble ;
                    // Remembers whether the currently selected route is among those just hidden;
                    // if Route matches no option this stays false and the selection is left alone.
                    if (routingUI.ID == currentOption)
                    {
                        currentOptionNoLongerAvailable = routingUI.IsVisible == false;
                    }
                }

                // The first visible option in list order replaces a hidden selection; with every
                // real option hidden that is the no-items entry. A Route change notification
                // reaching Handle_PropertyChanged leads on to HandleRouteChanged.
                if (currentOptionNoLongerAvailable)
                {
                    foreach (RoutingUIEntity routingUI in myCreateViewdata.MessageRoutingOptions)
                    {
                        if (routingUI.IsVisible)
                        {
                            myCreateViewdata.Route = routingUI.ID;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one routing option. In application search view the heading and label come from
        /// app-search resources chosen by the routing value, replacing the heading passed in;
        /// otherwise the label is the resource text for the enum value and the passed heading
        /// stays. The fill resources name the direction and the kind of counterpart.
        /// </summary>
        private RoutingUIEntity GetRoutingSubstituted(string heading, MessageRouting messageRouting, string departmentName, string directionFillResource)
        {
            string departmentNameForUI = "";

            if (myCreateViewdata.IsAppSearchView)
            {
                switch (messageRouting)
                {
                    // The no-items entry and unlisted values keep an empty label and the heading
                    // that was passed in.
                    case MessageRouting.RoutingNoItems:
                       break;

                    // From
                    case MessageRouting.Routing0:
                        heading = MyRes.Get("AppSearch_FROM");
                        departmentNameForUI = MyRes.Get("AppSearch_Selected_Departments_Text");
                        break;
                    case MessageRouting.Routing1:
                        heading = MyRes.Get("AppSearch_TO");
                        departmentNameForUI = MyRes.Get("AppSearch_Selected_Departments_Text");
                        break;
                    case MessageRouting.Routing2:
                        heading = MyRes.Get("AppSearch_BETWEEN");
                        departmentNameForUI = MyRes.Get("AppSearch_Selected_Departments_Text");
                        break;
                    case MessageRouting.Routing3:
                        heading = MyRes.Get("AppSearch_FROM");
                        departmentNameForUI = MyRes.Get("AppSearch_Internal");
                        break;
                    case MessageRouting.Routing4:
                        heading = MyRes.Get("AppSearch_TO");
                        departmentNameForUI = MyRes.Get("AppSearch_Internal");
                        break;
                    case MessageRouting.Routing5:
                        heading = MyRes.Get("AppSearch_BETWEEN");
                        departmentNameForUI = MyRes.Get("AppSearch_Internal");
                        break;
                    case MessageRouting.Routing6:
                        heading = MyRes.Get("AppSearch_TO");
                        departmentNameForUI = MyRes.Get("AppSearch_External");
                        break;
                    case MessageRouting.Routing7:
                        heading = MyRes.Get("AppSearch_FROM");
                        departmentNameForUI = MyRes.Get("AppSearch_External");
                        break;
                    case MessageRouting.Routing8:
                        heading = MyRes.Get("AppSearch_BETWEEN");
                        departmentNameForUI = MyRes.Get("AppSearch_External");
                        break;
                    case MessageRouting.Routing9:
                        heading = MyRes.Get("AppSearch_FROM");
                        departmentNameForUI = MyRes.Get("AppSearch_AnyAddressee");
                        break;
                    case MessageRouting.Routing10:
                        heading = MyRes.Get("AppSearch_TO");
                        departmentNameForUI = MyRes.Get("AppSearch_AnyAddressee");
                        break;
                    case MessageRouting.Routing11:
                        heading = MyRes.Get("AppSearch_BETWEEN");
                        departmentNameForUI = MyRes.Get("AppSearch_AnyAddressee");
                        break;
                    default:
                       break;
                }
            }
            else
            {
                departmentNameForUI = ResourceEnumConverter.GetValue<MessageRouting>(messageRouting).Name;
            }

            RoutingUIEntity entity = new RoutingUIEntity(messageRouting, departmentNameForUI);
            entity.Heading = heading;
            entity.DirectionFillResource = directionFillResource;
            entity.OtherFillResource = GetOtherFillResource(messageRouting);
            return entity;
        }

        /// <summary>
        /// Groups routing values by the kind of counterpart, within the organisation, outside it or
        /// any address; every other value, no-items included, falls to the selected-departments
        /// text.
        /// </summary>
        private string GetOtherFillResource(MessageRouting routing)
        {
            switch (routing)
            {
                case MessageRouting.Routing4:
                case MessageRouting.Routing3:
                case MessageRouting.Routing5:
                    return "MessageWithinOrg";
                   
                case MessageRouting.Routing6:
                case MessageRouting.Routing7:
                case MessageRouting.Routing8:
                    return "MessageToGlobe";

                case MessageRouting.Routing10:
                case MessageRouting.Routing9:
                case MessageRouting.Routing11:
                    return "MessageAnyAddress";
                   
                default:
                    return "MessageSelectedDepts";
            }
        }

        /// <summary>
        /// Fills the enum-driven combos and the combiner and search type lists.
        /// InitialiseSearchTypes reads IsCompliance and the use case, not the criteria, so this can
        /// run before SetCriteria.
        /// </summary>
        private void InitialiseViewData()
        {
            string useCase = AccApplication.Current.AccUseCaseModuleService.CurrentUseCase;

            myCreateViewdata.SearchPolicyTypes = ResourceEnumConverter.GetValues<SearchPolicyType>();
            myCreateViewdata.NumberRangeValues = ResourceEnumConverter.GetValues<NumberRange>();
            this.InitialiseCombinerTerms();
            this.InitialiseIndexCombiner();
            this.InitialiseSearchTypes();           
        }

        private void InitialiseCombinerTerms()
        {
            // Two entries, Any then All, each named by its enum value's ToString, so the text
            // shown is the enum name.
            List<NameIDEntity<SearchTermMemberCombineOperator>> combinerTerms = new List<NameIDEntity<SearchTermMemberCombineOperator>>();
            NameIDEntity<SearchTermMemberCombineOperator> anyCombinerTerm = new NameIDEntity<SearchTermMemberCombineOperator>();
            anyCombinerTerm.ID = SearchTermMemberCombineOperator.Any;
            anyCombinerTerm.Name = SearchTermMemberCombineOperator.Any.ToString();
            combinerTerms.Add(anyCombinerTerm);
            NameIDEntity<SearchTermMemberCombineOperator> allCombinerTerm = new NameIDEntity<SearchTermMemberCombineOperator>(SearchTermMemberCombineOperator.Any, "All of");
            allCombinerTerm.ID = SearchTermMemberCombineOperator.All;
            allCombinerTerm.Name = SearchTermMemberCombineOperator.All.ToString();
            combinerTerms.Add(allCombinerTerm);
            myCreateViewdata.CombinerTerms = combinerTerms.ToArray();
        }

        private void InitialiseSchedules()
        {
            try
            {
                // Loads enabled schedules behind a 'no schedule' entry, then decides whether the
                // schedule option shows; on failure the error is traced, passed to HandleException
                // and rethrown, so PostInitialise stops.
                myCreateViewdata.Schedules = GetSchedules(true, true);
                DetermineScheduleOptionVisibility();
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(ATraceLevel.Error, ex);
                this.HandleException(ex);
                throw;
            }
        }

        /// <summary>
        /// Immediate and scheduled searches are always offered; guaranteed sample searches are
        /// added only in compliance, outside the unlinked-searches use case, and when configuration
        /// allows them for new searches.
        /// </summary>
        private void InitialiseSearchTypes()
        {
            List<NameIDEntity<SearchType>> searchTypes = new List<NameIDEntity<SearchType>>();
            searchTypes.Add(new NameIDEntity<SearchType>(SearchType.AdHoc, MyRes.Get("SearchTypeImmediate")));
            searchTypes.Add(new NameIDEntity<SearchType>(SearchType.Schedule, MyRes.Get("SearchTypeSchedule")));
            //Bug 40013
            if (myCreateViewdata.IsCompliance && !AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals(UnlinkedSearchesUseCase))
            {
                if(myModel.AppConfig.ShowGuaranteedSearchesForNewSearches)
                    searchTypes.Add(new NameIDEntity<SearchType>(SearchType.GuaranteedSample, MyRes.Get("SearchTypeSample")));
            }

            myCreateViewdata.ApplicableSearchTypes = searchTypes;
        }

        private void PopulatePolicies(bool isFilterByDepartment)
        {
            // Builds a fresh policy set whose first row is an 'All' placeholder with -1 for ID and
            // type, then merges the model's policies for the current case, or for -1 when not
            // filtering by department. HandlePolicySelectionChanged treats ID -1 as clearing the
            // policy, and the 'only' filters keep type -1 so the placeholder stays listed.
            PolicyDS policies = new PolicyDS();
            PolicyDS.tblPolicyRow newRow = policies.tblPolicy.NewtblPolicyRow();
            newRow.PolicyType = -1;
            newRow.PolicyName = "";
            newRow.PolicyID = -1;
            newRow.PolicyAppType = -1;
            newRow.PolicyHidden = false;
            newRow.PolicyTypeName = MyRes.Get("All_Text");
            policies.tblPolicy.AddtblPolicyRow(newRow);

            if (isFilterByDepartment)
            {
                policies.tblPolicy.Merge(myModel.GetPolicies(myCreateViewdata.Criteria.CaseID).tblPolicy);
            }
            else
            {
                policies.tblPolicy.Merge(myModel.GetPolicies(-1).tblPolicy);
            }
            
            // A Policies change notification is handled by rebuilding PoliciesFilter through
            // HandlePolicyFilterChanged.
            myCreateViewdata.Policies = policies;
        }

        /// <summary>
        /// Maps the index combine operators Or and And to the any-of and all-of captions from
        /// resources.
        /// </summary>
        private void InitialiseIndexCombiner()
        {
            List<NameIDEntity<SearchIndexCombineOperator>> combineTerms = new List<NameIDEntity<SearchIndexCombineOperator>>();
            NameIDEntity<SearchIndexCombineOperator> anyOf = new NameIDEntity<SearchIndexCombineOperator>();
            anyOf.ID = SearchIndexCombineOperator.Or;
            anyOf.Name = MyRes.Get("Index_AnyOf");
            combineTerms.Add(anyOf);
            NameIDEntity<SearchIndexCombineOperator> allOf = new NameIDEntity<SearchIndexCombineOperator>();
            allOf.ID = SearchIndexCombineOperator.And;
            allOf.Name = MyRes.Get("Index_AllOf");
            combineTerms.Add(allOf);
            myCreateViewdata.IndexCombinerTerms = combineTerms.ToArray();
        }

        /// <summary>
        /// Both custodian address combos get the same enum option values; nothing is set outside
        /// discovery.
        /// </summary>
        private void InitialiseCustodianCombos()
        {
            if (myCreateViewdata.IsDiscovery)
            {

                myCreateViewdata.CustodianAddressOptions = ResourceEnumConverter.GetValues<CustodianManagerAddressOption>();
                myCreateViewdata.CustodianDLAddressOptions = ResourceEnumConverter.GetValues<CustodianManagerAddressOption>();
                
            }
        }

        /// <summary>
        /// Custom attributes are hidden outside discovery, and in the readonly view when the
        /// criteria has no attribute set or an empty one; otherwise they are shown.
        /// </summary>
        private void SetCustomAttributesVisibility()
        {
            if (!myCreateViewdata.IsDiscovery || (myView is SearchReadonlyView && (myCreateViewdata.Criteria.CustomAttributeSet == null || myCreateViewdata.Criteria.CustomAttributeSet.CustomAttribute.Count==0)))
            {
                myCreateViewdata.IsCustomAttributesVisible = false;
            }
            else
            {
                myCreateViewdata.IsCustomAttributesVisible = true;
            }
        }

        private FreeFormSearchAttributeEntity InitialiseFreeFormSearchAttribute(FreeFormAttributeEnum attr)
        {
            FreeFormSearchAttributeEntity freeFormAttribute = new FreeFormSearchAttributeEntity();

            // Free-form attributes are stored as rows named "FirstFreeFormAttribute" or
            // "SecondFreeFormAttribute" with FreeForm = True. The first match provides the name,
            // the value, the data type and the first operator.
            if (myCreateViewdata.IsDiscovery && myCreateViewdata.Criteria.CustomAttributeSet != null)
            {
                CustomAttributeDS.CustomAttributeRow[] rows = (CustomAttributeDS.CustomAttributeRow[])
                    myCreateViewdata.Criteria.CustomAttributeSet.CustomAttribute.Select(string.Format("Name = '{0}' AND FreeForm = True", attr.ToString()));

                // Without a match the entity is returned as constructed; with one, the first
                // matching row supplies the values.
                if (rows != null && rows.Length > 0)
                {
                    freeFormAttribute.Name = rows[0].IndexerName;
                    freeFormAttribute.Value = rows[0].DefaultValue;
                    freeFormAttribute.DataType = (SearchCustomAttributeDataType)rows[0].DataType;

                    CustomAttributeDS.OperatorsRow[] operatorRow = rows[0].GetOperatorsRows();
                    // The operator is taken only when the first operators row names the same
                    // indexer as the attribute; its first operator row gives the combine operator.
                    if (operatorRow != null && operatorRow.Length > 0 && operatorRow[0].IndexerName == rows[0].IndexerName)
                    {
                        CustomAttributeDS.OperatorRow[] row = operatorRow[0].GetOperatorRows();
                        if (row != null && row.Length > 0)
                        {
                            freeFormAttribute.Operator = (SearchTermMemberCombineOperator)row[0].Value;
                        }
                    }
                }
            }

            return freeFormAttribute;
        }

        /// <summary>
        /// Writes a free-form attribute from the view back into the criteria's custom attribute set
        /// before saving: a named attribute updates the existing row or adds one, and an unnamed
        /// one removes any stored row together with its operators. It dereferences
        /// CustomAttributeSet directly, so the set must exist whenever IsDiscovery is true.
        /// </summary>
        private void SaveFreeFormSearchAttribute(FreeFormSearchAttributeEntity freeFormAttribute, FreeFormAttributeEnum attr)
        {
            if (myCreateViewdata.IsDiscovery)
            {
                CustomAttributeDS.CustomAttributeRow[] rows = (CustomAttributeDS.CustomAttributeRow[])
                    myCreateViewdata.Criteria.CustomAttributeSet.CustomAttribute.Select(string.Format("Name = '{0}' AND FreeForm = True", attr.ToString()));

                if (freeFormAttribute != null && !string.IsNullOrEmpty(freeFormAttribute.Name))
                {
                    if (rows != null && rows.Length > 0)
                    {
                        // An existing row is rewritten with the same fixed layout values a new row
                        // gets (type 0, size 50, five items per column, multiple selection), so
                        // both paths store identical shapes.
                        rows[0].Name = attr.ToString();
                        rows[0].IndexerName = freeFormAttribute.Name;
                        rows[0].Type = 0;
                        rows[0].Size = 50;
                        rows[0].DefaultValue = freeFormAttribute.Value;
                        rows[0].ErrorMessage = String.Empty;
                        rows[0].Mandatory = false;
                        rows[0].NumItemByColumns = 5;
                        rows[0].MultipleSelection = true;
                        rows[0].DataType = (int)freeFormAttribute.DataType;
                        rows[0].Associativity = 0;
                        rows[0].Description = String.Empty;
                        rows[0].FreeForm = true;

                        SaveOperatorForFreeFormAttribute(rows[0], freeFormAttribute.Name, freeFormAttribute.Operator);
                    }
                    else
                    {
                        // A new attribute row needs a parent CustomAttributes row; the first one
                        // is reused, or one is created when the table is empty.
                        CustomAttributeDS.CustomAttributesRow attributesRow = null;
                        if (myCreateViewdata.Criteria.CustomAttributeSet.CustomAttributes.Rows.Count == 0)
                        {
                            attributesRow = myCreateViewdata.Criteria.CustomAttributeSet.CustomAttributes.AddCustomAttributesRow();
                        }
                        else
                        {
                            attributesRow = (CustomAttributeDS.CustomAttributesRow)myCreateViewdata.Criteria.CustomAttributeSet.CustomAttributes.Rows[0];
                        }

                        // FreeForm is passed as true so the Name and FreeForm lookup finds this
                        // row on the next load or save.
                        CustomAttributeDS.CustomAttributeRow row = myCreateViewdata.Criteria.CustomAttributeSet.CustomAttribute.AddCustomAttributeRow(
                             attr.ToString(), freeFormAttribute.Name, 0, 50, freeFormAttribute.Value, String.Empty, false, 5, true,
                             (int)freeFormAttribute.DataType, 0, String.Empty, attributesRow, true);

                        SaveOperatorForFreeFormAttribute(row, freeFormAttribute.Name, freeFormAttribute.Operator);
                    }
                }
                else
                {
                    if (rows != null && rows.Length > 0)
                    {
                        // Child operator rows are deleted before their parent operators row, then
                        // the attribute row itself.
                        CustomAttributeDS.OperatorsRow[] operatorRow = rows[0].GetOperatorsRows();
                        if (operatorRow != null && operatorRow.Length > 0 && operatorRow[0].IndexerName == rows[0].IndexerName)
                        {
                            CustomAttributeDS.OperatorRow[] row = operatorRow[0].GetOperatorRows();
                            if (row != null && row.Length > 0)
                            {
                                row[0].Delete();
                            }

                            operatorRow[0].Delete();
                        }

                        rows[0].Delete();
                        // Commits the deletions so the removed rows leave the attribute set before
                        // it is saved.
                        myCreateViewdata.Criteria.CustomAttributeSet.AcceptChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Stores the combine operator for a free-form attribute, flagged as selected only for
        /// string attributes. When the first operators row belongs to the same indexer its first
        /// operator row is updated, or an operator row added under it; otherwise a new operators
        /// row is created for the attribute with the operator beneath it.
        /// </summary>
        private void SaveOperatorForFreeFormAttribute(CustomAttributeDS.CustomAttributeRow aCustomAttRow, string indexerName,
                    SearchTermMemberCombineOperator operatorValue)
        {
            if (aCustomAttRow != null)
            {
                bool isSelected = ((SearchCustomAttributeDataType)(aCustomAttRow.DataType) == SearchCustomAttributeDataType.String) ? true : false;

                CustomAttributeDS.OperatorsRow[] operatorRow = aCustomAttRow.GetOperatorsRows();

                if (operatorRow != null && operatorRow.Length > 0 && operatorRow[0].IndexerName == indexerName)
                {
                    CustomAttributeDS.OperatorRow[] row = operatorRow[0].GetOperatorRows();
                    if (row != null && row.Length > 0)
                    {
                        row[0].Name = operatorValue.ToString();
                        row[0].Value = (int)operatorValue;
                        row[0].Selected = isSelected;
                    }
                    else
                    {
                        myCreateViewdata.Criteria.CustomAttributeSet.Operator.AddOperatorRow(operatorValue.ToString(), (int)operatorValue, operatorRow[0], isSelected);
                    }
                }
                else
                {
                    CustomAttributeDS.OperatorsRow operatorRow1 = myCreateViewdata.Criteria.CustomAttributeSet.Operators.AddOperatorsRow(aCustomAttRow);

                    if (operatorRow1 != null)
                    {
                        myCreateViewdata.Criteria.CustomAttributeSet.Operator.AddOperatorRow(operatorValue.ToString(), (int)operatorValue, operatorRow1, isSelected);
                    }
                }
            }
        }

        /// <summary>
        /// The historical-information option needs discovery, no relative date and the custodian
        /// manager; the expansion options need discovery, the custodian manager and at least one
        /// search part. Runs when parts or date type change and at the end of SetCriteria.
        /// </summary>
        private void HandleCustodianCheckboxEnablement()
        {
            if (myCreateViewdata.Criteria != null)
            {
                myCreateViewdata.IsUseHistoricalInfoOptionVisible = myCreateViewdata.IsDiscovery && this.Criteria.DateRelativeType == SearchDateRelativeType.NotSpecified && myCreateViewdata.IsCustodianManagerAvailable;
                myCreateViewdata.IsCustodianExpansionOptionsVisible = myCreateViewdata.IsDiscovery && myCreateViewdata.IsCustodianManagerAvailable && myCreateViewdata.ClientSearchParts != null && myCreateViewdata.ClientSearchParts.Count > 0;
            }
        }

        /// <summary>
        /// Rebuilds the template list for the current context. Both callers run it with property
        /// changes ignored, because the TemplateID reassignment at the end must not load a
        /// template.
        /// </summary>
        private  void PopulateTemplateComboData()
        {
            List<BrowseableSearchEntity> search = new List<BrowseableSearchEntity>();
            // Sample and scheduled search runs never appear as templates; the research contexts
            // below also drop sample searches.
            SearchServerFilterCriteria filter = new SearchServerFilterCriteria();
            filter.TypeSampleRun = false;
            filter.TypeScheduleRun = false;

            switch (myBrowseData.Search_Context)
            {
                // All research lists nothing until a destination is chosen: an existing folder (ID
                // above 0) lists its own and its parent's templates, the system case lists
                // searches in unlinked folders, and other cases list their searches when they are
                // unlinked folders or the user may search there.
                case SearchContext.AllResearch:
                    filter.TypeSample = false;
                    if (myCreateViewdata.DestinationData.ResultsDestination != null)
                    {
                        if (myCreateViewdata.DestinationData.ResultsDestination.ID > 0)
                        {
                            int folderCaseID = myCreateViewdata.DestinationData.ResultsDestination.ID;
                            search.AddRange(this.GetTemplatesForFolder(folderCaseID, filter));
                        }
                        else if (Criteria.CaseID == systemCaseID)
                        {
                            search.AddRange(this.GetUnlinkedFolderSearches(filter));
                        }
                        else if (this.myPermissions.IsUnlinkedFolder(Criteria.CaseID))
                        {
                            search.AddRange(myModel.GetCaseSearches(Criteria.CaseID, filter));
                        }
                        else if (this.myPermissions.CanSearchCapture(Criteria.CaseID, -1))
                        {
                            search.AddRange(myModel.GetCaseSearches(Criteria.CaseID, filter));
                        }
                    }
                    break;
                case SearchContext.NotResearch:
                case SearchContext.Exception:
                    // The model may return searches of other cases here, so only those belonging
                    // to the current case are kept.
                    List<BrowseableSearchEntity> list = myModel.GetCaseSearches(Criteria.CaseID, filter);
                    foreach (BrowseableSearchEntity entity in list)
                    {
                        if (entity.CaseID == Criteria.CaseID)
                        {
                            search.Add(entity);
                        }
                    }
                    break;

                case SearchContext.Folder:
                case SearchContext.UnlinkedFolder:
                    filter.TypeSample = false;
                    // Folder contexts list templates of the destination folder and of its parent
                    // case.
                    search.AddRange(this.GetTemplatesForFolder(Criteria.DestCaseID,  filter));
                    break;
            }

            // Sorting happens before the 'no template' entry is inserted, so that entry with ID -1
            // stays first whatever its name.
            search.Sort(new BrowseableSearchEntityNameComparer());

            BrowseableSearchEntity nullNoSearch = new BrowseableSearchEntity();
            nullNoSearch.Name = MyRes.Get("NoTemplate_Text");
            nullNoSearch.ID = -1;
            search.Insert(0, nullNoSearch );

            myCreateViewdata.Searches = search.ToArray();
            // Reassigns the current template ID after the list is replaced; any notification this
            // raises meets the callers' ignore flag.
            myCreateViewdata.TemplateID = myCreateViewdata.TemplateID;
        }

        /// <summary>
        /// Collects a folder's searches and, when the user may search in the parent case, the
        /// parent's own searches except guaranteed sample ones. Parent results that belong to other
        /// cases are dropped.
        /// </summary>
        private IList<BrowseableSearchEntity> GetTemplatesForFolder(int folderID, SearchServerFilterCriteria filter)
        {
            List<BrowseableSearchEntity> search = new List<BrowseableSearchEntity>();
            search.AddRange(myModel.GetCaseSearches(folderID, filter ));
            
            int parentCaseID = myPermissions.ParentCaseID(folderID);
         
            if (myPermissions.CanSearchCapture(parentCaseID, -1))
            {
                ATrace.WriteLine(this, ATraceLevel.Low, "Adding searches from parent case {0}", parentCaseID);
                //add searches from parent case if possible ie user has search permission in parent
                List<BrowseableSearchEntity> parentSearches = myModel.GetCaseSearches( parentCaseID, filter );
                foreach (BrowseableSearchEntity entity in parentSearches)
                {
                    if (entity.CaseID == parentCaseID && entity.SearchType != SearchType.GuaranteedSample)
                    {
                        search.Add(entity);
                    }
                }
            }
            else
            {
                ATrace.WriteLine(this, ATraceLevel.Low, "No search permissions in case {0}", parentCaseID);
            }
            return search;
        }

        /// <summary>
        /// Keeps only research searches whose case is an unlinked folder.
        /// </summary>
        private BrowseableSearchEntity[] GetUnlinkedFolderSearches(SearchServerFilterCriteria filter)
        {
            List<BrowseableSearchEntity> searches = new List<BrowseableSearchEntity>();

            foreach (BrowseableSearchEntity entity in myModel.GetResearchSearches(filter))
            {
                if (myPermissions.IsUnlinkedFolder(entity.CaseID))
                {
                    searches.Add(entity);
                }
            }
            return searches.ToArray();
        }

        /// <summary>
        /// Only the unlinked-searches use case has a folder combo. Either permission lets the user
        /// create a folder, and useParentFolderAsDefault is true in the all-research context. The
        /// first list entry becomes the destination with changes ignored, so
        /// HandleResultsDestinationChanged does not run during start-up.
        /// </summary>
        private void InitialiseFolderComboData()
        {
            if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals(UnlinkedSearchesUseCase))
            {
                //  Populate the Create Folder checkbox and the Folders combo
                myCreateViewdata.IsUserAbleToCreateFolder =  myPermissions.CanCreateFolder(myCreateViewdata.Criteria.CaseID, -1) ||
                    myPermissions.CanCreateResearchFolders();

                bool useParentFolderAsDefault = myBrowseData.Search_Context == SearchContext.AllResearch;
                myCreateViewdata.DestinationData.FoldersListForDestination = myUtils.PopulateFolderList(myCreateViewdata.Criteria.CaseID, myCurrentCaseName, myCreateViewdata.IsUserAbleToCreateFolder, useParentFolderAsDefault);

                if (myCreateViewdata.DestinationData.FoldersListForDestination.Count > 0)
                {
                    myIsIgnorePropertyChanges = true;
                    myCreateViewdata.DestinationData.ResultsDestination = myCreateViewdata.DestinationData.FoldersListForDestination[0];
                    myIsIgnorePropertyChanges = false;
                }
            }
        }

        /// <summary>
        /// Brings the view in line with a new search type: sets the three type flags, adjusts
        /// dates, schedule, sample and Save visibility per type, then refreshes auto-accept,
        /// destination, legacy field and routing visibility, in that order.
        /// </summary>
        private void HandleSearchTypeChanged(SearchType searchType)
        {
            // When leaving a guaranteed sample search, the policy type is reset to IgnoreExclusions.
            // This is done before the flags below change, so the test still sees the previous
            // type.
            if (myCreateViewdata.IsGuaranteedSampleSearch && searchType != SearchType.GuaranteedSample)
            {
                Criteria.SearchPolicyTypeValue = SearchPolicyType.IgnoreExclusions;
            }
            
            myCreateViewdata.IsAdhocSearch     = searchType == SearchType.AdHoc;
            myCreateViewdata.IsScheduledSearch = searchType == SearchType.Schedule;
            myCreateViewdata.IsGuaranteedSampleSearch = searchType == SearchType.GuaranteedSample;
            switch (searchType)
            {
                case SearchType.AdHoc:
                    // Immediate searches have no previous run, so SinceLastRun is hidden and reset
                    // to no relative date if it was chosen; the schedule is cleared with -1.
                    myCreateViewdata.IsSinceLastRunVisible = false;
                    if (Criteria.DateRelativeType == SearchDateRelativeType.SinceLastRun)
                    { 
                        //Defect 16763
                        Criteria.DateRelativeType = SearchDateRelativeType.NotSpecified;
                    }

                    Criteria.ScheduleID = -1;
                    myCreateViewdata.IsDatePickerVisible = true;
                    //Bug 40183
                    if (BrowseData.ActivityController.Activity == SearchActivity.ViewApplicationSearch ||
                        BrowseData.ActivityController.Activity == SearchActivity.ViewCaseSearch ||
                        BrowseData.ActivityController.Activity == SearchActivity.ViewFolderSearch)
                    {
                        // Viewing an existing search hides Save for immediate searches.
                        myCreateViewdata.SaveButtonVisibility = Visibility.Collapsed;
                    }
                    else
                    {
                        myCreateViewdata.SaveButtonVisibility = Visibility.Visible;
                    }
                    break;
                case SearchType.Schedule:
                    myCreateViewdata.IsSinceLastRunVisible = true;
                    myCreateViewdata.IsDatePickerVisible = true;
                    // Schedules are reloaded so a schedule enabled since start-up appears.
                    myCreateViewdata.Schedules = GetSchedules(true, true);
                    myCreateViewdata.SaveButtonVisibility = Visibility.Visible;
                    break;
                case SearchType.GuaranteedSample:
                    myCreateViewdata.IsDatePickerVisible = false;
                    // An existing sample search stays enabled only while its schedule end lies in
                    // the future; a new one starts enabled.
                    if (Criteria.ID > 0)
                    {
                        myCreateViewdata.IsSampleEnabled = this.DetermineGSSSampleEnabled();
                    }
                    else
                    {
                        myCreateViewdata.IsSampleEnabled = true;
                    }
                    myCreateViewdata.SaveButtonVisibility = Visibility.Visible;
                    myCreateViewdata.IsPolicyExpanded = true;
                    // With both ignore checks true, HandlePolicyGSSCheckChanged maps the pair to
                    // IgnoreInclusionsAndExclusions when the change notifications are handled.
                    myCreateViewdata.PolicyIgnoreInclusionsCheck = true;
                    myCreateViewdata.PolicyIgnoreExclusionsCheck = true;
                    break;
                case SearchType.GuaranteedSampleRun:
                    myCreateViewdata.IsDatePickerVisible = true;
                    myCreateViewdata.SaveButtonVisibility = Visibility.Collapsed;
                    break;
                case SearchType.StubbySimpleCondPolicy:
                	myCreateViewdata.IsSinceLastRunVisible = true;
                    myCreateViewdata.IsDatePickerVisible = false;
                    myCreateViewdata.SaveButtonVisibility = Visibility.Collapsed;
                    break;
                default:
                    // An unlisted type is traced and leaves the view flags as they were.
                    ATrace.WriteLine(this, ATraceLevel.Error, "Invalid search Type {0}", Criteria.Search_Type);
                    break;
            }

            DetermineAutoAcceptAutoIncludeVisibility();
            this.DetermineResultsDestinationVisibility();
            this.ShowHideLegacyFields();
            this.SetupMessageRoutingData();
            ATrace.WriteLine(this, ATraceLevel.Low, "SearchType={0}", Criteria.Search_Type);
        }

        /// <summary>
        /// Decides the auto-accept and auto-include-reviewed options from Criteria.Search_Type, so
        /// callers must have set that first. Auto-include appears only when configuration allows
        /// capture of existing items, and an immediate search whose destination ID is -1 hides
        /// both.
        /// </summary>
        private void DetermineAutoAcceptAutoIncludeVisibility()
        {
            switch (myCreateViewdata.Criteria.Search_Type)
            {
                case SearchType.AdHoc:
                    if (myCreateViewdata.DestinationData.ResultsDestination != null && myCreateViewdata.DestinationData.ResultsDestination.ID == -1)
                    {
                        //Defect 16763
                        myCreateViewdata.AutoIncludeReviewedVisibility = Visibility.Collapsed;
                        myCreateViewdata.AutoAcceptVisibility = Visibility.Collapsed;//22212
                    }
                    else
                    {
                        if (myModel.AppConfig.AllowSearchAndCaptureOfExistingItems)
                        {
                            myCreateViewdata.AutoIncludeReviewedVisibility = Visibility.Visible;
                        }
                        else
                        {
                            myCreateViewdata.AutoIncludeReviewedVisibility = Visibility.Collapsed;
                        }
                        myCreateViewdata.AutoAcceptVisibility = Visibility.Visible;
                    }
                    break;
                case SearchType.Schedule:
                    if (myModel.AppConfig.AllowSearchAndCaptureOfExistingItems)
                    {
                        myCreateViewdata.AutoIncludeReviewedVisibility = Visibility.Visible;
                    }
                    else
                    {
                        myCreateViewdata.AutoIncludeReviewedVisibility = Visibility.Collapsed;
                    }
                    myCreateViewdata.AutoAcceptVisibility = Visibility.Visible;
                    break;
                case SearchType.GuaranteedSample:
                    myCreateViewdata.AutoIncludeReviewedVisibility = Visibility.Collapsed;
                    myCreateViewdata.AutoAcceptVisibility = Visibility.Collapsed;
                    break;
                case SearchType.GuaranteedSampleRun:
                    if (myModel.AppConfig.AllowSearchAndCaptureOfExistingItems)
                    {
                        myCreateViewdata.AutoIncludeReviewedVisibility = Visibility.Visible;
                    }
                    else
                    {
                        myCreateViewdata.AutoIncludeReviewedVisibility = Visibility.Collapsed;
                    }
                    myCreateViewdata.AutoAcceptVisibility = Visibility.Visible;
                    break;
                case SearchType.StubbySimpleCondPolicy:
                    myCreateViewdata.AutoIncludeReviewedVisibility = Visibility.Collapsed;
                    myCreateViewdata.AutoAcceptVisibility = Visibility.Visible;
                	break;
            }
        }

        /// <summary>
        /// Connect commands to internal methods
        /// </summary>
        /// <param name="commandBindings"></param>
        private void BindCommands(CommandBindingCollection commandBindings)
        {
            // A null collection leaves the commands unbound; each binding pairs a routed command
            // with its handler and its can-execute test.
            if (commandBindings != null)
            {
                commandBindings.Add(new CommandBinding(StaticSearchCommands.SaveSearch, OnSaveSearch, SaveSearchEnabler));
                commandBindings.Add(new CommandBinding(StaticSearchCommands.CancelNewSearch, OnCancelEdit, CancelEditEnabler));
                commandBindings.Add(new CommandBinding(StaticSearchCommands.PickTarget, OnPickTargets , PickTargetsEnabler));
                commandBindings.Add(new CommandBinding(StaticSearchCommands.PickHotword, OnPickHotwords, PickHotwordsEnabler));
                commandBindings.Add(new CommandBinding(StaticSearchCommands.AddTextClause, OnAddClause, AddClauseEnabler));
                commandBindings.Add(new CommandBinding(StaticSearchCommands.DeleteTextClause, OnDeleteClause, DeleteClauseEnabler));
            }
        }

        /// <summary>
        /// Rebuilds PoliciesFilter for the chosen policy type and keeps the two ignore checkboxes
        /// in step. The checkbox updates run with changes ignored, otherwise
        /// HandlePolicyGSSCheckChanged would rewrite SearchPolicyTypeValue from a half-updated
        /// pair.
        /// </summary>
        private void HandlePolicyFilterChanged()
        {
            string filterStr = "";
            SearchPolicyType policyTypeValue;

            myIsIgnorePropertyChanges = true;
            policyTypeValue = Criteria.SearchPolicyTypeValue;
            // All and Both leave the filter empty, listing every policy. Example: IgnoreExclusions
            // with exclusion type value E gives " PolicyType <> E", while the 'only' filters also
            // keep type -1, the 'All' placeholder row.
            switch(policyTypeValue)
            {
                case SearchPolicyType.All:
                    myCreateViewdata.PolicyIgnoreExclusionsCheck = false;
                    myCreateViewdata.PolicyIgnoreInclusionsCheck = false;
                    break;
                case SearchPolicyType.Both:
                    break;
                case SearchPolicyType.IgnoreExclusions:
                    filterStr = string.Format(" PolicyType <> {0}", (int)PolicyType.Exclusion);
                    myCreateViewdata.PolicyIgnoreExclusionsCheck = true;
                    break;
                case SearchPolicyType.InclusionsOnly:
                    filterStr = string.Format(" PolicyType = {0} OR PolicyType =-1", (int)PolicyType.Inclusion);
                    myCreateViewdata.PolicyIgnoreInclusionsCheck = false;
                    break;
                case SearchPolicyType.ExclusionsOnly:
                    filterStr = string.Format(" PolicyType = {0}  OR PolicyType =-1", (int)PolicyType.Exclusion);
                    myCreateViewdata.PolicyIgnoreExclusionsCheck = false;
                    break;
                case SearchPolicyType.CategoriesOnly:
                    filterStr = string.Format(" PolicyType = {0}  OR PolicyType =-1", (int)PolicyType.Category);
                    break;
                case SearchPolicyType.IgnoreInclusions:
                    filterStr = string.Format(" PolicyType <> {0}", (int)PolicyType.Inclusion);
                    myCreateViewdata.PolicyIgnoreInclusionsCheck = true;
                    break;
                case SearchPolicyType.IgnoreInclusionsAndExclusions:
                    filterStr = string.Format(" PolicyType <> {0} AND PolicyType <> {1}", (int)PolicyType.Inclusion, (int)PolicyType.Exclusion);
                    myCreateViewdata.PolicyIgnoreExclusionsCheck = true;
                    myCreateViewdata.PolicyIgnoreInclusionsCheck = true;
                    break;
            }
            myIsIgnorePropertyChanges = false;
            // The view holds current rows sorted by type then name; the filter string is a
            // DataView expression on the policy table's columns.
            myCreateViewdata.PoliciesFilter = new DataView(myCreateViewdata.Policies.tblPolicy, filterStr, "PolicyType, PolicyName", DataViewRowState.CurrentRows);
        }

        /// <summary>
        /// Updates underlying datasearch object when the presentation checkbox state changes
        /// </summary>
        private void HandlePolicyGSSCheckChanged()
        {
            // The two checkboxes map to four policy types. Neither gives All, inclusions only gives
            // IgnoreInclusions, exclusions only gives IgnoreExclusions, and both give
            // IgnoreInclusionsAndExclusions.
            if (myCreateViewdata.PolicyIgnoreInclusionsCheck == false && myCreateViewdata.PolicyIgnoreExclusionsCheck == false)
            {
                myCreateViewdata.Criteria.SearchPolicyTypeValue = SearchPolicyType.All;
            }
            else if (myCreateViewdata.PolicyIgnoreInclusionsCheck == true && myCreateViewdata.PolicyIgnoreExclusionsCheck == false)
            {
                myCreateViewdata.Criteria.SearchPolicyTypeValue = SearchPolicyType.IgnoreInclusions;
            }
            else if (myCreateViewdata.PolicyIgnoreInclusionsCheck == false && myCreateViewdata.PolicyIgnoreExclusionsCheck == true)
            {
                myCreateViewdata.Criteria.SearchPolicyTypeValue = SearchPolicyType.IgnoreExclusions;
            }
            else
            {
                myCreateViewdata.Criteria.SearchPolicyTypeValue = SearchPolicyType.IgnoreInclusionsAndExclusions;
            }
        }

        /// <summary>
        /// Central dispatcher for view data, destination data and criteria changes. While
        /// myIsIgnorePropertyChanges is set it does nothing; otherwise it marks the search edited,
        /// except for IsEdited itself and the two expander states, and routes the change to its
        /// handler by name. Names not listed only mark the search edited.
        /// </summary>
        private void Handle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (myIsIgnorePropertyChanges)
            {
                return;
            }

            if (!e.PropertyName.Equals("IsEdited") &&
                !e.PropertyName.Equals("IsDiscoTermsExpanded") &&
                !e.PropertyName.Equals("IsDateRangeExpanded"))
            {
                myCreateViewdata.IsEdited = true;
            }

            switch (e.PropertyName)
            {
                // A template choice replaces the whole criteria through SetCriteria.
                case "TemplateID":
                    HandleSelectedSearchTemplateChanged(myCreateViewdata.TemplateID);
                    break;
                case "Search_Type":
                    this.HandleSearchTypeChanged(Criteria.Search_Type);
                    break;
                // Ticking or clearing the department filter reloads the policy list for the
                // current case or without a case.
                case "IsFilterByDepartment":
                    PopulatePolicies(myCreateViewdata.IsFilterByDepartment);
                    break;
                case "SearchPolicyTypeValue":
                    HandlePolicyFilterChanged();
                    break;
                case "SelectedPolicyID":
                    HandlePolicySelectionChanged(myCreateViewdata.SelectedPolicyID);
                    break;
                case "Policies":
                    HandlePolicyFilterChanged();
                    break;
                case "PolicyIgnoreInclusionsCheck":
                case "PolicyIgnoreExclusionsCheck":
                    this.HandlePolicyGSSCheckChanged();
                    break;
                case "DateRelativeType":
                    this.HandleDateRelativeTypeChanged();
                    break;
                case "ClientSearchParts":
                    this.HandleSearchPartsChanged();
                    break;
                // Date changes can move the search before the first tagging date, which hides
                // message type and direction options.
                case "FromDate":
                case "ToDate":
                case "SinceLastRunStartDate":
                    this.ShowHideLegacyFields();
                    break;
                case "Route":
                    HandleRouteChanged(myCreateViewdata.Route);
                    break;
                case "IsAppSearchInherit":
                    this.HandleIsAppSearchInherit ();
                    break;
                case "ResultsDestination":
                    HandleResultsDestinationChanged();
                    break;
                case "MessageSizeRange":
                    HandleMessageSizeRangeChanged();
                    break;

                case "AttachmentRange":
                    HandleAttachmentRangeChanged();
                    break;
            }
        }

        /// <summary>
        /// Shows the inputs each range needs. Equals shows only the maximum field, which
        /// ProcessAttachmentRange then copies into the minimum; Undefined hides both.
        /// </summary>
        private void HandleAttachmentRangeChanged()
        {
            switch (myCreateViewdata.AttachmentRange)
            {
                case NumberRange.Undefined:
                    myCreateViewdata.IsAttachNumMinVisible = false;
                    myCreateViewdata.IsAttachNumMaxVisible = false;
                    break;
                case NumberRange.Equals:
                    myCreateViewdata.IsAttachNumMinVisible = false;
                    myCreateViewdata.IsAttachNumMaxVisible = true;
                    break;
                case NumberRange.Between:
                    myCreateViewdata.IsAttachNumMinVisible = true;
                    myCreateViewdata.IsAttachNumMaxVisible = true;
                    break;
                case NumberRange.LessThan:
                    myCreateViewdata.IsAttachNumMinVisible = false;
                    myCreateViewdata.IsAttachNumMaxVisible = true;
                    break;
                case NumberRange.GreaterThan:
                    myCreateViewdata.IsAttachNumMinVisible = true;
                    myCreateViewdata.IsAttachNumMaxVisible = false;
                    break;
            }
        }

        /// <summary>
        /// Same layout as for attachments: Equals uses the maximum field, and the KB label shows
        /// with any defined range.
        /// </summary>
        private void HandleMessageSizeRangeChanged()
        {
            switch (myCreateViewdata.MessageSizeRange)
            {
                case NumberRange.Undefined:
                    myCreateViewdata.IsSizeMaxVisible = false;
                    myCreateViewdata.IsSizeMinVisible = false;
                    myCreateViewdata.IsSizeKBVisible = false;
                    break;
                case NumberRange.Equals:
                    myCreateViewdata.IsSizeMaxVisible = true;
                    myCreateViewdata.IsSizeMinVisible = false;
                    myCreateViewdata.IsSizeKBVisible = true;
                    break;
                case NumberRange.Between:
                    myCreateViewdata.IsSizeMaxVisible = true;
                    myCreateViewdata.IsSizeMinVisible = true;
                    myCreateViewdata.IsSizeKBVisible = true;
                    break;
                case NumberRange.LessThan:
                    myCreateViewdata.IsSizeMaxVisible = true;
                    myCreateViewdata.IsSizeMinVisible = false;
                    myCreateViewdata.IsSizeKBVisible = true;
                    break;
                case NumberRange.GreaterThan:
                    myCreateViewdata.IsSizeMaxVisible = false;
                    myCreateViewdata.IsSizeMinVisible = true;
                    myCreateViewdata.IsSizeKBVisible = true;
                    break;
            }
        }

        private bool ValidateDateRange()
        {
            //in both empty and N cases:is within config period
            //in N cases:  N  is valid presentation value
            //relative period: is within greatest permitted period N <= Max

            //default
            //No validation Error
            myCreateViewdata.Valid_SinceLastRunSchedule.Severity = ValidateSeverity.None;

            // A since-last-run start must fall before the buffer: with today (UTC) as day D and
            // BufferSinceLastRun 2, the earliest allowed date is D-2, so a start of D-2 or later
            // fails and D-3 passes. The message shows that date in local time.
            if (Criteria.DateRelativeType == SearchDateRelativeType.SinceLastRun)
            {
                DateTime now = CurrentTimeZoneConversion.UtcNow;
                DateTime startOfDay = now.Date;

                DateTime earliestAllowedDate = startOfDay.AddDays(-myModel.AppConfig.BufferSinceLastRun);
                if (myCreateViewdata.Criteria.SinceLastRunStartDate.Date >= earliestAllowedDate.Date)
                {
                    DateTime localTime = CurrentTimeZoneConversion.ToLocalTime(earliestAllowedDate).Date;
                    string message = string.Format(MyRes.Get("SinceLastRunValidation"), localTime.ToShortDateString());
                    myCreateViewdata.Valid_SinceLastRunSchedule.Severity = ValidateSeverity.Error;
                    myCreateViewdata.Valid_SinceLastRunSchedule.Description = message;
                    myCreateViewdata.IsSinceLastRunValidation = true;//Enables the label to be displayed
                    return false;
                }
            }
            else if (Criteria.DateRelativeType == SearchDateRelativeType.NotSpecified)
            {
                //22211
                //Bug 9069: Based on the configuraion setting we are setting 
                //the messages to display if the FromDate and ToDate are not set as a required fields.
                if (myModel.AppConfig.RequireFromDateToBeSpecified)
                {
                    // A from date counts as unset when it equals the SQL minimum or
                    // DateTime.MinValue; the to date below also counts as unset at the SQL
                    // maximum.
                    if (CurrentTimeZoneConversion.Compare(Criteria.FromDate, CurrentTimeZoneConversion.SQLMinDate) == 0 ||
                            Criteria.FromDate == DateTime.MinValue)
                    {
                        myCreateViewdata.Valid_RequireFromDate.Severity = ValidateSeverity.Error;
                        string message = MyRes.Get("RequiredByConfigurationSetting");
                        message = string.Format(message, MyRes.Get("From_DateText"));

                        myCreateViewdata.Valid_RequireFromDate.Description = message;
                    }
                }

                if (myModel.AppConfig.RequireToDateToBeSpecified)
                {
                    if (Criteria.ToDate == DateTime.MinValue ||
                        CurrentTimeZoneConversion.Compare(Criteria.ToDate, CurrentTimeZoneConversion.SQLMinDate) == 0 ||
                        CurrentTimeZoneConversion.Compare(Criteria.ToDate, CurrentTimeZoneConversion.SQLMaxDate) == 0)
                    {
                        myCreateViewdata.Valid_RequireToDate.Severity = ValidateSeverity.Error;
                        string message = MyRes.Get("RequiredByConfigurationSetting");
                        message = string.Format(message, MyRes.Get("To_DateText"));
                        myCreateViewdata.Valid_RequireToDate.Description = message;
                    }
                }
            }

            //reset flag
            myCreateViewdata.IsSinceLastRunValidation = false;

            // Apart from the since-last-run case, the return value comes from
            // Targetvalidators.ContainsErrors.
            if (myCreateViewdata.Targetvalidators.ContainsErrors)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the attachment count inputs for the chosen range: Between needs both values with
        /// the minimum not above the maximum, LessThan a maximum of at least 1, Equals a maximum,
        /// GreaterThan a minimum. A non-numeric value makes int.Parse throw, which OnSaveSearch
        /// reports and rethrows.
        /// </summary>
        private bool ValidateAttachmentRange()
        {
            bool valid = true;

            switch (myCreateViewdata.AttachmentRange)
            {
                case NumberRange.Between:
                    valid = (!(String.IsNullOrEmpty(Criteria.AttachmentNumMin) || String.IsNullOrEmpty(Criteria.AttachmentNumMax)) && !(int.Parse(Criteria.AttachmentNumMin) > int.Parse(Criteria.AttachmentNumMax)));
                    break;
                case NumberRange.LessThan:
                    valid = (!String.IsNullOrEmpty(Criteria.AttachmentNumMax) && !(int.Parse(myCreateViewdata.Criteria.AttachmentNumMax) < 1));
                    break;
                case NumberRange.Equals:
                    valid = !String.IsNullOrEmpty(Criteria.AttachmentNumMax);
                    break;
                case NumberRange.GreaterThan:
                    valid = !String.IsNullOrEmpty(Criteria.AttachmentNumMin);
                    break;
            }

            // A failure puts the attachment validator into error; success clears it.
            if (!valid)
            {
                myCreateViewdata.Valid_AttachmentRange.Severity = ValidateSeverity.Error;
                myCreateViewdata.Valid_AttachmentRange.Description = MyRes.Get("PleaseCheckAttachmentRange");
                return false;
            }
            else
            {
                myCreateViewdata.Valid_AttachmentRange.Severity = ValidateSeverity.None;
            }

            return true;
        }

        /// <summary>
        /// Turns the exclusive bounds shown in the view into the inclusive values stored and clears
        /// the side a range does not use. LessThan 5 stores max 4 and no min, GreaterThan 5 stores
        /// min 6 and no max, Equals 3 stores 3 in both, and Between is left as entered.
        /// SetCriteriaExtant applies the opposite step when a saved search is loaded.
        /// </summary>
        private void ProcessAttachmentRange()
        {
            switch (myCreateViewdata.AttachmentRange)
            {
                case NumberRange.Undefined:
                    Criteria.AttachmentNumMin = "";
                    Criteria.AttachmentNumMax = "";
                    break;
                case NumberRange.Equals:
                    Criteria.AttachmentNumMin = Criteria.AttachmentNumMax;
                    break;
                case NumberRange.LessThan:
                  Criteria.AttachmentNumMin = "";
                  int tmp1 = int.Parse(Criteria.AttachmentNumMax);
                  Criteria.AttachmentNumMax = (tmp1 - 1).ToString();
                    break;
                case NumberRange.GreaterThan:
                  Criteria.AttachmentNumMax = "" ;
                  int tmp2 = int.Parse(Criteria.AttachmentNumMin);
                  Criteria.AttachmentNumMin = (tmp2 + 1).ToString();
                  break ;
            }
        }

        /// <summary>
        /// Same range checks as ValidateAttachmentRange, applied to the message size inputs.
        /// </summary>
        private bool ValidateMessageSizeRange()
        {
            bool valid = true;

            switch (myCreateViewdata.MessageSizeRange)
            {
                case NumberRange.Equals:
                    myCreateViewdata.Valid_MessageSizeRange.Severity = ValidateSeverity.Warning;
                    myCreateViewdata.Valid_MessageSizeRange.Description = MyRes.Get("AreYouSureMessageSize");
                    break;

                case NumberRange.Between:
                    valid = (!(String.IsNullOrEmpty(Criteria.SizeMin) || String.IsNullOrEmpty(Criteria.SizeMax))
                        && !(int.Parse(Criteria.SizeMin) > int.Parse(Criteria.SizeMax)));
                    break;
                case NumberRange.LessThan:
                    valid = (!String.IsNullOrEmpty(Criteria.SizeMax)
                        && !(int.Parse(myCreateViewdata.Criteria.SizeMax) < 1));
                    break;
                case NumberRange.GreaterThan:
                    valid = !String.IsNullOrEmpty(Criteria.SizeMin);
                    break;
            }

            if (!valid)
            {
                myCreateViewdata.Valid_MessageSizeRange.Severity = ValidateSeverity.Error;
                myCreateViewdata.Valid_MessageSizeRange.Description = MyRes.Get("PleaseCheckSize");
                return false;
            }
            else
            {
                myCreateViewdata.Valid_MessageSizeRange.Severity = ValidateSeverity.None;
            }

            return true;
        }

        /// <summary>
        /// Checks discovery custom attributes in row order and stops at the first failure, leaving
        /// one description naming that attribute. The checks cover mandatory text values, numeric
        /// and date ranges in single-line text, and quoting and value syntax of string attributes.
        /// </summary>
        private bool ValidateCustomAttributes()
        {
            bool valid = true;

            if (myCreateViewdata.IsDiscovery && myCreateViewdata.Criteria != null && myCreateViewdata.Criteria.CustomAttributeSet != null)
            {
                foreach (CustomAttributeDS.CustomAttributeRow row in myCreateViewdata.Criteria.CustomAttributeSet.CustomAttribute)
                {
                    SearchCustomAttributeType attrType = (SearchCustomAttributeType)row.Type;
                    SearchCustomAttributeDataType attrDataType = (SearchCustomAttributeDataType)row.DataType;

                    //Check the value for mandatory attributes
                    if (row.Mandatory)
                    {
                        // Only the free-form text types are checked for a missing value. A
                        // value of empty quotes counts as missing.
                        if (attrType == SearchCustomAttributeType.SingleLineText ||
                            attrType == SearchCustomAttributeType.MultiLineText)
                        {
                            if (string.IsNullOrEmpty(row.DefaultValue) ||
                                CustomAttributeValidator.IsEmptyInQuotes(row.DefaultValue))
                            {
                                myCreateViewdata.Valid_CustomAttributes.Severity = ValidateSeverity.Error;
                                myCreateViewdata.Valid_CustomAttributes.Description = String.Format(MyRes.Get("InvalidAttributeValueMandatory"), row.Name);
                                valid = false;
                                break;
                            }
                        }
                    }

                    //Check integer ranges
                    if (attrDataType == SearchCustomAttributeDataType.Number && attrType == SearchCustomAttributeType.SingleLineText)
                    {
                        bool isRange = false;
                        object lowerLimit = null;
                        object uppperLimit = null;

                        if (!string.IsNullOrEmpty(row.DefaultValue) &&
                            !CustomAttributeValidator.IsEmptyInQuotes(row.DefaultValue))
                        {
                            // A parse status of 0 marks a number that could not be parsed;
                            // otherwise the limits come back boxed and are unboxed as uint below.
                            int parseStatus =
                                CustomAttributeValidator.ParseAttributeValue(row.DataType,
                                                                                row.DefaultValue,
                                                                                ref isRange,
                                                                                ref lowerLimit,
                                                                                ref uppperLimit);

                            if (parseStatus == 0)
                            {
                                myCreateViewdata.Valid_CustomAttributes.Severity = ValidateSeverity.Error;
                                myCreateViewdata.Valid_CustomAttributes.Description = String.Format(MyRes.Get("InvalidAttributeValueRange"), row.Name);
                                valid = false;
                                break;
                            }
                        }

                        // Example: limits 10 and 5 fail because the lower one is above the upper
                        // one; the comparison needs both limits set.
                        if (lowerLimit != null && uppperLimit != null)
                        {
                            uint lwLimit = (uint)lowerLimit;
                            uint upLimit = (uint)uppperLimit;

                            if (lwLimit > upLimit)
                            {
                                myCreateViewdata.Valid_CustomAttributes.Severity = ValidateSeverity.Error;
                                myCreateViewdata.Valid_CustomAttributes.Description = String.Format(MyRes.Get("InvalidAttributeValueRange"), row.Name);
                                valid = false;
                                break;
                            }
                        }
                    }

                    //Check datetime ranges
                    if (attrDataType == SearchCustomAttributeDataType.Date && attrType == SearchCustomAttributeType.SingleLineText)
                    {
                        bool isRange = false;
                        object lowerLimit = null;
                        object uppperLimit = null;

                        if (!string.IsNullOrEmpty(row.DefaultValue) &&
                            !CustomAttributeValidator.IsEmptyInQuotes(row.DefaultValue))
                        {
                            // For dates the parse status is not examined; only the order of the
                            // returned limits is checked.
                            CustomAttributeValidator.ParseAttributeValue(row.DataType,
                                                                                row.DefaultValue,
                                                                                ref isRange,
                                                                                ref lowerLimit,
                                                                                ref uppperLimit);
                        }

                        if (lowerLimit != null && uppperLimit != null)
                        {
                            DateTime lwLimit = (DateTime)lowerLimit;
                            DateTime upLimit = (DateTime)uppperLimit;

                            if (lwLimit > upLimit)
                            {
                                myCreateViewdata.Valid_CustomAttributes.Severity = ValidateSeverity.Error;
                                myCreateViewdata.Valid_CustomAttributes.Description = String.Format(MyRes.Get("InvalidAttributeValueRange"), row.Name);
                                valid = false;
                                break;
                            }
                        }
                    }

                    //Check string syntax
                    if (attrDataType == SearchCustomAttributeDataType.String)
                    {
                        if (attrType == SearchCustomAttributeType.SingleLineText ||
                            attrType == SearchCustomAttributeType.MultiLineText)
                        {
                            string value = row.DefaultValue;

                            // A quote inside the value is rejected unless the whole value is the
                            // empty-in-quotes form.
                            if (value.Contains("\"") && !CustomAttributeValidator.IsEmptyInQuotes(value))
                            {
                                myCreateViewdata.Valid_CustomAttributes.Severity = ValidateSeverity.Error;
                                myCreateViewdata.Valid_CustomAttributes.Description = String.Format(MyRes.Get("InvalidAttributeValueEmbeddedQuotes"), row.Name);
                                valid = false;
                                break;
                            }

                            // The value is validated unless it is the empty-in-quotes form on an
                            // optional attribute; ValidateAttributeValue works on the local copy
                            // through ref, so the row keeps its original text.
                            if (!CustomAttributeValidator.IsEmptyInQuotes(value) || row.Mandatory)
                            {
                                if (!CustomAttributeValidator.ValidateAttributeValue(row.DataType, ref value) || 
                                    (row.DataType == 0 && row.Mandatory && string.IsNullOrEmpty(value)))
                                {
                                    myCreateViewdata.Valid_CustomAttributes.Severity = ValidateSeverity.Error;
                                    myCreateViewdata.Valid_CustomAttributes.Description = String.Format(MyRes.Get("InvalidAttributeValue"), row.Name);
                                    valid = false;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return valid;
        }

        /// <summary>
        /// Size counterpart of ProcessAttachmentRange: GreaterThan 10 stores min 11 and no max,
        /// LessThan 10 stores max 9 and no min, Equals copies max into min, Undefined clears both,
        /// and Between is left as entered.
        /// </summary>
        private void ProcessMessageSizeRange()
        {
            switch (myCreateViewdata.MessageSizeRange)
            {
                case NumberRange.Undefined:
                    Criteria.SizeMin = "";
                    Criteria.SizeMax = "";
                    break;
                case NumberRange.GreaterThan:
                    int tmp1 = int.Parse(Criteria.SizeMin);
                    Criteria.SizeMin = (tmp1 + 1).ToString();
                    Criteria.SizeMax = "" ;
                    break;
                case NumberRange.LessThan:
                    Criteria.SizeMin = "";//NB Only populate min or max never both
                    int tmp = int.Parse(Criteria.SizeMax);
                    Criteria.SizeMax = (tmp - 1).ToString();
                    break;
                case NumberRange.Equals:
                    Criteria.SizeMin = Criteria.SizeMax;
                    break;
            }
        }

        /// <summary>
        /// Keeps the criteria in step with the chosen destination: ID 0 is the new-folder entry,
        /// and an unlinked-folder destination also becomes the search's own case. Schedule and
        /// auto-accept visibility follow, then the template list is rebuilt for the new destination
        /// with changes ignored.
        /// </summary>
        private void HandleResultsDestinationChanged()
        {
            if (myCreateViewdata.DestinationData.ResultsDestination != null)
            {
                myCreateViewdata.DestinationData.IsNewFolderChecked = myCreateViewdata.DestinationData.ResultsDestination.ID == 0;
                myCreateViewdata.Criteria.DestCaseID = myCreateViewdata.DestinationData.ResultsDestination.ID;

                if (this.myPermissions.IsUnlinkedFolder(Criteria.DestCaseID))
                {
                    //if the folder is a result folder then the origin of the search is the folder
                    Criteria.CaseID = Criteria.DestCaseID;
                }

            }

            DetermineScheduleOptionVisibility();
            DetermineAutoAcceptAutoIncludeVisibility();

            myIsIgnorePropertyChanges = true;
            PopulateTemplateComboData();
            myIsIgnorePropertyChanges = false;
        }

        /// <summary>
        /// The schedule option needs a chosen destination (ID 0 or above) and a schedule list. When
        /// Schedules comes from GetSchedules(true, true) it holds at least the 'no schedule' entry,
        /// so the destination decides. Without the option the search is forced back to an immediate
        /// one.
        /// </summary>
        private void DetermineScheduleOptionVisibility()
        {
            if (myCreateViewdata.DestinationData.ResultsDestination != null &&
                myCreateViewdata.DestinationData.ResultsDestination.ID >= 0 &&//destination has been selected
                myCreateViewdata.Schedules != null && myCreateViewdata.Schedules.Count > 0)
            {
                myCreateViewdata.IsScheduleOptionVisible = true;
            }
            else
            {
                myCreateViewdata.IsScheduleOptionVisible = false;
                myCreateViewdata.Criteria.Search_Type = SearchType.AdHoc;
            }
        }

        private void HandleSearchPartsChanged()
        {
            HandleCustodianCheckboxEnablement();
        }


        /// <summary>
        /// Sets the join word shown with the subject part. Content counts as visible except in the
        /// readonly view with empty content, which blanks the join text; otherwise the word is Or
        /// or And following the configuration switch for combining subject and content.
        /// </summary>
        private void DetermineSearchPartJoinVisiblity()
        {
            bool isContentVisible = true;
            if (myCreateViewdata.IsCompliance)
            {
                if (this.myMode == SearchCreatePresenterMode.ReadOnly)
                {
                    isContentVisible = !myCreateViewdata.Content.Empty;
                }

                if (myCreateViewdata.Subject != null)
                {
                    /*
                     * if the content is visible then we want to see the separator option that combines The Subject and Content fields
                     * otherwise hide the sepaertor option and show the one we use to combine subject together.
                     * Bug 25528 Reversed the Text for the Separator Option depending upon the AppConfig Settings.
                     */
                    if (isContentVisible)
                    {
                        myCreateViewdata.Subject.SearchPartJoinText = myModel.AppConfig.CombineSubjectAndContentFieldsWithOr ? MyRes.Get("Or") : MyRes.Get("And");
                    }
                    else
                    {
                        myCreateViewdata.Subject.SearchPartJoinText = "";
                    }
                }
            }
        }

        /// <summary>
        /// No relative period means absolute from and to dates that the view shows; any relative
        /// choice hides them. Legacy field and custodian option visibility depend on the date type
        /// too, so they are refreshed here.
        /// </summary>
        private void HandleDateRelativeTypeChanged()
        {
            if (Criteria.DateRelativeType == SearchDateRelativeType.NotSpecified)
            {
                Criteria.DateType = SearchDateType.Absolute;
                myCreateViewdata.FromToDateVisibility = Visibility.Visible;
            }
            else
            {
                Criteria.DateType = SearchDateType.Relative;
                myCreateViewdata.FromToDateVisibility = Visibility.Collapsed;
            }
            ShowHideLegacyFields();
            this.HandleCustodianCheckboxEnablement();
        }

        /// <summary>
        /// Reacts only to CurrentCase, rebuilding the folder combo.
        /// </summary>
        private void BrowseViewData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("CurrentCase"))
            {
                this.HandleCaseChanged();
            }
        }

        /// <summary>
        /// ID -1, the 'All' placeholder, clears the policy name. Otherwise the policy's name and
        /// type are copied into the criteria when exactly one row has that ID.
        /// </summary>
        private void HandlePolicySelectionChanged(int policyID)
        {
            if (policyID == -1)
            {
                Criteria.PolicyName = "";
                return;
            }

            DataRow[] dataRows = myCreateViewdata.Policies.tblPolicy.Select("PolicyID = " + policyID.ToString());
            if (dataRows != null && dataRows.Length == 1)
            {
                Criteria.PolicyName = ((PolicyDS.tblPolicyRow) dataRows[0]).PolicyName;
                Criteria.PolicyType = (PolicyType) ((PolicyDS.tblPolicyRow) dataRows[0]).PolicyType; ;
            }
        }

        /// <summary>
        /// The destination chooser shows only in the unlinked-searches use case in the all-research
        /// context; application views, guaranteed sample searches, department searches and other
        /// contexts hide it.
        /// </summary>
        private void DetermineResultsDestinationVisibility()
        {
            bool isVisible = false;

            if (myCreateViewdata.IsAppSearchView)
            {
                isVisible = false;
            }
            else if (Criteria.Search_Type.Equals(SearchType.GuaranteedSample))
            {
                isVisible = false;
            }
            else if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals(DeptSearchesUseCase))
            {
                isVisible = false;
            }
            else if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals(UnlinkedSearchesUseCase))
            {
                if (myBrowseData.Search_Context == SearchContext.AllResearch)
                {
                    isVisible = true;
                }
                else if (myBrowseData.Search_Context == SearchContext.UnlinkedFolder)
                {
                    isVisible = false;
                }
            }
            myCreateViewdata.IsResultsDestinationVisible = isVisible;
        }

        /// <summary>
        /// Sets the caption naming where the search runs: the case or folder name for unlinked
        /// searches by context, a resource text for application searches, the case name for
        /// department searches, and empty text for other use cases.
        /// </summary>
        private void DetermineSearchContext()
        {
            string text = "";
            switch (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase)
            {
                case UnlinkedSearchesUseCase:
                    {
                        switch (myBrowseData.Search_Context)
                        {
                            case SearchContext.AllResearch:
                                text = this.myCurrentCaseName;
                                break;

                            case SearchContext.Folder:
                                text = this.myCurrentCaseName;
                                break;

                            case SearchContext.UnlinkedFolder:
                                text = this.myCurrentFolderName;
                                break;

                            default:
                                text = "Unable to resolve context...!";
                                break;
                        }
                        break;
                    }
                case AppSearchesUseCase:
                    text = MyRes.Get("AllDepartments");
                    break;

                case DeptSearchesUseCase:
                    text = this.myCurrentCaseName;
                    break;
                default:
                    break;
            }
            myCreateViewdata.SearchContext = text;
        }

        private void HandleCaseChanged()
        {
            InitialiseFolderComboData();
        }

        /// <summary>
        /// Loads the chosen template into the criteria as a new search. Its ID is set to 0 so
        /// saving goes through SaveNewSearch instead of overwriting the template, and a positive ID
        /// is kept as SearchTemplateID so SetCriteria restores template selections. The current
        /// case and destination replace the template's, and for the 'no template' entry (-1) the
        /// returned criteria is renamed with the no-template text.
        /// </summary>
        private void HandleSelectedSearchTemplateChanged(int searchID)
        {
            BrowseableSearchEntity nameID = GetSearchFromTemplateList(searchID);

            SearchTransportEntity criteria;

            //get criteria
            using (new BusyFeedback())
            {
                criteria = myModel.GetSearchTemplate(nameID.CaseID, searchID, myCreateViewdata.IsDiscovery);
            }

            // A null result leaves the current criteria in place.
            if (criteria != null)
            {
                //important that criteria id not match an existing search
                criteria.ID = 0;

                if (searchID > 0)
                {
                    criteria.SearchTemplateID = searchID;

                    myCreateViewdata.SearchTemplateName = criteria.Name;
                }
                else
                {
                    criteria.Name = MyRes.Get("NoTemplate_Text");
                }

                criteria.CaseID = myCreateViewdata.Criteria.CaseID;
                criteria.DestCaseID = myCreateViewdata.Criteria.DestCaseID;

                using (new BusyFeedback())
                {
                    SetCriteria(criteria);
                }
            }
        }

        private BrowseableSearchEntity GetSearchFromTemplateList(int searchID)
        {
            foreach (BrowseableSearchEntity entity in myCreateViewdata.Searches)
            {
                if (entity.ID.Equals(searchID))
                {
                    return entity;
                }
            }
            return null;
        }

        //NB This is called for each iteration of the search dialog and each new search
        private void SetCriteria(SearchTransportEntity newCriteria)
        {
            // Installs new criteria and rebuilds all derived view state. The old object is
            // unsubscribed first and property changes are ignored throughout, so the many
            // assignments below neither mark the search edited nor run handlers; the new object is
            // subscribed last. Removing a freshly created handler works because delegates compare
            // by target and method.
            switch (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase)
            {
                case UnlinkedSearchesUseCase:     
                    newCriteria.FolderType = FolderType.HiddenFolder;
                    break;
                default:
                    newCriteria.FolderType = FolderType.Undefined;
                    break;
            }

            myCreateViewdata.Criteria.PropertyChanged -= new PropertyChangedEventHandler(Handle_PropertyChanged);

            myIsIgnorePropertyChanges = true;
            myCreateViewdata.Criteria = newCriteria;
            // Partition state is set before the routing and type handlers below read it.
            myCreateViewdata.IsInPartition = this.IsDepartmentInPartition(Criteria.CaseID);
            myCreateViewdata.Targetvalidators.Validate(false);

            myCreateViewdata.IsSearchReadonly = myCreateViewdata.Criteria.Search_Type == SearchType.AdHoc ||
                                                myCreateViewdata.Criteria.Search_Type == SearchType.StubbySimpleCondPolicy ||
                                                myCreateViewdata.Criteria.Search_Type == SearchType.GuaranteedSampleRun;

            // Ranges are inferred from which bounds are filled, before SetCriteriaExtant reads
            // them to undo the stored inclusive adjustment.
            myCreateViewdata.AttachmentRange = DetermineRangeValue(Criteria.AttachmentNumMin, Criteria.AttachmentNumMax);
            HandleAttachmentRangeChanged();
            myCreateViewdata.MessageSizeRange = DetermineRangeValue(Criteria.SizeMin, Criteria.SizeMax);
            HandleMessageSizeRangeChanged();
            // Department and employee ticks are cleared before any template selections are
            // applied.
            this.ResetDepartmentAndEmployeeSelections();

            // Saved searches and templates restore their view state; new searches get the
            // application search type for the view and freshly loaded retention categories.
            if (Criteria.ID > 0 || Criteria.SearchTemplateID > 0)
            {
                SetCriteriaExtant();
            }
            else
            {
                if (myCreateViewdata.IsAppSearchView)
                {
                    Criteria.ApplicationSearchType = ApplicationSearchType.Standard;
                }
                else
                {
                    // -1 cast to the enum is the value used for searches outside application
                    // search view, as also in SetCriteriaExtant and HandleIsAppSearchInherit.
                    Criteria.ApplicationSearchType = unchecked((ApplicationSearchType)(-1));
                }

                //Bug 30502
                Criteria.Retention_Categories = myModel.GetRetentionCategories();
            }

            RefreshBindingForAppSearchDeptTree();
            
            if (myCreateViewdata.IsCompliance)
            {
                // Compliance mirrors the minimum-per-employee and sample cap numbers into
                // checkboxes and text; a value above 0 ticks the box.
                myCreateViewdata.IsMinPerEmployeeChecked = Criteria.MinimumNumberRecipient > 0;
                myCreateViewdata.MinimumNumberRecipientUI = Criteria.MinimumNumberRecipient.ToString();
                myCreateViewdata.IsSampleCapChecked = Criteria.SampleCap > 0;
                myCreateViewdata.SampleCapUI = Criteria.SampleCap.ToString();

                myCreateViewdata.IsSampleSizeEditable = true;
                if (Criteria.CaseID != systemCaseID)
                {
                    CaseEntity parentCaseEntity = myModel.GetCaseDetails(Criteria.CaseID);
                    if (parentCaseEntity != null )
                    {
                        //Default the sample size if new search
                        if (Criteria.ID == 0 && Criteria.SearchTemplateID == -1)
                        {
                            // A brand-new search (ID 0 and template ID -1) takes the department's
                            // default sample percentage; the department's lock flag decides
                            // whether the size can be edited.
                            Criteria.SampleSize = parentCaseEntity.DeptEntity.SearchSamplePercentage;
                        }

                        //Set if the sample size is read only
                        myCreateViewdata.IsSampleSizeEditable = !parentCaseEntity.DeptEntity.SearchSamplePercentageLocked;
                    }
                }
            }

            // Type and date handlers run only after the criteria is complete, since they read many
            // of its fields.
            DetermineContentTypeScope();
            this.HandleSearchTypeChanged(Criteria.Search_Type);
            this.HandleDateRelativeTypeChanged();
            // The view edits a separate observable collection; SaveNewSearch copies it back into
            // Criteria.SearchParts.
            myCreateViewdata.ClientSearchParts = new ObservableCollection<SearchPart>(Criteria.SearchParts); ;

            if (myCreateViewdata.IsCompliance)
            {
                // Compliance makes sure the to-or-from, subject and content parts exist, adding
                // empty ones as needed; the to-or-from part's display terms become
                // FreeformRecipients.
                SearchPart clientSearchPart = this.GetClientSearchPart(FieldsToSearch.ToOrFrom);

                if (clientSearchPart == null)
                {
                    myCreateViewdata.ClientSearchParts.Add(new SearchPart(FieldsToSearch.ToOrFrom));
                    myCreateViewdata.FreeformRecipients = "";
                }
                else
                {
                    //bug 22051 Parse any valid free form recipient SMTP addresses from the terms
                    //and add these to FreeformRecipients to they remain top and tailed
                    myCreateViewdata.FreeformRecipients = clientSearchPart.DisplayTerms;
                }

                clientSearchPart = this.GetClientSearchPart(FieldsToSearch.Subject);
                if (clientSearchPart == null)
                {
                    clientSearchPart = new SearchPart(FieldsToSearch.Subject);
                    myCreateViewdata.ClientSearchParts.Add(clientSearchPart);
                }

                myCreateViewdata.Subject = clientSearchPart;

                clientSearchPart = this.GetClientSearchPart(FieldsToSearch.Content);
                if (clientSearchPart == null)
                {
                    clientSearchPart = new SearchPart(FieldsToSearch.Content);
                    myCreateViewdata.ClientSearchParts.Add(clientSearchPart);
                }

                myCreateViewdata.Content = clientSearchPart;
                this.DetermineSearchPartJoinVisiblity();

                myCreateViewdata.IsAppSearchInherit = (Criteria.ApplicationSearchType == ApplicationSearchType.Inherited);
                if (Criteria.Search_Type == SearchType.GuaranteedSample)
                {
                    myCreateViewdata.IsSampleEnabled = this.DetermineGSSSampleEnabled();
                }

                SetCriteriaRoutingInfo();
            }
            else if (myCreateViewdata.IsDiscovery && myCreateViewdata.ClientSearchParts.Count == 0)
            {
                //see defect 6048
                myCreateViewdata.ClientSearchParts.Add(new SearchPart(FieldsToSearch.SubjectOrContent));
                myCreateViewdata.ClientSearchParts.Add(new SearchPart(FieldsToSearch.All));
            }

            this.HandleCustodianCheckboxEnablement();
            DetermineScheduleOptionVisibility();

            // The flag is cleared and the new criteria subscribed only after all derived state is
            // set.
            myIsIgnorePropertyChanges = false;
            newCriteria.PropertyChanged += new PropertyChangedEventHandler(Handle_PropertyChanged);
        }


        /// <summary>
        /// Transforms Route integer options apropriate integers for UI properties and Criteria object properties
        /// </summary>
        private void SetCriteriaRoutingInfo()
        {
            // Encodes the criteria's routing flags as a MessageRouting bit value: internal sets 4,
            // external inbound 9 (8 and 1), external outbound 10 (8 and 2), none of them 16, and
            // the direction value is ORed in. Example: inbound only with direction value 0 gives
            // 9; HandleRouteChanged then reads direction 1 and counterpart bits 8, and
            // ProcessRouteSettings turns 9 back into inbound only.
            int binary = 0;

            if (Criteria.IncludeInternal)
            {
                binary = 4;
            }

            if (Criteria.IncludeExternalInbound)
            {
                binary = binary | 9;
            }

            if (Criteria.IncludeExternalOutbound)
            {
                binary = binary | 10;
            }

            if (binary == 0)
            {
                binary = 16;
            }

            myCreateViewdata.Route = (MessageRouting)(binary | (int)Criteria.SourceTargetDirection);

            string filler = GetDirectionFillResourceName(Criteria.SourceTargetDirection);

            // The readonly route entity uses the case name as its heading and the fill resource
            // for the stored direction.
            myCreateViewdata.ReadonlyRouteEntity = GetRoutingSubstituted(myCurrentCaseName, myCreateViewdata.Route, myCurrentCaseName, filler);
            HandleRouteChanged(myCreateViewdata.Route);
        }

        /// <summary>
        /// Maps a direction to a resource key; an unlisted direction gives an empty key.
        /// </summary>
        private string GetDirectionFillResourceName(SourceTargetDirectionType direction)
        {
            switch (direction)
            {
                case SourceTargetDirectionType.From:
                    return "MessageDirection_Outbound";
                   
                case SourceTargetDirectionType.To:
                    return "MessageDirection_Inbound";

             
                case SourceTargetDirectionType.Both:
                    return "MessageDirection_BothWays";

                default:
                    return "";
            }
        }

        /// <summary>
        /// A sample search stays enabled while its schedule end is later than now (UTC). Saving
        /// writes the SQL maximum date when enabled and the SQL minimum when disabled, so the
        /// checkbox state comes back the same on reload.
        /// </summary>
        private bool DetermineGSSSampleEnabled()
        {
            return (CurrentTimeZoneConversion.Compare(DateTime.UtcNow, Criteria.ScheduleEnd)) < 0;
        }

        /// <summary>
        /// Configure the presentation and backend objects to match what exists
        /// </summary>
        private void SetCriteriaExtant()
        {
            //Bug 29765
            if (!myCreateViewdata.IsAppSearchView)
            {
                Criteria.ApplicationSearchType = unchecked((ApplicationSearchType)(-1));
            }
            //Defect 13291. To be changed when presentation Ui design is modified

            if (myCreateViewdata.AttachmentRange == NumberRange.GreaterThan)
            {
                // Stored bounds are inclusive while the view shows exclusive ones, so GreaterThan
                // shows min minus 1 and LessThan max plus 1. Example: a stored min of 6 shows
                // 'greater than 5', reversing ProcessAttachmentRange; sizes are handled the same
                // way below.
                int tmp = int.Parse(Criteria.AttachmentNumMin);
                Criteria.AttachmentNumMin = (tmp - 1).ToString();
            }
            else if (myCreateViewdata.AttachmentRange == NumberRange.LessThan)
            {
                int tmp = int.Parse(Criteria.AttachmentNumMax);
                Criteria.AttachmentNumMax = (tmp + 1).ToString();
            }

            if (myCreateViewdata.MessageSizeRange == NumberRange.GreaterThan)
            {
                int tmp = int.Parse(Criteria.SizeMin);
                Criteria.SizeMin = (tmp - 1).ToString();
            }
            else if (myCreateViewdata.MessageSizeRange == NumberRange.LessThan)
            {
                int tmp = int.Parse(Criteria.SizeMax);
                Criteria.SizeMax = (tmp + 1).ToString();
            }
            if (myCreateViewdata.IsCompliance)
            {
                // Compliance restores author and recipient selections, and shows the
                // minimum-per-employee and sample cap options when they are set, unless the search
                // is a readonly schedule or sample parent.
                this.PreselectAuthorsAndRecipientsFromTemplate();

                myCreateViewdata.IsMinPerEmployeeVisible = (Criteria.MinimumNumberRecipient > 0) && !myCreateViewdata.IsReadonlyScheduleOrGSParent ;
                myCreateViewdata.IsSampleCapVisible = (Criteria.SampleCap > 0) && !myCreateViewdata.IsReadonlyScheduleOrGSParent;
            }

            // File extensions show when the criteria names attachments.
            myCreateViewdata.IsFileExtensionVisible = !string.IsNullOrEmpty(Criteria.Attachments);
            if (myCreateViewdata.IsDiscovery)
            {
                PreselectCustomAttributesFromTemplate();
            }

            // The readonly view takes its displayed name from the criteria.
            if (myMode == SearchCreatePresenterMode.ReadOnly)
            {
                myCreateViewdata.SearchName = Criteria.Name;
            }

            if (Criteria.DateRelativeType == SearchDateRelativeType.SinceLastRun)
            {
                myCreateViewdata.IsSinceLastRunVisible = true;
            }

            // Retention categories show when at least one has On = 1.
            myCreateViewdata.IsRetentionCatVisible = Criteria.Retention_Categories != null &&
                Criteria.Retention_Categories.RetentionCategory.Select("On=1").Length > 0;

            RestorePolicyFromTemplate();
        }
        /// <summary>
        /// At present just one policy is stored by name in the criteria and must have at least one exclusion or inclusion filters set
        /// </summary>
        private void RestorePolicyFromTemplate()
        {
            // The policy panel shows when the criteria names a policy. The filter is rebuilt, then
            // the first policy row with that name is selected; SetCriteria runs this with changes
            // ignored, so the selection does not rerun HandlePolicySelectionChanged.
            myCreateViewdata.IsPolicyPanelVisible = !String.IsNullOrEmpty(Criteria.PolicyName);

            if (myCreateViewdata.IsPolicyPanelVisible)
            {
                HandlePolicyFilterChanged();

                string filterString = string.Format("PolicyName='{0}'", Criteria.PolicyName);
                foreach (PolicyDS.tblPolicyRow row in myCreateViewdata.Policies.tblPolicy.Rows)
                {
                    if (Criteria.PolicyName.Equals(row.PolicyName))
                    {
                        myCreateViewdata.SelectedPolicyID = row.PolicyID;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// No content type flag set means all content: the all-sources box is ticked and the
        /// message type list hidden. ProcessMessageType clears the flags again when all sources is
        /// ticked, closing the loop.
        /// </summary>
        private void DetermineContentTypeScope()
        {
            bool fSameAsAll = !myCreateViewdata.Criteria.IncludeBloomberg && !myCreateViewdata.Criteria.IncludeExchange &&
                !myCreateViewdata.Criteria.IncludeFax && !myCreateViewdata.Criteria.IncludeLotus &&
                !myCreateViewdata.Criteria.IncludeFSA && !myCreateViewdata.Criteria.IncludeSMTP &&
                !myCreateViewdata.Criteria.IncludeInstantMessaging;

            myCreateViewdata.IsAllContentSourceChecked = fSameAsAll;
            myCreateViewdata.IsMessageTypeVisible = !fSameAsAll;
        }

        /// <summary>
        /// Returns the first client part searching the given fields, or null when none does.
        /// </summary>
        private SearchPart GetClientSearchPart(FieldsToSearch field)
        {
            foreach (SearchPart part in myCreateViewdata.ClientSearchParts)
            {
                if (part.Fields == field)
                {
                    return part;
                }
            }
            return null;
        }

        /// <summary>
        /// Partition state matters only in compliance; elsewhere this is false without asking the
        /// model.
        /// </summary>
        private bool IsDepartmentInPartition(int caseID)
        {
            return myCreateViewdata.IsCompliance && myModel.DepartmentInPartition(caseID);
        }

        /// <summary>
        /// Adds an IsValueSet column to the attribute table and copies each value row's Selected
        /// flag onto its attribute; when an attribute has several value rows, the last one
        /// processed decides.
        /// </summary>
        private void PreselectCustomAttributesFromTemplate()
        {
            //a search comprising no custom attributes will simply not have a CustomAttributeSet defined so 
            //we can't do anything
            if (myCreateViewdata.Criteria.CustomAttributeSet == null)
            {
                return;
            }
            myCreateViewdata.Criteria.CustomAttributeSet.CustomAttribute.Columns.Add("IsValueSet", System.Type.GetType("System.Boolean"));

            foreach (CustomAttributeDS.ValueRow valueRow in myCreateViewdata.Criteria.CustomAttributeSet.Value.Rows)
            {
                valueRow.ValuesRow.CustomAttributeRow["IsValueSet"] = valueRow.Selected;
            }

        }

        /// <summary>
        /// NB Criteria object has a collection of distinct AddressOwnerID and CaseID records that can be matched against external datasource!
        /// This method updates the selected flags in the datasource accordingly and counts the number of members to ensure both sender and recipient information
        /// is non empty - a legacy behaviour - a validation error is generated on empty.
        /// </summary>
        private void PreselectAuthorsAndRecipientsFromTemplate()
        {
            // Restores author and recipient selections from the criteria. Viewing an application
            // search builds a readonly summary of its cases, and editing one ticks the matching
            // departments. Viewing a case or folder search summarises the stored criteria fetched
            // from the model; otherwise departments and employees are ticked in both trees.
            if (myCreateViewdata.IsAppSearchView)
            {
                //Bug 38752 & 38756 Bug in displaying the application search hieararchy.
                if (myBrowseData.ActivityController.Activity == SearchActivity.ViewApplicationSearch)
                {
                    PrepareReadonlySummary(myCreateViewdata.AuthorData, Criteria.ApplicationSearchCases);                    
                }
                else
                {
                    // set the selections
                    foreach (NameIDEntity<int> applicationSearchDept in Criteria.ApplicationSearchCases)
                    {
                        string filterString = string.Format("CaseID={0}", applicationSearchDept.ID);
                        DataRow[] deptRows = myCreateViewdata.AuthorData.Department.Select(filterString);
                        foreach (AuthRecipDS.DepartmentRow row in deptRows)
                        {
                            row.IsChecked = true;
                        }
                    }
                }
            }
            else
            {
                //Bug 35967.
                if (myBrowseData.ActivityController.Activity == SearchActivity.ViewCaseSearch ||
                    myBrowseData.ActivityController.Activity == SearchActivity.ViewFolderSearch)
                {
                    SearchCriteriaDS searchCriteriaFromDB;
                    if (Criteria.Search_Type == SearchType.Schedule ||
                        Criteria.Search_Type == SearchType.GuaranteedSample)
                    {
                        // Schedule and sample searches pass true when fetching their stored
                        // criteria; the others pass false.
                        searchCriteriaFromDB = myModel.GetOriginalSearchCriteria(Criteria.ID, true);
                    }
                    else
                    {
                        searchCriteriaFromDB = myModel.GetOriginalSearchCriteria(Criteria.ID, false);
                    }

                    PrepareReadonlySummary(searchCriteriaFromDB);
                }
                else
                {
                    this.PreselectDepartmentsFromCriteria(myCreateViewdata.AuthorData, Criteria.CasesSource, Criteria.EmployeesSource);
                    this.PreselectDepartmentsFromCriteria(myCreateViewdata.RecipientData, Criteria.CasesTarget, Criteria.EmployeesTarget);
                }
            }
        }

        /// <summary>
        /// In compliance, clears the department and employee ticks in whichever trees exist. A new
        /// search without a template then ticks the first author department, which outside
        /// application search is the current case row built by InitialiseDepartmentData.
        /// </summary>
        private void ResetDepartmentAndEmployeeSelections()
        {
            if (myCreateViewdata.IsCompliance)
            {
                if (myCreateViewdata.AuthorData != null)
                {
                    foreach (AuthRecipDS.DepartmentRow deptRow in myCreateViewdata.AuthorData.Department.Rows)
                    {
                        deptRow.IsChecked = false;
                    }

                    foreach (AuthRecipDS.EmployeeRow emplRow in myCreateViewdata.AuthorData.Employee.Rows)
                    {
                        emplRow.IsChecked = false;
                    }
                }

                if (myCreateViewdata.RecipientData != null)
                {
                    foreach (AuthRecipDS.DepartmentRow deptRow in myCreateViewdata.RecipientData.Department.Rows)
                    {
                        deptRow.IsChecked = false;
                    }

                    foreach (AuthRecipDS.EmployeeRow emplRow in myCreateViewdata.RecipientData.Employee.Rows)
                    {
                        emplRow.IsChecked = false;
                    }
                }

                if (Criteria.SearchTemplateID == -1 && !myCreateViewdata.IsAppSearchView && myCreateViewdata.AuthorData != null && myCreateViewdata.AuthorData.Department.Rows.Count > 0)
                {
                    myCreateViewdata.AuthorData.Department[0].IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the root DataView of the application search tree over the system case row,
        /// sorted by name.
        /// </summary>
        private void RefreshBindingForAppSearchDeptTree()
        {
            if (myCreateViewdata.IsAppSearchView)
            {
                string filterString = string.Format("CaseID={0}", systemCaseID);

                // Refresh Dataview begins here....
                myCreateViewdata.RootDepartmentForTree = new DataView(myCreateViewdata.AuthorData.Department, filterString, "Name", DataViewRowState.CurrentRows);
            }
        }

        /// <summary>
        /// The source Dataset is populated with all database departments and users.
        /// This method selects the subset of departments (and employees) from the datasource that match those in the passed criteria objects.
        /// </summary>
        /// <param name="authRecipDS">the source dataset to examine and mark the IsChecked property on relevant rows</param>
        /// <param name="criteriaDeptDS"></param>
        /// <param name="criteriaTargetDS"></param>
        private void PreselectDepartmentsFromCriteria(AuthRecipDS authRecipDS, Case_BaseDS criteriaDeptDS, Target_TargetInCaseDS criteriaTargetDS)
        {
            // Three passes: departments named in the criteria are ticked, unticked departments
            // holding criteria employees are populated on demand, then those employees are ticked
            // in the department matching their case. foundAMatch opens the author and recipient
            // panel, and the first pass sets it whenever the tree has a department row.
            bool foundAMatch = false;

            foreach (AuthRecipDS.DepartmentRow deptRow in authRecipDS.Department.Rows)
            {
                deptRow.IsChecked = criteriaDeptDS.Base.FindByCaseID(deptRow.CaseID) != null;
                foundAMatch = true;
                ATrace.WriteLine(ATraceLevel.Low, "Department {0} Checked", deptRow.Name);
            }

            // Tracks cases already handled so a department is populated once even when several
            // criteria employees belong to it.
            List<int> handled = new List<int>();

            foreach (Target_TargetInCaseDS.TargetInCaseRow criteriaTargetRow in criteriaTargetDS.TargetInCase.Rows)
            {
                if (!handled.Contains(criteriaTargetRow.CaseID))
                {
                    handled.Add(criteriaTargetRow.CaseID);
                    string filterString = string.Format("CaseID={0}", criteriaTargetRow.CaseID);
                    DataRow[] dataRows = authRecipDS.Department.Select(filterString);

                    foreach (AuthRecipDS.DepartmentRow row in dataRows)
                    {
                        // A ticked department already covers its employees, and a populated one
                        // already holds its real rows in place of the loader dummy.
                        if (!row.IsChecked && !row.IsPopulated)
                        {
                            this.PopulateEmployees(row, authRecipDS);
                            ATrace.WriteLine(ATraceLevel.Low, "Populated dept {0} ", row.Name);
                            foundAMatch = true;
                        }
                    }
                }
            }

            // Employees are matched in case order. Case -1 holds addresses outside any known
            // department and goes to the Unknown department; the others tick the first employee
            // row with that address owner in the same department.
            DataRow[] targetRows = criteriaTargetDS.TargetInCase.Select("", "CaseID");
            foreach (Target_TargetInCaseDS.TargetInCaseRow targetInCaseRow in targetRows)
            {
                //bug 11198 does the author/recipient dataset contain a matching department
                if (targetInCaseRow.CaseID == -1)
                {
                    //Bug 20229 - We have to add the person to the unknown deparment if not already present and match the on AddressOwnerID
                    AddEmployeeToUnknowDepartment(authRecipDS, targetInCaseRow.AddressOwnerID);
                }
                else
                {
                    //match all employee rows in dataset to correct one set checked
                    string filterString = string.Format("AddressOwnerID={0}", targetInCaseRow.AddressOwnerID);
                    foreach (DataRow aDataRow in authRecipDS.Employee.Select(filterString))
                    {
                        AuthRecipDS.EmployeeRow employeeRow = (AuthRecipDS.EmployeeRow)aDataRow;
                        if (employeeRow.DepartmentRow.CaseID == targetInCaseRow.CaseID)
                        {
                            employeeRow.IsChecked = true;
                            ATrace.WriteLine(ATraceLevel.Low, "AddressOwner {0} ", targetInCaseRow.AddressOwnerID);
                            foundAMatch = true;
                            break;
                        }
                    }
                }
            }
            myCreateViewdata.IsAuthRecipExpanded = foundAMatch;
        }

        /// <summary>
        /// Finds or creates the Unknown department (case -1), using the first one if several exist,
        /// and adds a ticked employee row for the target. The name comes from the target's details;
        /// without permission it becomes the ID followed by the error message in brackets, so
        /// target 42 gives "42(" plus the message plus ")".
        /// </summary>
        private void AddEmployeeToUnknowDepartment(AuthRecipDS authRecipDS, int TargetID)
        { 
            AuthRecipDS.DepartmentRow aUnknownDepartmentRow = null;
            AuthRecipDS.DepartmentRow[] departmentRows = (AuthRecipDS.DepartmentRow[])authRecipDS.Department.Select("CaseID = -1");
            if (departmentRows.Length == 0)
            {
                //The unknown department does not exist create it.
                // this is a participates in path we need to add the department and employees
                aUnknownDepartmentRow = authRecipDS.Department.AddDepartmentRow(-1, MyRes.Get("Unknown"), -1, false, true, true, false);
            }
            else if (departmentRows.Length == 1)
            {
                aUnknownDepartmentRow = departmentRows[0];
            }
            else
            {
                //The unknow department is more than once... in the list ligit, but not expected to happen so just pick one
                aUnknownDepartmentRow = departmentRows[0];
                ATrace.WriteLine(ATraceLevel.Error, "The unknow department is more than once!!! pick the first one");
            }

            AuthRecipDS.EmployeeRow employeeRow = authRecipDS.Employee.NewEmployeeRow();
            employeeRow.AddressOwnerID = TargetID;
            try
            {
                employeeRow.Name = myModel.GetDetailedTarget(myCreateViewdata.Criteria.CaseID, TargetID).DisplayName;
            }
            catch (AccUserNotPermittedException ex)
            {
                ATrace.WriteLine(ATraceLevel.Error, "permission issue getting the target desciption");
                employeeRow.Name = TargetID.ToString() + "(" + ex.Message + ")";
            }
            employeeRow.CaseID = -1;
            employeeRow.IsChecked = true;
            employeeRow.IsAllEmployeesChecked = false;
            employeeRow.DepartmentRow = aUnknownDepartmentRow;

            authRecipDS.Employee.AddEmployeeRow(employeeRow);
        }

        /// <summary>
        /// Prepares the authorRecip DS with groupings by Active Directory hierachy.  This is readonly.
        /// Bug 38752 and Bug 38756
        /// </summary>
        /// <param name="authRecipDS"></param>
        /// <param name="appSearchCases"></param>
        private void PrepareReadonlySummary(AuthRecipDS authRecipDS, List<NameIDEntity<int>> appSearchCases)
        {
            // Adds one readonly line per application search case, covering all employees with
            // address owner -1. The system case in an inherited search is labelled as all
            // departments, and a line whose department name is empty is not added.
            foreach (NameIDEntity<int> applicationSearchDept in appSearchCases)
            {
                ALRIDEX.Accelerator.Interfaces.TypedDatasets.AuthRecipDS.ReadonlySummaryRow readonlySummaryRow = authRecipDS.ReadonlySummary.NewReadonlySummaryRow(); 
                readonlySummaryRow.CaseID = applicationSearchDept.ID;                
                readonlySummaryRow.AddressOwnerID = -1;
                readonlySummaryRow.EmployeeName = MyRes.Get("AllEmployees");
                if (applicationSearchDept.ID.Equals(systemCaseID) &&
                    Criteria.ApplicationSearchType == ApplicationSearchType.Inherited)
                {
                    readonlySummaryRow.DepartmentName = MyRes.Get("AllDepartments");
                }
                else
                {
                    readonlySummaryRow.DepartmentName = applicationSearchDept.Name;
                }
                if (!string.IsNullOrEmpty(readonlySummaryRow.DepartmentName))
                {
                    authRecipDS.ReadonlySummary.AddReadonlySummaryRow(readonlySummaryRow);
                }
            }
        }

        /// <summary>
        /// Prepares the AuthorRecip and RecipientRecip DS so that they can be readonly.  This is required for all
        /// non-app search readonly summarising. Bug 35967.
        /// </summary>
        /// <param name="criteriaDS"></param>
        private void PrepareReadonlySummary(SearchCriteriaDS criteriaDS)
        {
            // Builds the readonly author summary from stored source rows and the recipient summary
            // from stored target rows. Type 1 rows become department lines for all employees; type
            // 2 rows become employee lines under their own department, whose name is fetched by
            // DeptID. A missing no-longer-searchable flag counts as false.
            foreach (SearchCriteriaDS.SourceRow sourceRow in criteriaDS.Source)
            {
                AuthRecipDS.ReadonlySummaryRow readonlySummaryRow = myCreateViewdata.AuthorData.ReadonlySummary.NewReadonlySummaryRow();
                readonlySummaryRow.Type = sourceRow.Type;
                if (sourceRow.IsIsNoLongerSearchableNull())
                {
                    // For Backward compatibility.  This is mainly applicable to the old pre-v8 Scheduled and GSS.
                    readonlySummaryRow.IsNoLongerSearchable = false;
                }
                else
                {
                    readonlySummaryRow.IsNoLongerSearchable = sourceRow.IsNoLongerSearchable;
                }

                if (sourceRow.Type == ReadonlySummaryTargetGroupType)
                {
                    readonlySummaryRow.DepartmentName = sourceRow.Name;
                    readonlySummaryRow.AddressOwnerID = -1;
                    readonlySummaryRow.CaseID = sourceRow.ID;
                    readonlySummaryRow.EmployeeName = MyRes.Get("AllEmployees");
                    myCreateViewdata.AuthorData.ReadonlySummary.AddReadonlySummaryRow(readonlySummaryRow);                
                }
                else if (sourceRow.Type == ReadonlySummaryTargetType)
                {
                    readonlySummaryRow.DepartmentName = myModel.GetCaseName(sourceRow.DeptID);
                    readonlySummaryRow.AddressOwnerID = sourceRow.ID;
                    readonlySummaryRow.EmployeeName = sourceRow.Name;
                    readonlySummaryRow.CaseID = sourceRow.DeptID;  // This may not be the same as the Criteria object's source because the same target may reside in multiple departments.

                    // A stored target without a name gets its display name from the model.
                    if (readonlySummaryRow.IsEmployeeNameNull())
                    {
                        TargetAndGroupBasicEntity basicTargetAndGroup = myModel.GetBasicTargetAndGroup(sourceRow.DeptID, sourceRow.ID, TargetTypeEnum.Target);
                        readonlySummaryRow.EmployeeName = basicTargetAndGroup.DisplayName;
                    }
                    myCreateViewdata.AuthorData.ReadonlySummary.AddReadonlySummaryRow(readonlySummaryRow);

                }
            }

            // Recipients repeat the author logic on the stored target rows.
            foreach (SearchCriteriaDS.TargetRow targetRow in criteriaDS.Target)
            {
                AuthRecipDS.ReadonlySummaryRow readonlySummaryRow = myCreateViewdata.RecipientData.ReadonlySummary.NewReadonlySummaryRow();
                readonlySummaryRow.Type = targetRow.Type;
                if (targetRow.IsIsNoLongerSearchableNull())
                {
                    // For Backward compatibility.  This is mainly applicable to the old pre-v8 Scheduled and GSS.
                    readonlySummaryRow.IsNoLongerSearchable = false;
                }
                else
                {
                    readonlySummaryRow.IsNoLongerSearchable = targetRow.IsNoLongerSearchable;
                }

                if (targetRow.Type == ReadonlySummaryTargetGroupType)
                {
                    readonlySummaryRow.DepartmentName = targetRow.Name;
                    readonlySummaryRow.AddressOwnerID = -1;
                    readonlySummaryRow.Type = ReadonlySummaryTargetGroupType;
                    readonlySummaryRow.CaseID = targetRow.ID;
                    readonlySummaryRow.EmployeeName = MyRes.Get("AllEmployees");
                    myCreateViewdata.RecipientData.ReadonlySummary.AddReadonlySummaryRow(readonlySummaryRow);
                }
                else if (targetRow.Type == ReadonlySummaryTargetType)
                {
                    readonlySummaryRow.DepartmentName = myModel.GetCaseName(targetRow.DeptID);
                    readonlySummaryRow.AddressOwnerID = targetRow.ID;
                    readonlySummaryRow.EmployeeName = targetRow.Name;
                    readonlySummaryRow.CaseID = targetRow.DeptID;  // This may not be the same as the Criteria object's source because the same target may reside in multiple departments.

                    if (readonlySummaryRow.IsEmployeeNameNull())
                    {
                        TargetAndGroupBasicEntity basicTargetAndGroup = myModel.GetBasicTargetAndGroup(targetRow.DeptID, targetRow.ID, TargetTypeEnum.Target);
                        readonlySummaryRow.EmployeeName = basicTargetAndGroup.DisplayName;
                    }
                    myCreateViewdata.RecipientData.ReadonlySummary.AddReadonlySummaryRow(readonlySummaryRow);
                }
            }
        }

        /// <summary>
        /// Updates the display fields associated with constraining the search based on message type and/or direction
        /// </summary>
        private void HandleRouteChanged(MessageRouting route)
        {
           // Decodes Route into view flags: a positive value enables the author and recipient
           // section, bits 1 and 2 give Direction, bit 16 shows the other-department list (the app
           // free-form list in application search), and bits 4 and 8 choose IsAddressAnyVisible
           // (both), IsGlobeVisible (8) or IsOrganisationVisible (4). Example: 20 is 16 plus 4,
           // giving direction 0, the department list and the organisation flag.
           int routing = (int)route;

            myCreateViewdata.IsAuthReciptSectionEnabled = routing > 0;
            // DebugRoute holds the binary form, for example 9 as "1001".
            string binaryRoute = Convert.ToString(routing,2);
            myCreateViewdata.DebugRoute = binaryRoute;

            myCreateViewdata.Direction = routing & 3;

            int DepartmentRouting = routing & 16 ;
            if (myCreateViewdata.IsAppSearchView)
            {
                myCreateViewdata.IsAppFreeFormVisible = (DepartmentRouting == 16);
            }
            else
            {
                myCreateViewdata.IsOtherDeptListVisible = (DepartmentRouting == 16);
            }

            int other = routing & 12;
            myCreateViewdata.IsAddressAnyVisible = other == 12; 
            myCreateViewdata.IsGlobeVisible = other == 8;
            myCreateViewdata.IsOrganisationVisible = other == 4;

        }

        /// <summary>
        /// Transforms Route related display propertiesto corresponding Criteria object properties
        /// </summary>
        private void ProcessRouteSettings()
        {
            // Decodes Route back into criteria flags: inbound needs bits 8 and 1, outbound bits 8
            // and 2, internal bit 4. Example: 11 sets inbound and outbound but not internal; the
            // direction comes from the value HandleRouteChanged stored.
            int binary =(int) myCreateViewdata.Route;

            Criteria.IncludeExternalInbound = (binary & 9) == 9;

            Criteria.IncludeExternalOutbound = (binary & 10) == 10;

            Criteria.IncludeInternal = (binary & 4) != 0;
            Criteria.SourceTargetDirection = (SourceTargetDirectionType)myCreateViewdata.Direction;
        }

        /// <summary>
        /// Recurses through the author department hierarchy
        /// if the inheritance checkbox is being set then alse set the children departments
        /// otherwise clear it if the parent is being cleared AND the inheritance checkbox is ON
        /// The inheritance checkbox when unset disassociates the parent and child departments.
        /// </summary>
        private void HandleIsAppSearchInherit()
        {
            // Inheritance sets the Inherited type and copies ticks down from the first root
            // department only; turning it off returns to Standard without clearing child ticks.
            // Outside application view the type becomes the -1 marker.
            if (myCreateViewdata.IsAppSearchView)
            {
                if (myCreateViewdata.IsAppSearchInherit)
                {
                    Criteria.ApplicationSearchType =  ApplicationSearchType.Inherited ;
                    string filterString = string.Format("ParentID IS NULL");
                    foreach (DataRow dataRow in myCreateViewdata.AuthorData.Department.Select(filterString))
                    {
                        AuthRecipDS.DepartmentRow deptRow = (AuthRecipDS.DepartmentRow)dataRow;
                        InheritDepartmentCheckState(deptRow);
                        myCreateViewdata.AuthorData.Department.AcceptChanges();
                        break;
                    }
                }
                else
                {
                    Criteria.ApplicationSearchType = ApplicationSearchType.Standard;
                }
            }
            else
            {
                //Bug 30074
                Criteria.ApplicationSearchType = unchecked((ApplicationSearchType)(-1));
            }
        }

        #endregion

        #region button and default response to use interactions with menus and shortcuts
        /// <summary>
        /// Does some validation then dispatches to specific method according to whether this is an edited or new search
        /// </summary>
        public void OnSaveSearch(object sender, ExecutedRoutedEventArgs e)
        {
            // Both free-form attributes are written into the criteria first, since validation and
            // saving read the attribute set. ID 0 marks a new search, including one loaded from a
            // template. Any exception is shown as ErrorText, traced and rethrown to the central
            // handler.
            try
            {
                myCreateViewdata.ErrorOnValidation = false;

                SaveFreeFormSearchAttribute(myCreateViewdata.FirstFreeFormAttribute, FreeFormAttributeEnum.FirstFreeFormAttribute);
                SaveFreeFormSearchAttribute(myCreateViewdata.SecondFreeFormAttribute, FreeFormAttributeEnum.SecondFreeFormAttribute);
                
                if (Criteria.ID == 0)
                {
                    SaveNewSearch();
                }
                else
                {
                    SaveEditedSearch();

                }

            }
            catch (Exception ex)
            {
                myCreateViewdata.ErrorText = ex.Message;
                myCreateViewdata.ErrorOnValidation = true;
                ATrace.WriteLine(this, ATraceLevel.Error, ex);
                //handled by central exception handler
                throw;
            }
        }

        private void SaveEditedSearch()
        {
            // Edits skip the range, route and custom attribute checks and the destination
            // processing done for new searches; they validate targets and dates, normalise
            // application and sample fields, then update when no target errors remain.
            myCreateViewdata.Targetvalidators.Validate(true);

            if (!ValidateDateRange())
            {
                return;
            }

            if (myCreateViewdata.IsAppSearchView)
            {
                // StandardV5 is not kept on update and is stored as Standard.
                if (Criteria.ApplicationSearchType == ApplicationSearchType.StandardV5)
                {
                    Criteria.ApplicationSearchType = ApplicationSearchType.Standard;
                }

                // Unticked options store their off values: 0 for minimum per employee and -1 for
                // sample cap.
                if (!myCreateViewdata.IsMinPerEmployeeChecked)
                {
                    Criteria.MinimumNumberRecipient = 0;
                }

                if (!myCreateViewdata.IsSampleCapChecked)
                {
                    Criteria.SampleCap = -1;
                }
            }

            // The enable checkbox of a sample search is stored as its schedule end, which
            // DetermineGSSSampleEnabled reads back.
            if (Criteria.Search_Type == SearchType.GuaranteedSample)
            {
                if (myCreateViewdata.IsSampleEnabled)
                {
                    Criteria.ScheduleEnd = CurrentTimeZoneConversion.SQLMaxDate;
                }
                else
                {
                    Criteria.ScheduleEnd = CurrentTimeZoneConversion.SQLMinDate;
                }
            }

            if (!myCreateViewdata.Targetvalidators.ContainsErrors)
            {
                // After the update the browse activity is told and the view data reset for the
                // next search.
                myModel.UpdateSearch(myCreateViewdata.Criteria);
                myCreateViewdata.ErrorOnValidation = false;
                this.myBrowseData.ActivityController.SearchUpdated();
                CleanViewData();
            }
        }

        private void SaveNewSearch()
        {
            // Runs the whole new-search pipeline with property changes ignored; the finally block
            // clears the flag on every exit, including early returns after a failed check and
            // exceptions.
            try
            {
                myIsIgnorePropertyChanges = true;

                // The destination folder name counts only when a new folder is being created
                // through a visible destination chooser.
                myCreateViewdata.DestinationData.Valid_DestinationFolder.Relevant = myCreateViewdata.IsResultsDestinationVisible && myCreateViewdata.DestinationData.IsNewFolderChecked;
                myCreateViewdata.Targetvalidators.Validate(true);

                // The name is copied before validation; ProcessAllResearchDestination also uses it
                // to name a hidden folder.
                myCreateViewdata.Criteria.Name = myCreateViewdata.SearchName;
                // The checks run in order and stop at the first failure, each leaving its own
                // validator message.
                if (!this.ValidateDateRange())
                {
                    return;
                }

                if (!this.ValidateAttachmentRange())
                {
                    return;
                }

                if (!this.ValidateMessageSizeRange())
                {
                    return;
                }

                if (!this.ValidateMessageRoute())
                {
                    return;
                }

                if (!this.ValidateCustomAttributes())
                {
                    return;
                }

                // Destination processing may create a folder and point CaseID and DestCaseID at
                // it; its errors arrive through ErrorOnValidation, not as an exception.
                this.ProcessResultsDestination();

                if (myCreateViewdata.ErrorOnValidation)
                {
                    return;
                }

                // Content type flags are cleared when all sources are chosen or type filtering is
                // not available for the dates.
                this.ProcessMessageType();
                if (myCreateViewdata.ErrorOnValidation)
                {
                    return;
                }

                // Compliance converts route, department and employee selections into the criteria;
                // discovery has no extra step here.
                if (myCreateViewdata.IsDiscovery)
                {
                    this.ProcessDASpecific();
                }
                else if (myCreateViewdata.IsCompliance)
                {
                    this.ProcessCASpecific();
                }
                

                // The edited client parts replace the criteria's parts.
                this.myCreateViewdata.Criteria.SearchParts.Clear();
                foreach (SearchPart searchPart in myCreateViewdata.ClientSearchParts)
                {
                    myCreateViewdata.Criteria.SearchParts.Add(searchPart);
                }

                // Ranges and dates are converted to stored form after all checks, so a failed
                // check leaves the entered values untouched.
                ProcessMessageSizeRange();
                ProcessAttachmentRange();

                ProcessItemDateCriteria();

                if (!myCreateViewdata.Targetvalidators.ContainsErrors)
                {
                    // The new search's ID becomes the browse selection.
                    this.myBrowseData.SelectedSearchID = myModel.CreateSearch(myCreateViewdata.Criteria);

                    myCreateViewdata.ErrorOnValidation = false;

                    this.myBrowseData.ActivityController.SearchUpdated();

                    CleanViewData();
                }
            }            
            finally
            {
                myIsIgnorePropertyChanges = false;
            }
        }

        /// <summary>
        /// Compliance needs a route; value 0 has no bit set and is rejected.
        /// </summary>
        private bool ValidateMessageRoute()
        {
            if (myCreateViewdata.IsCompliance)
            {
                if ((int)myCreateViewdata.Route == 0)
                {
                    myCreateViewdata.Valid_MessageRoute.Severity = ValidateSeverity.Error;
                    myCreateViewdata.Valid_MessageRoute.Description = MyRes.Get("NoMessageRouteValidation");
                    return false;
                }
                else
                {
                    myCreateViewdata.Valid_MessageRoute.Severity = ValidateSeverity.None;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Resets the view data for the next search with changes ignored. The author and recipient
        /// trees are dropped, so InitialiseDepartmentData reloads application search data when it
        /// finds them null; TemplateID -1 is the 'no template' entry; and IsEdited false disables
        /// Save again.
        /// </summary>
        private void CleanViewData()
        {
            myIsIgnorePropertyChanges = true;
           
            myCreateViewdata.SearchName = null;
            
            if (myCreateViewdata.ClientSearchParts != null)
            {
                myCreateViewdata.ClientSearchParts.Clear();
            }

            myCreateViewdata.IsFilterByDepartment = false;
            myCreateViewdata.PolicyIgnoreInclusionsCheck = true;
            myCreateViewdata.PolicyIgnoreExclusionsCheck = true; 
            myCreateViewdata.Sources = null;
            myCreateViewdata.Targets = null;
            myCreateViewdata.AuthorData = null;
            myCreateViewdata.RecipientData = null;
            myCreateViewdata.IsSinceLastRunVisible = false;
            myCreateViewdata.IsMinPerEmployeeVisible = false;
            myCreateViewdata.IsSampleCapVisible = false;
            myCreateViewdata.IsSampleCapChecked = false;
            myCreateViewdata.IsMinPerEmployeeChecked = false;
            myCreateViewdata.TemplateID = -1;
            myCreateViewdata.FreeformRecipients = "";
            myCreateViewdata.ErrorText = null; //defect 12949
            myCreateViewdata.IsEdited = false;


            myIsIgnorePropertyChanges = false;
        }

        /// <summary>
        /// Sets the stored date fields. Sample searches use archived dates, a since-last-run window
        /// starting two days before today (UTC), an open SQL minimum to maximum range and
        /// auto-accept; others use item dates, an open range for since-last-run, and an open end
        /// when no to date was given.
        /// </summary>
        private void ProcessItemDateCriteria()
        {
            if (Criteria.Search_Type == SearchType.GuaranteedSample)
            {
                Criteria.DateIndexAttribute = DateAttributeType.ArchivedDate;
                Criteria.DateType = SearchDateType.Relative;
                Criteria.FromDate = CurrentTimeZoneConversion.SQLMinDate;
                Criteria.ToDate = CurrentTimeZoneConversion.SQLMaxDate;
                Criteria.AutoAccept = true;
                //this is a  backstop fall back: any capture will be within the current backstop
                Criteria.SinceLastRunStartDate = CurrentTimeZoneConversion.UtcNow.Date.AddDays(-2);
                Criteria.DateRelativeType = SearchDateRelativeType.SinceLastRun;

                if (myCreateViewdata.IsSampleEnabled)
                {
                    Criteria.ScheduleEnd = CurrentTimeZoneConversion.SQLMaxDate;
                }
                else
                {
                    Criteria.ScheduleEnd = CurrentTimeZoneConversion.SQLMinDate;
                }
            }
            else
            {
                Criteria.DateIndexAttribute = DateAttributeType.ItemDate;//Bug 5322
                if (Criteria.DateType == SearchDateType.Relative)
                {
                    if (Criteria.DateRelativeType == SearchDateRelativeType.SinceLastRun)
                    {
                        Criteria.FromDate = CurrentTimeZoneConversion.SQLMinDate;
                        Criteria.ToDate = CurrentTimeZoneConversion.SQLMaxDate;
                    }
                }
                else
                {
                    // An absolute search whose to date is the SQL minimum, meaning unset, is
                    // stored with the SQL maximum so it has no upper bound.
                    if (CurrentTimeZoneConversion.Compare(Criteria.ToDate, CurrentTimeZoneConversion.SQLMinDate) == 0)
                    {
                        Criteria.ToDate = CurrentTimeZoneConversion.SQLMaxDate;
                    }
                }
            }
        }

        /// <summary>
        /// This creates either a DiscoveryAccelerator or ComplianceAccelerator on-the-fly search, as selected from the Route combo
        /// </summary>
        private void ProcessCASpecific()
        {
            // Routing flags go into the criteria first; unticked options store their off values as
            // in SaveEditedSearch, and the sample checkbox becomes the schedule end.
            this.ProcessRouteSettings();

            if (!myCreateViewdata.IsMinPerEmployeeChecked)
            {
                Criteria.MinimumNumberRecipient = 0;
            }

            if (!myCreateViewdata.IsSampleCapChecked)
            {
                Criteria.SampleCap = -1;
            }

            if (Criteria.Search_Type == SearchType.GuaranteedSample)
            {
                if (myCreateViewdata.IsSampleEnabled)
                {
                    Criteria.ScheduleEnd = CurrentTimeZoneConversion.SQLMaxDate;
                }
                else
                {
                    Criteria.ScheduleEnd = CurrentTimeZoneConversion.SQLMinDate;
                }
            }

            // Application searches store a case list; the others store source and target
            // departments and employees.
            if (myCreateViewdata.IsAppSearchView)
            {
                ProcessAppSearchHeirarchy();
            }
            else
            {
                ProcessCriteriaAuthorAndRecipientDatasets();
            }
        }

        /// <summary>
        /// Fills source departments and employees from the author tree, flagging an error when
        /// nothing is ticked. Targets are filled only when the other-department list is shown
        /// (route bit 16), and there free-form recipients can stand in for a ticked department.
        /// </summary>
        private void ProcessCriteriaAuthorAndRecipientDatasets()
        {
            bool hasDepartmentSelected = this.AddDepartmentsAndEmployeesToCriteria(myCreateViewdata.AuthorData, Criteria.CasesSource, Criteria.EmployeesSource);

            if (!hasDepartmentSelected)
            {
                myCreateViewdata.Valid_SourceSelected.Severity = ValidateSeverity.Error;
                myCreateViewdata.Valid_SourceSelected.Description = MyRes.Get("PleaseChooseAtLeastOneDept");
            }

            if (myCreateViewdata.IsOtherDeptListVisible)
            {
                hasDepartmentSelected = this.AddDepartmentsAndEmployeesToCriteria(myCreateViewdata.RecipientData, Criteria.CasesTarget, Criteria.EmployeesTarget);

                if (!hasDepartmentSelected && String.IsNullOrEmpty(myCreateViewdata.FreeformRecipients))
                {
                    myCreateViewdata.Valid_TargetSelected.Severity = ValidateSeverity.Error;
                    myCreateViewdata.Valid_TargetSelected.Description = MyRes.Get("PleaseChooseAtLeastOneDeptOrFreeform");
                }
            }
        }


        /// <summary>
        /// Populates the Criteria.CasesSource, Criteria.EmployeesSource, Criteria.CasesTarget or Criteria.EmployeesTarget object with a subset of
        /// selected items from the supplied dataset.
        /// </summary>
        /// <param name="uiBoundDS">A hierarchical dataset of authors or recipients collated from the database</param>
        /// <param name="criteriaDeptDS">The dataset in the serializable criteria object to which distinct departments any selected from </param>
        /// <param name="criteriaTargetDS">dataset to which any selected members of uiBoundDS are added</param>
        private bool AddDepartmentsAndEmployeesToCriteria(AuthRecipDS uiBoundDS, Case_BaseDS criteriaDeptDS, Target_TargetInCaseDS criteriaTargetDS)
        {
            // Clears the criteria tables and refills them from the ticked tree rows. A ticked
            // department is stored whole; for an unticked one its ticked employees are stored one
            // by one, with -1 in the remaining columns. Example: department A ticked and B
            // unticked with two ticked employees gives one department row, two employee rows and
            // true.
            int deptCount = 0;
            int emplCount = 0;

            criteriaDeptDS.Base.Clear();
            criteriaTargetDS.TargetInCase.Clear();

            
            foreach (AuthRecipDS.DepartmentRow deptRow in uiBoundDS.Department.Rows)
            {
                if (deptRow.IsChecked)
                { 
                    deptCount++;
                    if (criteriaDeptDS.Base.FindByCaseID(deptRow.CaseID) == null)
                    { 
                        Case_BaseDS.BaseRow deptRowToAdd = criteriaDeptDS.Base.NewBaseRow();
                        deptRowToAdd.CaseID = deptRow.CaseID;
                        deptRowToAdd.Name = deptRow.Name;
                        criteriaDeptDS.Base.AddBaseRow(deptRowToAdd);
                    }
                }
                else
                {
                    //get equivalent employees that might be selected - and include in separate noise excluded criteria set
                    string filterString = string.Format("CaseID={0} AND IsChecked=1", deptRow.CaseID);
                    foreach (DataRow dataRow in uiBoundDS.Employee.Select(filterString))
                    {
                      AuthRecipDS.EmployeeRow aEmployeeRow = (AuthRecipDS.EmployeeRow)dataRow;
                      if (criteriaTargetDS.TargetInCase.FindByAddressOwnerIDCaseID(aEmployeeRow.AddressOwnerID, deptRow.CaseID) == null)
                        { 
                            Target_TargetInCaseDS.TargetInCaseRow tRow =  criteriaTargetDS.TargetInCase.AddTargetInCaseRow(aEmployeeRow.AddressOwnerID, deptRow.CaseID, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, false, false, -1);
                        }
                        emplCount++;
                    }
                }
            }
            
            if (emplCount > 0 || deptCount > 0)
            {
                return true;
            }

            return false;
        }

        private void ProcessDASpecific()
        {
        }

        /// <summary>
        /// When all sources are chosen or message types cannot be filtered for the dates, every
        /// type flag is cleared, which DetermineContentTypeScope reads back as all content.
        /// </summary>
        private void ProcessMessageType()
        {
            if (myCreateViewdata.IsAllContentSourceChecked || !myCreateViewdata.ShowMessageTypeAndDirection)
            {
                myCreateViewdata.Criteria.IncludeBloomberg = false;
                myCreateViewdata.Criteria.IncludeExchange = false;
                myCreateViewdata.Criteria.IncludeFax = false;
                myCreateViewdata.Criteria.IncludeLotus = false;
                myCreateViewdata.Criteria.IncludeFSA = false;
                myCreateViewdata.Criteria.IncludeSMTP = false;
                myCreateViewdata.Criteria.IncludeInstantMessaging = false;
            }
        }

        /// <summary>
        /// Only the all-research and unlinked-folder contexts may create folders; the others keep
        /// the destination as set. A failure goes to HandleException and is reported through
        /// ErrorOnValidation and ErrorText, which makes SaveNewSearch stop.
        /// </summary>
        private void ProcessResultsDestination()
        {
            try
            {
                switch (myBrowseData.Search_Context)
                {
                    case SearchContext.AllResearch:
                        this.ProcessAllResearchDestination();
                        break;
                    case SearchContext.UnlinkedFolder:
                        this.ProcessUnlinkedFolderDestination();
                        break;

                    case SearchContext.NotResearch:
                    case SearchContext.Exception:
                    case SearchContext.Folder:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
                myCreateViewdata.ErrorOnValidation = true;
                myCreateViewdata.ErrorText = ex.Message;
            }
        }
        /// <summary>
        /// A search made from all research: a new folder the user names is created as an unlinked
        /// folder, and "decide later" (-1) keeps the results in a hidden folder named after the
        /// search until they are accepted. Both hang off the system case, so, as
        /// HandleResultsDestinationChanged does for an unlinked destination, the folder is also
        /// the search's case; browsing, examining, accepting and rejecting research searches read
        /// a search's case as its folder.
        /// </summary>
        private void ProcessAllResearchDestination()
        {
            ResultsDestinationData destination = myCreateViewdata.DestinationData;
            if (destination.IsNewFolderChecked)
            {
                Criteria.DestCaseID = myUtils.CreateUnlinkedFolder(destination.DestinationFolder, destination.ExportDirectory).ID;
                Criteria.CaseID = Criteria.DestCaseID;
            }
            else if (Criteria.DestCaseID == -1)
            {
                Criteria.DestCaseID = myUtils.CreateHiddenFolderWithArchives(Criteria.Name).ID;
                Criteria.CaseID = Criteria.DestCaseID;
            }
        }

        /// <summary>
        /// A search made from an unlinked folder: a new folder the user names is created as an
        /// unlinked folder and is also the search's case.
        /// </summary>
        private void ProcessUnlinkedFolderDestination()
        {
            ResultsDestinationData destination = myCreateViewdata.DestinationData;
            if (destination.IsNewFolderChecked)
            {
                Criteria.DestCaseID = myUtils.CreateUnlinkedFolder(destination.DestinationFolder, destination.ExportDirectory).ID;
                Criteria.CaseID = Criteria.DestCaseID;
            }
        }

        private void ProcessAppSearchHeirarchy()
        {
            ATrace.WriteLine(this, ATraceLevel.Low, "");
            // Builds ApplicationSearchCases from the ticked application tree. A ticked system case
            // adds an all-departments entry and, for a Standard search, every other department
            // explicitly; otherwise the top-level departments under the system case are walked by
            // ProcessMasterDepartments. An empty list puts the application source validator into
            // error.
            Criteria.ApplicationSearchCases = new List<NameIDEntity<int>>();

            // Bug#34694
            if (myCreateViewdata.AuthorData.Department.Select (string.Format("CaseID={0} and IsChecked=1", systemCaseID)).Length > 0)
            {
                Criteria.ApplicationSearchCases.Add(new NameIDEntity<int>(systemCaseID, MyRes.Get("AppSearch_All_Departments_Text")));

                //No need to go and traverse down the tree as all masters are selected already.
                if (Criteria.ApplicationSearchType == ApplicationSearchType.Standard)
                {
                    foreach (DataRow dataRow in myCreateViewdata.AuthorData.Department.Select(string.Format("CaseID <> {0}", systemCaseID)))
                    {
                        AuthRecipDS.DepartmentRow deptRow = (AuthRecipDS.DepartmentRow)dataRow;

                        Criteria.ApplicationSearchCases.Add(new NameIDEntity<int>(deptRow.CaseID, deptRow.Name));
                    }
                }
            }
            else
            {
                //The top level items are always masters and always show check state as checked order to inherent CaseID == 10, see defect 34324
                foreach (DataRow deptRow in myCreateViewdata.AuthorData.Department.Select(string.Format("ParentID={0}", systemCaseID)))
                {
                    AuthRecipDS.DepartmentRow dataRow = (AuthRecipDS.DepartmentRow)deptRow;
                    ProcessMasterDepartments(dataRow);
                }
            }
            
            if (Criteria.ApplicationSearchCases.Count == 0)
            {
                myCreateViewdata.Valid_AppSourceSelected.Severity = ValidateSeverity.Error;
                myCreateViewdata.Valid_AppSourceSelected.Description = MyRes.Get("PleaseChooseAppSearchDepartment");
            }
        }

        
        // Add Checked status department into query string list
        private void ProcessMasterDepartments(AuthRecipDS.DepartmentRow deptRow)
        {
            // Adds a ticked department and, under inheritance, stops there because it covers its
            // subtree; otherwise it descends into the children. Example: A ticked with ticked
            // child B gives A and B without inheritance and A alone with it. Unticked departments
            // are still searched for ticked children.
            if (deptRow.IsChecked)
            {
                Criteria.ApplicationSearchCases.Add(new NameIDEntity<int>(deptRow.CaseID, deptRow.Name));

                // No need to go and traverse down the tree as all masters are selected already.
                if (myCreateViewdata.IsAppSearchInherit)
                {
                    return;
                }
            }

            foreach (DataRow dataRow in myCreateViewdata.AuthorData.Department.Select(string.Format("ParentID={0}", deptRow.CaseID)))
            {
                AuthRecipDS.DepartmentRow detailRow = (AuthRecipDS.DepartmentRow)dataRow;
                ProcessMasterDepartments(detailRow);
            }
        }
        #endregion

        #region Cancel command handlers and enablers
        public void SaveSearchEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            // Save is enabled only after an edit; IsEdited is cleared at the end of PostInitialise
            // and by CleanViewData.
            e.CanExecute = myCreateViewdata.IsEdited;
        }

        public void CancelEditEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        public void OnCancelEdit(object sender, ExecutedRoutedEventArgs e)
        {
            // Unsaved edits need confirmation. The first option discards them and returns to browsing.
            if (myCreateViewdata.IsEdited)
            {
                string headerText = MyRes.Get("CreatingSearch_Text");
                string question = MyRes.Get("DumpNewSearch");
                string warning = string.Format(MyRes.Get("ConfirmCancelNewSearch"), Criteria.Name);
                string option1 = MyRes.Get("ReturnToBrowsingSearches");
                string option2 = MyRes.Get("ContinueCreate");
                AccCustomDialogResult result = CommonDialogView.ShowDialog(headerText, warning, question, "suppressCategory", true, option1, option2);
                if (result == AccCustomDialogResult.Affirmative)
                {
                    CancelEdit();
                }
            }
            else
            {
                CancelEdit();
            }
        }
        /// <summary>
        /// Resets the view data, tells the browse activity controller the edit was cancelled, and
        /// runs target validation with false as SetCriteria does.
        /// </summary>
        public void CancelEdit()
        {
            CleanViewData();
            this.myBrowseData.ActivityController.CancelEdit();
            myCreateViewdata.Targetvalidators.Validate(false);
        }
        #endregion

        #region Pick Targets handlers and enablers
        public void PickTargetsEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Parameter on the command indicates the search term the invoker must be rendered in sync with the updated selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnPickTargets(object sender, ExecutedRoutedEventArgs e)
        {
            // Parses the part's display terms into the criteria before showing the picker, then
            // asks the part to refresh DisplayTerms when the dialog reports a change. The picker
            // works in the destination case when it is positive, else in the source case.
            SearchPart clientSearchPart = e.Parameter as SearchPart;
            if (clientSearchPart != null)
            {
                using (new BusyFeedback())
                {
                    myModel.ParseSearchPart(myCreateViewdata.Criteria, clientSearchPart.DisplayTerms, clientSearchPart.Fields);

                }
                //Bug 36632: CaseID as zero makes an evidence.edb call whenever a target is picked. Workaround is to set it to the correct Source Case.
                int currentCaseID = (myCreateViewdata.Criteria.DestCaseID > 0) ?   myCreateViewdata.Criteria.DestCaseID : myCreateViewdata.Criteria.CaseID;
                if (myView.RaiseTargetPickerDialog(currentCaseID, clientSearchPart.Terms))
                {
                    clientSearchPart.SendPropertyChanged("DisplayTerms");
                }
            }
        }

        /// <summary>
        /// Fills the target and custodian tags from configuration only where empty; unlike the
        /// hotword tags these carry no trailing colon.
        /// </summary>
        private void InitialiseTargetTags()
        {
            if (string.IsNullOrEmpty(myCreateViewdata.Tags.TargetTag))
                myCreateViewdata.Tags.TargetTag = myModel.AppConfig.Targettag;
            if (string.IsNullOrEmpty(myCreateViewdata.Tags.TargetGroupTag))
                myCreateViewdata.Tags.TargetGroupTag = myModel.AppConfig.TargetGroupTag;
            if (string.IsNullOrEmpty(myCreateViewdata.Tags.CustodianTag))
                myCreateViewdata.Tags.CustodianTag = myModel.AppConfig.CustodianTag;
            if (string.IsNullOrEmpty(myCreateViewdata.Tags.CustodianGroupTag))
                myCreateViewdata.Tags.CustodianGroupTag = myModel.AppConfig.CustodianGroupTag;
        }
        #endregion

        #region Pick Hotwords handlers and enablers
        public void PickHotwordsEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Parameter on the command indicates the search term the invoker must be rendered in sync with the updated selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnPickHotwords(object sender, ExecutedRoutedEventArgs e)
        {
            // Hotword lists and tags are loaded each time before the picker opens; DisplayTerms
            // refreshes when the dialog reports a change.
            SearchPart clientSearchPart = e.Parameter as SearchPart;
            if (clientSearchPart != null)
            {
                //29845 Make sure destination is populated if present. Otherwise only source is used.
                this.InitaliseHotwordSourceData();

                this.InitialiseHotwordTags();

                if (myView.RaiseHotwordPickerDialog(myCreateViewdata, clientSearchPart.Terms))
                { 
                    clientSearchPart.SendPropertyChanged("DisplayTerms");
                }
            }
        }

        /// <summary>
        /// Fills the hotword tags from the colon-terminated fields set by InitPrefixes, only where
        /// empty.
        /// </summary>
        private void InitialiseHotwordTags()
        {
            if (string.IsNullOrEmpty(myCreateViewdata.Tags.HotwordTag))
                myCreateViewdata.Tags.HotwordTag = this.hotwordTag;
            if (string.IsNullOrEmpty(myCreateViewdata.Tags.HotwordSetTag))
                myCreateViewdata.Tags.HotwordSetTag = this.hotwordSetTag;
        }

        /// <summary>
        /// With a destination case the in-case hotword lists depend on both source and destination;
        /// otherwise on the source case alone. The global lists are loaded in both cases.
        /// </summary>
        private void InitaliseHotwordSourceData()
        {
            int destCaseID = myCreateViewdata.Criteria.DestCaseID;
            if (destCaseID > 0)// get proxy hotwords based on exising policyset only
            {
                this.myCreateViewdata.HotwordsInCase = myModel.GetHotwordsInCase(myCreateViewdata.Criteria.CaseID, destCaseID);
                this.myCreateViewdata.HotwordSetsInCase = myModel.GetHotwordsCategoriesInCase(myCreateViewdata.Criteria.CaseID, destCaseID);
            }
            else // Get the proxy global hotwords based on existing policy set(query is by caseid), otherwise hotwords are not selectable based on exception policies
            {
                this.myCreateViewdata.HotwordsInCase = myModel.GetHotwordsInCase(Criteria.CaseID);
                this.myCreateViewdata.HotwordSetsInCase = myModel.GetHotwordsCategoriesInCase(Criteria.CaseID);
            }
            
            this.myCreateViewdata.HotwordsGlobal = myModel.GetHotwordsGlobal();
            this.myCreateViewdata.HotwordSetsGlobal = myModel.GetHotwordsCategoriesGlobal();
        }

        #endregion


        /// <summary>
        /// Adds an empty part searching all fields; AddClauseEnabler limits the total.
        /// </summary>
        public void OnAddClause(object sender, ExecutedRoutedEventArgs e)
        {
            SearchPart newSearchPart = new SearchPart(FieldsToSearch.All);
            myCreateViewdata.ClientSearchParts.Add(newSearchPart);
        }


        public void AddClauseEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            //constrain the number of addition clauses to three
            if (myCreateViewdata.ClientSearchParts != null)
            {
                // Enabled while fewer than four parts exist, so adding stops at four; with no
                // collection nothing can be added.
                e.CanExecute = (myCreateViewdata.ClientSearchParts.Count < 4);
            }
            else
            {
                e.CanExecute = false;
            }
        }


        public void OnDeleteClause(object sender, ExecutedRoutedEventArgs e)
        {
            // Removes the part passed as the command parameter.
            myCreateViewdata.ClientSearchParts.Remove((SearchPart)e.Parameter);
        }

        public void DeleteClauseEnabler(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        #region Initialisation and write xml file for development

        /// <summary>
        /// This data does not belong in the search presentation but in the DiscoveryAccelerator search datamodel.
        /// However that assembly does not have access to the repository so the middle tier caches some data. This is raised
        /// as an issue so it will be resolved in  version 4.2
        /// </summary>
        private void InitLegacySearchingDates()
        {
            // Sets the date message type and direction tagging starts, falling back to the first
            // department tagging date, and the oldest archived item date or the SQL minimum. The
            // captions either say configuration is needed, when the tagging date is the maximum
            // date, or name the earliest usable from date in the resource date format.
            DateTime retVal = myModel.AppConfig.EnterpriseVaultV5InstallationDate;
            if (myModel.AppConfig.IsDateTimeValueNull(retVal))
            {
                retVal =  myModel.AppConfig.FirstDeptTaggingDate();
            }

            myCreateViewdata.FirstMessageTypeDirectionTagging = retVal;
            //datetime continues to lie to effect sql max date value
            //FirstDeptTaggingDate is a sql substitute so cannot be BufferSinceLastRunSpecified between -1 and 0
            if (myModel.AppConfig.IsDateTimeValueNull(myModel.AppConfig.EnterpriseVaultOldestArchivedItemDate))
            {
                myCreateViewdata.FirstVaultData = CurrentTimeZoneConversion.SQLMinDate;
            }
            else
            {
                myCreateViewdata.FirstVaultData = myModel.AppConfig.EnterpriseVaultOldestArchivedItemDate;
            }

            DateTime firstTagDate = myCreateViewdata.FirstMessageTypeDirectionTagging;
            if (CurrentTimeZoneConversion.IsMaxDate(firstTagDate.Date))
            {
                myCreateViewdata.NoExternalInternal_lbl_Text = MyRes.Get("SearchDirectionConfigReq");
                myCreateViewdata.NoMessageType_lbl_Text = MyRes.Get("SearchMessTypeConfigReq");
            }
            else
            {
                myCreateViewdata.NoExternalInternal_lbl_Text = string.Format(MyRes.Get("SearchDirectionMinFromDate"),
                                    myCreateViewdata.FirstMessageTypeDirectionTagging.ToString(MyRes.Get("EVDateFormat")));
                myCreateViewdata.NoMessageType_lbl_Text = string.Format(MyRes.Get("SearchMessTypeMinFromDate"),
                                    myCreateViewdata.FirstMessageTypeDirectionTagging.ToString(MyRes.Get("EVDateFormat")));
            }
        }

        /// <summary>
        /// Returns the min of the first department direction or message type tagging date
        /// </summary>
        /// <returns></returns>
        private DateTime GetFirstDepartmentQueryDate()
        {
            // Returns the earlier of the two first query dates, skipping one that is null. On a
            // tie FirstDominoDepartmentQuery is returned; when both are null FirstDepartmentQuery
            // is.
            if (myModel.AppConfig.IsDateTimeValueNull(myModel.AppConfig.FirstDominoDepartmentQuery))
            {
                return myModel.AppConfig.FirstDepartmentQuery;
            }
            else if (myModel.AppConfig.IsDateTimeValueNull(myModel.AppConfig.FirstDepartmentQuery))
            {
                return myModel.AppConfig.FirstDominoDepartmentQuery;
            }

            int cmp = CurrentTimeZoneConversion.Compare(myModel.AppConfig.FirstDepartmentQuery, myModel.AppConfig.FirstDominoDepartmentQuery);

            if (cmp >= 0)
            {
                return myModel.AppConfig.FirstDominoDepartmentQuery;
            }

            return myModel.AppConfig.FirstDepartmentQuery;
        }

        /// <summary>
        /// Returns the schedule choices, optionally led by a 'no schedule' entry with ID -1 and
        /// optionally limited to enabled schedules. Virtual, so a derived presenter can supply its
        /// own list.
        /// </summary>
        protected virtual List<ScheduleEntity> GetSchedules( bool onlyEnabledSchedules, bool includeNoSchedule) 
        {
            List<ScheduleEntity> schedules = new List<ScheduleEntity>();

            if (includeNoSchedule)
            {
                schedules.Add(new ScheduleEntity(-1, MyRes.Get("NoSchedule"), "", true, DateTime.MinValue, null, ScheduleFreqType.None, 0, 0, ScheduleRelativeInterval.None, ScheduleFreqSubDayType.Never, 0, true));
            }

            if (!onlyEnabledSchedules)
            {
                schedules.AddRange(myModel.GetScheduleEntities());
            }
            else
            {
                foreach (ScheduleEntity entity in myModel.GetScheduleEntities())
                {
                    if (entity.IsEnabled)
                    {
                        schedules.Add(entity);
                    }
                }
            }
            return schedules;
        }

        
        /// <summary>
        /// Works out the earliest date the search reaches and shows message type and direction
        /// options only when that date is on or after the first tagging date, or for sample
        /// searches. Relative periods count back from now; since-last-run and absolute dates use
        /// their start or from date, or the oldest archive date when unset. Example: Last7Days with
        /// tagging begun 30 days ago shows them; begun 3 days ago hides them.
        /// </summary>
        private void ShowHideLegacyFields()
        {
            DateTime messageConversionDate;

            switch (Criteria.DateRelativeType)
            {
                case SearchDateRelativeType.Today:
                    messageConversionDate = CurrentTimeZoneConversion.UtcNow;
                    break;
                case SearchDateRelativeType.Yesterday:
                    messageConversionDate = CurrentTimeZoneConversion.UtcNow.AddDays(-1);
                    break;
                case SearchDateRelativeType.Last7Days:
                    messageConversionDate = CurrentTimeZoneConversion.UtcNow.AddDays(-7);
                    break;
                case SearchDateRelativeType.Last14Days:
                    messageConversionDate = CurrentTimeZoneConversion.UtcNow.AddDays(-14);
                    break;
                case SearchDateRelativeType.Last28Days:
                    messageConversionDate = CurrentTimeZoneConversion.UtcNow.AddDays(-28);
                    break;
                case SearchDateRelativeType.SinceLastRun:
                    if (CurrentTimeZoneConversion.IsMinDate(myCreateViewdata.Criteria.SinceLastRunStartDate))
                    {
                        messageConversionDate = CurrentTimeZoneConversion.ToUniversalTime(myCreateViewdata.FirstVaultData);
                    }
                    else
                    {
                        // always take the FROM Date first....
                        messageConversionDate = CurrentTimeZoneConversion.ToUniversalTime(Criteria.SinceLastRunStartDate);
                    }
                    break;
                default:
                    if (CurrentTimeZoneConversion.IsMinDate(myCreateViewdata.Criteria.FromDate))
                    {
                        // if the from date has not been explicitly set then set is as far back as (dis|compplianc)earch can go 
                        messageConversionDate = CurrentTimeZoneConversion.ToUniversalTime(myCreateViewdata.FirstVaultData);
                    }
                    else
                    {
                        // always take the FROM Date first....
                        messageConversionDate = CurrentTimeZoneConversion.ToUniversalTime(Criteria.FromDate);
                    }
                    break;
            }

            // The comparison is by UTC date, ignoring the time of day; routing visibility is
            // refreshed afterwards from the result.
            DateTime firstTagDateUTC = CurrentTimeZoneConversion.ToUniversalTime(myCreateViewdata.FirstMessageTypeDirectionTagging.Date);
            // Schedules and guaranteed searches will show for all criteria, it is only Discovery that does not.
            if (Criteria.Search_Type == SearchType.GuaranteedSample)
            {
                myCreateViewdata.ShowMessageTypeAndDirection = true;
            }
            else if (CurrentTimeZoneConversion.Compare(messageConversionDate.Date, firstTagDateUTC.Date) >= 0)
            {
                myCreateViewdata.ShowMessageTypeAndDirection = true;
            }
            else
            {
                myCreateViewdata.ShowMessageTypeAndDirection = false;
            }
            SetupMessageRoutingData();
        }

        /// <summary>
        /// Calls are compiled only in DEBUG builds. Serialises the criteria to XML in a folder
        /// under local application data, replacing any existing file; a failure is only traced.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private void DebugWriteCriteria(string fileName)
        {
            try
            {
                string base_dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Alvovio_EnterpriseVault");

                if (!Directory.Exists(base_dir))
                {
                    Directory.CreateDirectory(base_dir);
                }

                string file = Path.Combine(base_dir, fileName);

                if (File.Exists(file))
                {
                    File.Delete(file);
                }

                using (Stream stream = File.OpenWrite(file))
                {
                    System.Xml.Serialization.XmlSerializer serializer =
                        new System.Xml.Serialization.XmlSerializer(typeof(SearchTransportEntity));

                    serializer.Serialize(stream, myCreateViewdata.Criteria);

                    ATrace.WriteLine( this, ATraceLevel.Low, "SearchCriteria written to {0}", file);
                }
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(ex);
                //not a fatal error
            }
        }

        
        /// <summary>
        /// Infers the range from which bounds are filled: neither gives Undefined, min only
        /// GreaterThan, max only LessThan, equal strings Equals, anything else Between. The test is
        /// string equality, so "3" and "03" give Between.
        /// </summary>
        public static NumberRange DetermineRangeValue(string lower, string upper)
        {
            if(String.IsNullOrEmpty(lower) && String.IsNullOrEmpty(upper))
            {
                return  NumberRange.Undefined;
            }
            else if (!String.IsNullOrEmpty(lower) && String.IsNullOrEmpty(upper))
            {
                return  NumberRange.GreaterThan;
            }
            else if (String.IsNullOrEmpty(lower) && !String.IsNullOrEmpty(upper))
            {
                return  NumberRange.LessThan ;
            }
            else if(lower.Equals(upper))
            {
                return NumberRange.Equals ;
            }
            return  NumberRange.Between  ;
        }
        #endregion

        /// <summary>
        /// In case where a search is initiate on an Archive folder with Discovery Search privileges,
        /// then the department should be treated as unknown... EVDirectory2.EVUser will always return null.
        /// </summary>
        internal void InitialiseDepartmentData()
        {
            // Application searches load the full department list once per view data, mark the
            // first partitioned department, show the warning when partitions may not search
            // internal and external, and root the tree at the system case. Other views load
            // recipient departments for the source and destination case and a single author
            // department for the current case, each given a 'Loader Dummy' employee row with 0 as
            // its first value.
            if (AccApplication.Current.AccUseCaseModuleService.CurrentUseCase.Equals(AppSearchesUseCase))
            {
                if (myCreateViewdata.AuthorData == null)
                {
                    myCreateViewdata.AuthorData = myModel.GetDepartmentsForAppSearch();

                    foreach (AuthRecipDS.DepartmentRow dept in myCreateViewdata.AuthorData.Department.Rows)
                    {
                        if (IsDepartmentInPartition(dept.CaseID) == true)
                        {
                            dept.IsInPartition = true;
                            myCreateViewdata.IsAppPartitionWarningVisible = !(myModel.AppConfig.EnableInternalExternalSearchForPartitionedDepts);
                            break;
                        }
                    }

                    string filterString = string.Format("CaseID={0}", systemCaseID);

                    // Refresh Dataview begins here....
                    myCreateViewdata.RootDepartmentForTree = new DataView(myCreateViewdata.AuthorData.Department, filterString, "Name", DataViewRowState.CurrentRows);
                }

                if (myCreateViewdata.RecipientData == null)
                {
                    myCreateViewdata.RecipientData = myModel.GetDepartmentsForAppSearch();
                }
            }
            else
            {
                int srcCaseID = Criteria.CaseID;
                int destCaseID = Criteria.DestCaseID;

                //Populate the Recipient data
                if (destCaseID > 0)
                {
                    myCreateViewdata.RecipientData = myModel.GetDepartmentsForSearch(srcCaseID, destCaseID);
                }
                else
                {
                    myCreateViewdata.RecipientData = myModel.GetDepartmentsForSearch(srcCaseID);
                }

                foreach (AuthRecipDS.DepartmentRow row in myCreateViewdata.RecipientData.Department.Rows)
                {
                    // Since we are clearing the recipient data of the expanded nodes
                    // We need to make sure that the Employee Count of the Loader Dummy has to be recorded against
                    // the Department row... hence adding the Loader Dummy directly to the row. (Not to the dataset)
                    myCreateViewdata.RecipientData.Employee.AddEmployeeRow(0, "Loader Dummy", false, row, false, false);
                }

                //Accept changes because the previous statement acts as if we are editing
                myCreateViewdata.RecipientData.Department.AcceptChanges();
                
                //Create the author dataset
                AuthRecipDS authRecipDataSet = new AuthRecipDS();
                AuthRecipDS.DepartmentRow aDeptRow = authRecipDataSet.Department.NewDepartmentRow();
                aDeptRow.CaseID = srcCaseID;
                aDeptRow.Name = myCurrentCaseName;

                authRecipDataSet.Department.AddDepartmentRow(srcCaseID, aDeptRow.Name, 0, true, false, true, false);

                // Since we are clearing the author data of the expanded nodes
                // We need to make sure that the Employee Count of the Loader Dummy has to be recorded against 
                // the Department row... hence adding the Loader Dummy directly to the row. (Not to the dataset)
                authRecipDataSet.Employee.AddEmployeeRow(0, "Loader Dummy", false, aDeptRow, false, false);
                myCreateViewdata.AuthorData = authRecipDataSet;
            }

            // The author and recipient panel starts expanded.
            myCreateViewdata.IsAuthRecipExpanded = true;
        }

        /// <summary>
        /// You may have noticed that by selecting an X from the department tree that multiple employees are checked
        /// Thats because this method was invented so that when a department is selected by the user 
        /// we respond by likewise checking all member employees.
        /// </summary>
        /// <param name="department"></param>
        internal void NotifyAllEmployeeCheckboxChanged(AuthRecipDS.DepartmentRow department, bool isThisDepartment)
        {
            // Copies a department's tick to its employees in the author tree (isThisDepartment
            // true) or the recipient tree. Skipped while myIsIgnoreDepartmentChanges is set, so
            // unticking a department because one employee was unticked leaves its other employees
            // ticked.
            AuthRecipDS dataSet = isThisDepartment ? myCreateViewdata.AuthorData : myCreateViewdata.RecipientData;

            using (BusyFeedback busy = new BusyFeedback())
            {
                if (!myIsIgnoreDepartmentChanges)
                {
                    foreach (DataRow row in dataSet.Employee.Select(String.Format("CaseID={0}",department.CaseID)))
                    {
                        AuthRecipDS.EmployeeRow emplRow = (AuthRecipDS.EmployeeRow)row;
                        emplRow.IsChecked = department.IsChecked;
                    }
                }
            }
        }

        internal void NotifyDeptEmployeeCheckboxUnchecked(AuthRecipDS.EmployeeRow employee, bool isThisDepartment)
        {
            // Unticking one employee unticks their department, since it no longer covers everyone;
            // the flag keeps NotifyAllEmployeeCheckboxChanged from then unticking the remaining
            // employees.
            AuthRecipDS dataSet = isThisDepartment ? myCreateViewdata.AuthorData : myCreateViewdata.RecipientData;

            using (BusyFeedback busy = new BusyFeedback())
            {
                string filterString = string.Format("CaseID={0}", employee.CaseID);
                myIsIgnoreDepartmentChanges = true;

                foreach (AuthRecipDS.DepartmentRow deptRow in (AuthRecipDS.DepartmentRow[])(dataSet.Department.Select(filterString)))
                {
                    deptRow.IsChecked = false;
                }

                myIsIgnoreDepartmentChanges = false;
            }
        }

        /// <summary>
        /// Loads a department's employees on first expansion and returns how many were fetched; an
        /// already populated department returns 0. The load time is traced.
        /// </summary>
        internal int PopulateDepartmentEmployees(AuthRecipDS.DepartmentRow department, bool isThisDepartment)
        {
            int count = 0;

            if (!department.IsPopulated)
            {
                //we choose the relevant source depending on which tree is affected
                AuthRecipDS dataSet = isThisDepartment ? myCreateViewdata.AuthorData : myCreateViewdata.RecipientData;

                using (new TraceTimer(ATraceLevel.Error, "Expanding {0}", department.Name))
                {
                    count = this.PopulateEmployees(department, dataSet);
                }
            }

            return count;
        }

        /// <summary>
        /// Replaces the loader dummy with the real employees: a single row with address owner 0 in
        /// the department is removed, the fetched rows merged in, and every employee of the case
        /// takes the department's tick. Returns the fetched count and marks the department
        /// populated so it loads once.
        /// </summary>
        private int PopulateEmployees(AuthRecipDS.DepartmentRow department, AuthRecipDS ds)
        {
            int count = 0;

            AuthRecipDS.EmployeeRow[] empl = (AuthRecipDS.EmployeeRow[])ds.Employee.Select(string.Format("AddressOwnerID=0 AND CaseID={0}", department.CaseID));
            if (empl.Length == 1)
            {
                ds.Employee.RemoveEmployeeRow(empl[0]);
            }

            AuthRecipDS populatedData = myModel.GetEmployeesInDepartmentForSearch (department.CaseID);
            count = populatedData.Employee.Rows.Count;
            ds.Employee.Merge(populatedData.Employee );

            foreach (DataRow row in ds.Employee.Select(string.Format("CaseID={0}", department.CaseID)))
            {
                AuthRecipDS.EmployeeRow emplRow = (AuthRecipDS.EmployeeRow)row;
                emplRow.IsChecked = department.IsChecked;
            }

            department.IsPopulated = true;
            return count;
        }

        /// <summary>
        /// Keeps application search ticks consistent. With inheritance, unticking a child under a
        /// ticked ancestor is undone, and otherwise the tick spreads down. Without it, the system
        /// case spreads its tick down with the ignore flag set, and unticking another department
        /// unticks the system case row, which stands for all departments.
        /// </summary>
        internal void NotifyAppSearchDeptCheck_Changed(AuthRecipDS.DepartmentRow department)
        {
            if (myCreateViewdata.IsAppSearchInherit)
            {
                if (!department.IsChecked && !department.IsParentIDNull() && this.IsAncestorChecked(department))
                {
                    department.IsChecked = true;
                    myCreateViewdata.AuthorData.Department.AcceptChanges();
                }
                else
                {
                    this.InheritDepartmentCheckState(department);
                }
            }
            else
            {
                if (department.CaseID.Equals(systemCaseID))
                {
                    myIsIgnoreDepartmentChanges = true;
                    this.InheritDepartmentCheckState(department);
                    myIsIgnoreDepartmentChanges = false;
                }
                else if (!myIsIgnoreDepartmentChanges && !department.IsChecked)
                {
                    string filterString = string.Format("CaseID={0}", systemCaseID);
                    foreach (DataRow row in myCreateViewdata.AuthorData.Department.Select(filterString))
                    {
                        AuthRecipDS.DepartmentRow systemDeptRow = (AuthRecipDS.DepartmentRow)row;
                        systemDeptRow.IsChecked = false;
                    }
                }
            }

            myCreateViewdata.AuthorData.Department.AcceptChanges();
        }

        /// <summary>
        /// Ticks every descendant of a ticked department, recursing through ParentID; an unticked
        /// department leaves its descendants as they are.
        /// </summary>
        private void InheritDepartmentCheckState(AuthRecipDS.DepartmentRow department)
        {
            string filterString = string.Format("ParentID={0}", department.CaseID);

            foreach (DataRow row in myCreateViewdata.AuthorData.Department.Select(filterString))
            {
                AuthRecipDS.DepartmentRow childDeptRow = (AuthRecipDS.DepartmentRow)row;

                if (department.IsChecked)
                {
                    childDeptRow.IsChecked = true;
                }

                this.InheritDepartmentCheckState(childDeptRow);
            }
        }

        /// <summary>
        /// True when a ticked department is found going up from the parent; a root returns its own
        /// tick. Only the first row with the parent's case ID is followed.
        /// </summary>
        private bool IsAncestorChecked(AuthRecipDS.DepartmentRow department)
        {
            if (department.IsParentIDNull())
            {
                return department.IsChecked;
            }

            string filterString = string.Format("CaseID={0}", department.ParentID);

            foreach (DataRow row in myCreateViewdata.AuthorData.Department.Select(filterString))
            {
                AuthRecipDS.DepartmentRow parentDepartment = (AuthRecipDS.DepartmentRow)row;

                if (parentDepartment.IsChecked)
                {
                    return true;
                }

                return this.IsAncestorChecked(parentDepartment);
            }

            return false;
        }

        

        #region Delegates
        public delegate void RequestOERefreshDelegate(object sender, LocationType location);

        #endregion
    }
}
