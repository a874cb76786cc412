/*
 * Holds the state behind a form for creating a search: the criteria entity that the text helpers
 * read and write, the validators gathered in Targetvalidators, and many flags that show, hide,
 * expand or lock parts of the form. The constructor stores the model, creates a fresh criteria
 * entity and filter, then builds the validators, which depend on the mode and on two configuration
 * flags. Most properties store a field and report the change through SendPropertyChanged under
 * their own name. Derived properties such as IsSizeANDVisible and AttachmentRangeAsInt have no
 * field and are reported by the setters they depend on. Subject, Content and FreeformRecipients
 * find their part in ClientSearchParts through GetSearchPart on each access.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Accelerator.Client.Common;
using Accelerator.Client.Common.Application;
using Accelerator.Modules.SearchModule.Model;

using Interfaces = ALRIDEX.Accelerator.Interfaces;
using Common = ALRIDEX.Accelerator.Common;

using System.Data;
using System.Collections.ObjectModel;
using System.Windows;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using ALRIDEX.Accelerator.Application;
using Accelerator.Modules.CommonControlsModule;

namespace Accelerator.Modules.SearchModule.Views
{
    /// <summary>
    /// Every member here is an instance member, so each instance keeps its own criteria, filter,
    /// validators, tags and UniqueID; only a SearchModel passed to several instances would be
    /// shared.
    /// </summary>
    public class SearchCreateViewDataModel : AccViewDataModel
    {
        #region Public methods

        /// <summary>
        /// The model must not be null: InitialiseValidators reads myModel.AppConfig during
        /// construction, and IsCustodianManagerAvailable calls into it on every read.
        /// </summary>
        public SearchCreateViewDataModel(SearchModel model)
        {
            // Writes a Low-level trace entry naming this instance before any assignment in the
            // constructor body; field initialisers have already run by then.
            Common.ATrace.WriteLine(this, Common.ATraceLevel.Low, "ctor()");

            // The model is stored before InitialiseValidators runs because that method reads
            // myModel.AppConfig; reversing the order would dereference a null model.
            myModel = model;
            // Criteria starts as a fresh transport entity so SampleCapUI and
            // MinimumNumberRecipientUI can read and write it before any search is loaded.
            mySearchCreateEntity = new Interfaces.SearchTransportEntity();
            // -1 marks that no template is selected, matching the -1 used for SelectedPolicyID.
            myTemplateID = -1;
            // Filter starts as an empty criteria object rather than null, so bindings to it have
            // something to read until a caller assigns another one.
            myFilter = new SearchServerFilterCriteria();
            // Each instance gets its own identifier, so two create screens open at once can be
            // told apart.
            UniqueID = Guid.NewGuid();
            // Runs last because it depends on myModel and on IsCompliance and IsDiscovery as they
            // stand at construction time.
            InitialiseValidators();
        }

        /// <summary>
        /// Builds the validator list once. Which validators exist depends on IsCompliance,
        /// IsDiscovery and the two AppConfig date flags as they are now, so changing those later
        /// does not add or remove entries.
        /// </summary>
        private void InitialiseValidators()
        {
            #region Search Name

            //Search Name
            Valid_SearchName = new AccStringValidation(this,
                "SearchName",
                "tblIntSearches.Name",
                MyRes.Get("Name"),
                ValidateSeverity.Error,
                MyRes.Get("PleaseGiveSearchName"));
            // Order of Add is the order of Targetvalidators, which may be the order errors are
            // reported in.
            Targetvalidators.Add(Valid_SearchName);

            #endregion Search Name

            #region Attachment Range Selected

            // Attachment Range
            Valid_AttachmentRange = new AccValidation("Attachment Range", MyRes.Get("Attachments"));
            // Added in every mode, unlike the compliance-only and configuration-dependent
            // validators below, so Valid_AttachmentRange is set after construction.
            Targetvalidators.Add(Valid_AttachmentRange);

            #endregion Attachment Range Selected

            #region Message Size Range Selected

            // Message Range
            Valid_MessageSizeRange = new AccValidation("MessageSizeRange", MyRes.Get("MessageSize_Text"));
            // Also unconditional; its label comes from MyRes, while the compliance validators
            // below pass literal strings as both arguments.
            Targetvalidators.Add(Valid_MessageSizeRange);

            #endregion Message Size Range Selected

            #region Source, Target selected
            // Source, target, app source and route checks exist only in compliance mode; outside
            // it the matching Valid_ properties stay null and callers must allow for that.
            if (IsCompliance)
            {

                // Search (UI label) this is the Source
                Valid_AppSourceSelected = new AccValidation("AppTree", "AppSearchDept");
                // The four compliance validators use literal text for their second argument
                // instead of a MyRes lookup like the range validators.
                Targetvalidators.Add(Valid_AppSourceSelected);

                // Source
                Valid_SourceSelected = new AccValidation("SourceTree", "SourceDept");
                // Added after the app source validator, so in compliance mode the list order is
                // name, attachments, size, app source, source, target, route, then schedule and
                // any date or custom attribute entries.
                Targetvalidators.Add(Valid_SourceSelected);

                // Target
                Valid_TargetSelected = new AccValidation("TargetTree", "TargetDept");
                // Created only when IsCompliance is true at construction; a later change to
                // IsCompliance leaves Valid_TargetSelected as it was, null or not.
                Targetvalidators.Add(Valid_TargetSelected);

                // Message Route
                Valid_MessageRoute = new AccValidation("MessageRoute", "MessageRoute");
                // Last of the compliance group; without compliance mode the list goes from message
                // size straight to the schedule validator.
                Targetvalidators.Add(Valid_MessageRoute);
            }

            #endregion Source, Target selected

            #region Since Last Run Schedule

            //Search Schedule
            Valid_SinceLastRunSchedule = new AccValidation("SinceLastRunStartDate", "SinceLastRunStartDate");
            // Added whatever IsSinceLastRunVisible or IsSinceLastRunValidation say, so the
            // schedule validator exists even when that option is hidden.
            Targetvalidators.Add(Valid_SinceLastRunSchedule);

            #endregion Since Last Run Schedule

            #region From Date
            // The From date is required only when configuration asks for it; otherwise
            // Valid_RequireFromDate stays null.
            if (myModel.AppConfig.RequireFromDateToBeSpecified)
            {
                // With both date flags set and neither compliance nor discovery mode, the list
                // holds six validators: name, attachments, size, schedule, From and To.
                Valid_RequireFromDate = new AccValidation("FromDate", "FromDate");
                Targetvalidators.Add(Valid_RequireFromDate);
            }
            #endregion From Date

            #region To Date
            // Same rule as the From date: Valid_RequireToDate is null unless configuration
            // requires a To date.
            if (myModel.AppConfig.RequireToDateToBeSpecified)
            {
                // The To check is independent of the From check; configuration can require either
                // one, both or neither.
                Valid_RequireToDate = new AccValidation("ToDate", "ToDate");
                Targetvalidators.Add(Valid_RequireToDate);
            }
            #endregion To Date

            #region Custom Attributes
            // Custom attribute checking applies only to discovery searches. The validator is given
            // a null first argument, unlike the other validators.
            if (IsDiscovery)
            {
                // In discovery mode, without compliance and with neither date flag, this becomes
                // the fifth entry: name, attachments, size, schedule, custom attributes.
                Valid_CustomAttributes = new AccValidation(null, MyRes.Get("CustomAttributes"));
                Targetvalidators.Add(Valid_CustomAttributes);
            }
            #endregion Custom Attributes

        }

        #endregion Public methods


        #region Public properties

        /// <summary>
        /// Built in InitialiseValidators with this instance and the name "SearchName", so keep that
        /// string and the SearchName property name the same.
        /// </summary>
        public AccStringValidation Valid_SearchName { get; set; }

        /// <summary>
        /// Null unless compliance mode was on at construction. Assigning another validator to any
        /// Valid_ property leaves Targetvalidators holding the instance added by
        /// InitialiseValidators.
        /// </summary>
        public AccValidation Valid_SourceSelected { get; set; }

        public AccValidation Valid_TargetSelected { get; set; }
        public AccValidation Valid_AppSourceSelected { get; set; }
        /// <summary>
        /// Created on every construction path, so it is non-null after construction unless a caller
        /// assigns null.
        /// </summary>
        public AccValidation Valid_MessageSizeRange { get; set; }
        public AccValidation Valid_AttachmentRange { get; set; }

        /// <summary>
        /// Created unconditionally, whatever the schedule visibility and validation flags are.
        /// </summary>
        public AccValidation Valid_SinceLastRunSchedule { get; set; }

        //Free From Attribute 1 & 2
        public AccValidation Valid_CustomAttributes { get; set; }

        //Message Route
        public AccValidation Valid_MessageRoute { get; set; }

        // From Date
        public AccValidation Valid_RequireFromDate { get; set; }

        // To Date
        public AccValidation Valid_RequireToDate { get; set; }

        // Author Discovery Terms
        public AccValidation Valid_RequireAuthor { get; set; }

        // Subject Discovery Terms
        public AccValidation Valid_RequireSubject { get; set; }

        // Recipients Discovery Terms
        public AccValidation Valid_RequireRecipients { get; set; }

        // Content Discovery Terms
        public AccValidation Valid_RequireContent { get; set; }

        /// <summary>
        /// Initialised inline, so the collection exists before the constructor body runs and
        /// InitialiseValidators can add to it at once.
        /// </summary>
        private AccValidationCollection _targetvalidators = new AccValidationCollection();
        
        /// <summary>
        /// The setter replaces the whole collection and sends no change notification, so bindings
        /// to the old collection are not refreshed.
        /// </summary>
        public AccValidationCollection Targetvalidators
        {
            get { return this._targetvalidators; }
            set { this._targetvalidators = value; }
        }

        #endregion Public properties
        #region Private fields

        /// <summary>
        /// Starts as true, unlike most visibility flags here, which start as false.
        /// </summary>
        private bool myIsUseHistoricalInfoOptionVisible = true;
        /// <summary>
        /// A public field, not a property: replacing it sends no change notification, and each
        /// instance starts with its own PrefixTags object.
        /// </summary>
        public PrefixTags Tags = new PrefixTags();

        #endregion Private fields

        #region Public properties

        /// <summary>
        /// The setter stores whatever it is given, null included, and runs no check of its own.
        /// </summary>
        public string SearchName
        {
            get { return mySearchName; }
            set
            {
                mySearchName = value;
                SendPropertyChanged("SearchName");
            }
        }


        /// <summary>
        /// The constructor sets -1 for no template; the setter takes any int without a range check,
        /// and SearchTemplateName is held separately, not derived from this ID.
        /// </summary>
        public int TemplateID
        {
            get { return myTemplateID; }
            set {
                myTemplateID = value;
                SendPropertyChanged("TemplateID");
            }
        }

        public string SearchTemplateName
        {
            get { return mySearchTemplateName; }
            set {
                mySearchTemplateName = value;
                SendPropertyChanged("SearchTemplateName");
            }
        }

        public ResultsDestinationData DestinationData
        {
            get
            {
                // Lazily created so bindings never see null; a value set to null is replaced on
                // the next read, without a change notification.
                if (myDestinationData == null)
                    myDestinationData = new ResultsDestinationData();
                return myDestinationData;
            }
            set
            {
                myDestinationData = value;
                SendPropertyChanged("DestinationData");
            }
        }

        /// <summary>
        /// A plain display flag; setting it neither creates nor clears DestinationData.
        /// </summary>
        public bool IsResultsDestinationVisible
        {
            get { return myIsResultsDestinationVisible; }
            set { myIsResultsDestinationVisible = value;
            SendPropertyChanged("IsResultsDestinationVisible");
            }
        }

        /// <summary>
        /// Stored as given; nothing here derives it from the model or the criteria.
        /// </summary>
        public string SearchContext
        {
            get { return mySearchContext;  }
            set { mySearchContext = value; SendPropertyChanged("SearchContext"); }
        }

        /// <summary>
        /// Independent of IsPartitionWarningVisible and IsAppPartitionWarningVisible; changing one
        /// does not update the others.
        /// </summary>
        public bool IsInPartition
        {
            get { return myIsInPartition; }
            set { myIsInPartition = value; SendPropertyChanged("IsInPartition"); }
        }

        public bool IsDiscoTermsExpanded
        {
            get { return myIsDiscoTermsExpanded; }
            set
            {
                myIsDiscoTermsExpanded = value;
                SendPropertyChanged("IsDiscoTermsExpanded");
            }
        }

        public bool IsDateRangeExpanded
        {
            get { return myIsDateRangeExpanded; }
            set
            {
                myIsDateRangeExpanded = value;
                SendPropertyChanged("IsDateRangeExpanded");
            }
        }

        /// <summary>
        /// Given a new Guid in the constructor; the public setter can overwrite it and, being
        /// auto-implemented, sends no notification.
        /// </summary>
        public Guid UniqueID { get; set; }

        public string ShortDatePattern
        {
            // Read on every call, so it follows the current thread culture rather than the culture
            // at construction.
            get { return DateTimeFormatInfo.CurrentInfo.ShortDatePattern; }
        }

        /// <summary>
        /// Controls only the option's visibility; Valid_SinceLastRunSchedule exists whatever this
        /// is set to.
        /// </summary>
        public bool IsSinceLastRunVisible
        {
            get { return myIsSinceLastRunVisible; }
            set { myIsSinceLastRunVisible = value; SendPropertyChanged("IsSinceLastRunVisible"); }
        }

        /// <summary>
        /// Separate from IsSinceLastRunVisible; the two are stored and reported independently.
        /// </summary>
        public bool IsSinceLastRunValidation
        {
            get { return myIsSinceLastRunValidation; }
            set { myIsSinceLastRunValidation = value; SendPropertyChanged("IsSinceLastRunValidation"); }
        }

        public bool IsScheduleOptionVisible
        {
            get { return myIsScheduleOptionVisible; }
            set { myIsScheduleOptionVisible = value; SendPropertyChanged("IsScheduleOptionVisible"); }
        }

        /// <summary>
        /// Controls only showing the option; IsFilterByDepartment holds the choice, and neither
        /// setter touches the other.
        /// </summary>
        public bool IsFilterByDepartmentVisible
        {
            get { return myIsFilterByDepartmentVisible; }
            set { myIsFilterByDepartmentVisible = value; SendPropertyChanged("IsFilterByDepartmentVisible"); }
        }

        /// <summary>
        /// Independent of IsMessageTypeVisible; each is set on its own.
        /// </summary>
        public bool ShowMessageTypeAndDirection
        {
            get { return myShowMessageTypeAndDirection; }
            set { myShowMessageTypeAndDirection = value; SendPropertyChanged("ShowMessageTypeAndDirection"); }
        }

        /// <summary>
        /// Stores the flag only; it does not change ClientSearchParts or Criteria.
        /// </summary>
        public bool IsAllContentSourceChecked
        {
            get { return myIsAllContentSourceChecked; }
            set {
                myIsAllContentSourceChecked = value;
                SendPropertyChanged("IsAllContentSourceChecked");
            }
        }

        /// <summary>
        /// The setter lets a caller replace the creation-time UTC value held in the field.
        /// </summary>
        public DateTime SearchDate
        {
            get { return mySearchDate; }
            set
            {
                mySearchDate = value;
                SendPropertyChanged("SearchDate");
            }
        }

        /// <summary>
        /// Starts at DateTime.MaxValue; the setter stores a new date without comparing it to
        /// SearchDate.
        /// </summary>
        public DateTime FirstVaultData
        {
            get { return myFirstVaultData; }
            set { myFirstVaultData = value; SendPropertyChanged("FirstVaultData"); }
        }

        /// <summary>
        /// Same MaxValue start as FirstVaultData, and likewise changed only when a caller sets it.
        /// </summary>
        public DateTime FirstMessageTypeDirectionTagging
        {
            get { return myFirstMessageTypeDirectionTagging; }
            set { myFirstMessageTypeDirectionTagging = value; SendPropertyChanged("FirstMessageTypeDirectionTagging"); }
        }

        /// <summary>
        /// Label text held as given; this class does not fill it in, so it is null until a caller
        /// sets it.
        /// </summary>
        public string NoExternalInternal_lbl_Text
        {
            get { return myNoExternalInternal_lbl_Text; }
            set { myNoExternalInternal_lbl_Text = value; SendPropertyChanged("NoExternalInternal_lbl_Text"); }
        }

        public string NoMessageType_lbl_Text
        {
            get { return myNoMessageType_lbl_Text; }
            set { myNoMessageType_lbl_Text = value; SendPropertyChanged("NoMessageType_lbl_Text"); }
        }

        /// <summary>
        /// ErrorOnValidation and ErrorText are set separately, so a caller clearing an error has to
        /// reset both.
        /// </summary>
        public bool ErrorOnValidation
        {
            get { return myErrorOnValidation; }
            set { myErrorOnValidation = value; SendPropertyChanged("ErrorOnValidation"); }
        }

        public string ErrorText
        {
            get { return myErrorText; }
            set { myErrorText = value; SendPropertyChanged("ErrorText"); }
        }

        public bool IsDebug
        {
            // Fixed at false, so anything bound to it, such as DebugRoute, is never shown.
            get { return false; }
        }

        /// <summary>
        /// Stored and reported normally, even though IsDebug is fixed at false.
        /// </summary>
        public string DebugRoute
        {
            get { return myDebugRoute; }
            set { myDebugRoute = value; SendPropertyChanged("DebugRoute"); }
        }

        /// <summary>
        /// A plain permission flag stored for bindings; this class does not consult it.
        /// </summary>
        public bool IsUserAbleToCreateFolder
        {
            get { return myIsUserAbleToCreateFolder; }
            set { myIsUserAbleToCreateFolder = value; SendPropertyChanged("IsUserAbleToCreateFolder"); }
        }

        /// <summary>
        /// The setter keeps the array reference; changing an element in place goes through no
        /// setter, so nothing is reported until a new array is assigned.
        /// </summary>
        public Interfaces.NameIDEntity<Interfaces.CustodianManagerAddressOption>[] CustodianAddressOptions
        {
            get
            {
                return myCustodianAddressOptions;
            }
            set
            {
                myCustodianAddressOptions = value;
                SendPropertyChanged("CustodianAddressOptions");
            }
        }

        /// <summary>
        /// Same rule as CustodianAddressOptions: only assigning a new array is reported.
        /// </summary>
        public Interfaces.NameIDEntity<Interfaces.CustodianManagerAddressOption>[] CustodianDLAddressOptions
        {
            get
            {
                return myCustodianDLAddressOptions;
            }
            set
            {
                myCustodianDLAddressOptions = value;
                SendPropertyChanged("CustodianDLAddressOptions");
            }
        }

        /// <summary>
        /// Its element type matches AttachmentRange and MessageSizeRange, so one list of choices
        /// can serve both range pickers.
        /// </summary>
        public Interfaces.NameIDEntity<Interfaces.NumberRange>[] NumberRangeValues
        {
            get
            {
                return this.myNumberRangeValues;
            }
            set
            {
                this.myNumberRangeValues = value;
                this.SendPropertyChanged("NumberRangeValues");
            }
        }

        public Interfaces.NameIDEntity<Interfaces.SearchPolicyType>[] SearchPolicyTypes
        {
            get
            {
                return this.mySearchPolicyTypes;
            }
            set
            {
                this.mySearchPolicyTypes = value;
                this.SendPropertyChanged("SearchPolicyTypes");
            }
        }

        /// <summary>
        /// PolicyIgnoreInclusionsCheck and PolicyIgnoreExclusionsCheck are separate flags; setting
        /// one leaves the other as it was.
        /// </summary>
        public bool PolicyIgnoreInclusionsCheck
        {
            get { return myPolicyIgnoreInclusionsCheck; }
            set
            {
                myPolicyIgnoreInclusionsCheck = value;
                SendPropertyChanged("PolicyIgnoreInclusionsCheck");
            }
        }

        public bool PolicyIgnoreExclusionsCheck
        {
            get { return myPolicyIgnoreExclusionsCheck; }
            set
            {
                myPolicyIgnoreExclusionsCheck = value;
                SendPropertyChanged("PolicyIgnoreExclusionsCheck");
            }
        }

        /// <summary>
        /// Holds a different enum type from IndexCombinerTerms, so the two lists cannot be swapped.
        /// </summary>
        public Interfaces.NameIDEntity<Interfaces.SearchTermMemberCombineOperator>[] CombinerTerms
        {
            get
            {
                return this.myCombinerTerms;
            }
            set
            {
                this.myCombinerTerms = value;
                this.SendPropertyChanged("CombinerTerms");
            }
        }

        public Interfaces.NameIDEntity<Interfaces.SearchIndexCombineOperator>[] IndexCombinerTerms
        {
            get
            {
                return this.myIndexCombinerTerms;
            }
            set
            {
                this.myIndexCombinerTerms = value;
                this.SendPropertyChanged("IndexCombinerTerms");
            }
        }

        /// <summary>
        /// Until set, holds the enum's zero value, so AttachmentRangeAsInt reads 0.
        /// </summary>
        public Interfaces.NumberRange AttachmentRange
        {
            get
            {
                return this.myAttachmentRange;
            }
            set
            {
                this.myAttachmentRange = value;
                this.SendPropertyChanged("AttachmentRange");
                // AttachmentRangeAsInt has no backing field of its own, so its change must be
                // raised here or bound controls keep the old value.
                this.SendPropertyChanged("AttachmentRangeAsInt");
            }
        }

        /// <summary>
        /// Helper for binding from xaml
        /// </summary>
        public int AttachmentRangeAsInt
        {
            // The enum is cast to int for XAML bindings that compare against numbers.
            get { return (int)this.myAttachmentRange; }
        }

        /// <summary>
        /// Example: min set true while max is false leaves IsAttachNumANDVisible false; setting max
        /// true afterwards makes it true and reports it again.
        /// </summary>
        public bool IsAttachNumMinVisible
        {
            get { return myIsAttachNumMinVisible; }
            set
            {
                myIsAttachNumMinVisible = value;
                SendPropertyChanged("IsAttachNumMinVisible");
                // IsAttachNumANDVisible is derived from both min and max flags, so each setter
                // must raise it too.
                SendPropertyChanged("IsAttachNumANDVisible");
            }
        }

        public bool IsAttachNumANDVisible
        {
            // The AND separator shows only when both the minimum and maximum fields are visible.
            get { return myIsAttachNumMinVisible && myIsAttachNumMaxVisible; }
        }

        public bool IsAttachNumMaxVisible
        {
            get { return myIsAttachNumMaxVisible; }
            set
            {
                myIsAttachNumMaxVisible = value;
                SendPropertyChanged("IsAttachNumMaxVisible");
                SendPropertyChanged("IsAttachNumANDVisible");
            }
        }

        /// <summary>
        /// Until set, holds the enum's zero value, so MessageSizeRangeAsInt reads 0.
        /// </summary>
        public Interfaces.NumberRange MessageSizeRange
        {
            get
            {
                return this.myMessageSizeRange;
            }
            set
            {
                this.myMessageSizeRange = value;
                this.SendPropertyChanged("MessageSizeRange");
                // Raises the derived integer view alongside the range so both bindings update
                // together.
                this.SendPropertyChanged("MessageSizeRangeAsInt");
            }
        }

        /// <summary>
        /// Helper for binding from xaml
        /// </summary>
        public int MessageSizeRangeAsInt
        {
            // A plain cast; a range value outside the enum's named members still converts without
            // error.
            get { return (int)this.myMessageSizeRange; }
        }

        /// <summary>
        /// A List raises no item-level notifications, so only assigning a new list is reported; Add
        /// or Remove on the current list is not.
        /// </summary>
        public List<Interfaces.NameIDEntity<Interfaces.SearchType>> ApplicableSearchTypes
        {
            get
            {
                return this.myApplicableSearchTypes;
            }
            set
            {
                this.myApplicableSearchTypes = value;
                this.SendPropertyChanged("ApplicableSearchTypes");
            }
        }

        /// <summary>
        /// Same pattern as the attachment flags: the min and max setters both report
        /// IsSizeANDVisible.
        /// </summary>
        public bool IsSizeMinVisible
        {
            get { return myIsSizeMinVisible; }
            set
            {
                myIsSizeMinVisible = value;
                SendPropertyChanged("IsSizeMinVisible");
                // IsSizeANDVisible depends on this flag and must be refreshed with it.
                SendPropertyChanged("IsSizeANDVisible");
            }
        }

        public bool IsSizeMaxVisible
        {
            get { return myIsSizeMaxVisible; }
            set
            {
                myIsSizeMaxVisible = value;
                SendPropertyChanged("IsSizeMaxVisible");
                SendPropertyChanged("IsSizeANDVisible");
            }
        }

        /// <summary>
        /// True only when both size bounds are visible; for example, min visible and max hidden
        /// gives false.
        /// </summary>
        public bool IsSizeANDVisible
        {
            get { return myIsSizeMaxVisible && myIsSizeMinVisible; }
        }

        /// <summary>
        /// Independent of the min and max flags; IsSizeANDVisible does not consider it.
        /// </summary>
        public bool IsSizeKBVisible
        {
            get { return myIsSizeKBVisible; }
            set { myIsSizeKBVisible = value; SendPropertyChanged("IsSizeKBVisible"); }
        }

        /// <summary>
        /// Replacing the collection reports only ClientSearchParts; Subject, Content,
        /// FreeformRecipients and IsFreeformVisible read from it but are not reported here.
        /// </summary>
        public ObservableCollection<SearchPart> ClientSearchParts
        {
            get { return myClientSearchParts; }
            set { myClientSearchParts = value; SendPropertyChanged("ClientSearchParts"); }
        }

        public string FreeformRecipients
        {
            // Returns null when there is no recipients part or no part list at all.
            get
            {
                // Looks the recipients part up on each read instead of caching it, so a replaced
                // ClientSearchParts is seen at once.
                SearchPart part = this.GetSearchPart(FieldsToSearch.ToOrFrom);
                if (part == null) return null;

                return part.DisplayTerms;
            }

            set
            {
                // Looks for an existing part first, so repeated writes update one part instead of
                // adding another.
                SearchPart part = this.GetSearchPart(FieldsToSearch.ToOrFrom);

                // Creates the recipients part on first write. If ClientSearchParts is null, the
                // new part is not stored anywhere and the value is lost after this call.
                if (part == null)
                {
                    part = new SearchPart(FieldsToSearch.ToOrFrom);
                    if (ClientSearchParts != null)
                        ClientSearchParts.Add(part);
                }

                // Null or empty text is stored as is; the part stays in the list, and
                // IsFreeformVisible then reads false.
                part.DisplayTerms = value;

                // IsFreeformVisible is derived from this value but is not raised here, so its
                // bindings are not refreshed.
                this.SendPropertyChanged("FreeformRecipients");
            }

        }
        /// <summary>
        /// Returns the first part whose Fields equals the given field, or null when the list is
        /// null or has no match; later duplicates are ignored.
        /// </summary>
        public SearchPart GetSearchPart(FieldsToSearch field)
        {
            // A null list counts as having no parts, so callers get null instead of an exception.
            if (ClientSearchParts == null) return null;

            // Linear scan in list order. Example: for parts Subject, ToOrFrom, Subject, asking for
            // Subject returns the one at index 0.
            foreach (var part in ClientSearchParts)
                if (part.Fields.Equals(field))
                    return part;

            return null;
        }


        /// <summary>
        /// Returns null when no Subject part exists; assigning a part here does not add it to
        /// ClientSearchParts.
        /// </summary>
        public SearchPart Subject
        {
            get
            {
                return GetSearchPart(FieldsToSearch.Subject);
            }

            // The value given is ignored. The setter only raises a notification so bindings read
            // the part again from ClientSearchParts.
            set
            {   
                this.SendPropertyChanged("Subject");
            }
        }

        /// <summary>
        /// Null when there is no Content part or when ClientSearchParts is null.
        /// </summary>
        public SearchPart Content
        {
            get
            {
                return GetSearchPart(FieldsToSearch.Content);
            }

            // Like Subject, the value is discarded and the getter always looks the part up again.
            set
            {
                this.SendPropertyChanged("Content");
            }
        }

        public bool IsSampleEnabled
        {
            get { return mySampleEnabled; }
            set { mySampleEnabled = value; SendPropertyChanged("IsSampleEnabled"); }
        }

        /// <summary>
        /// Separate from IsSampleEnabled; turning sampling off leaves this flag unchanged.
        /// </summary>
        public bool IsSampleSizeEditable
        {
            get { return myIsSampleSizeEditable; }
            set { myIsSampleSizeEditable = value; SendPropertyChanged("IsSampleSizeEditable"); }
        }

        /// <summary>
        /// A read-only flag for the whole search; it is neither derived from
        /// IsReadonlyScheduleOrGSParent nor updates it.
        /// </summary>
        public bool IsSearchReadonly
        {
            get { return myIsSearchReadonly; }
            set { myIsSearchReadonly = value; SendPropertyChanged("IsSearchReadonly"); }
        }

        /// <summary>
        /// Separate from MinimumNumberRecipientUI; checking the box does not change
        /// Criteria.MinimumNumberRecipient.
        /// </summary>
        public bool IsMinPerEmployeeChecked
        {
            get { return myIsMinPerEmployeeChecked; }
            set { myIsMinPerEmployeeChecked = value; SendPropertyChanged("IsMinPerEmployeeChecked"); }
        }

        public bool IsMinPerEmployeeVisible
        {
            get { return myIsMinPerEmployeeVisible; }
            set { myIsMinPerEmployeeVisible = value; SendPropertyChanged("IsMinPerEmployeeVisible"); }
        }

        public bool IsSampleCapChecked
        {
            get { return myIsSampleCapChecked; }
            // Raises the inverse property too, because IsNOTSampleCapChecked has no field of its
            // own.
            set { myIsSampleCapChecked = value; SendPropertyChanged("IsSampleCapChecked"); SendPropertyChanged("IsNOTSampleCapChecked"); }
        }

        /// <summary>
        /// Example: setting IsSampleCapChecked to true makes this read false, and that one setter
        /// reports both names.
        /// </summary>
        public bool IsNOTSampleCapChecked
        {
            get { return !myIsSampleCapChecked; }
        }

        public bool IsSampleCapVisible
        {
            get { return myIsSampleCapVisible; }
            set { myIsSampleCapVisible = value; SendPropertyChanged("IsSampleCapVisible"); }
        }

        /// <summary>
        /// -1 in Criteria.SampleCap means no cap; it is shown as an empty box, and an empty box is
        /// stored back as -1.
        /// </summary>
        public string SampleCapUI
        {
            get
            {
                // Example: SampleCap 250 shows "250" and -1 shows an empty box, but 0 shows "0",
                // unlike MinimumNumberRecipientUI, where 0 is blank.
                if (Criteria.SampleCap == -1) return "";
                return Convert.ToString(Criteria.SampleCap);
            }
            set
            {
                // Int32.Parse throws on non-numeric or out-of-range text, so invalid input has to
                // be stopped before it reaches this setter.
                if (string.IsNullOrEmpty(value)) Criteria.SampleCap = -1;
                else Criteria.SampleCap = Int32.Parse(value);

                // Only SampleCapUI is reported from here; no notification is raised for Criteria.
                SendPropertyChanged("SampleCapUI");
            }
        }

        /// <summary>
        /// 0 means no minimum and is shown as an empty string; for example, typing "5" stores 5 and
        /// clearing the box stores 0.
        /// </summary>
        public string MinimumNumberRecipientUI
        {
            get
            {
                // Example: typing "0" stores 0, which then reads back as an empty box, the same as
                // clearing it.
                if (Criteria.MinimumNumberRecipient == 0) return "";
                return Convert.ToString(Criteria.MinimumNumberRecipient);
            }
            set
            {
                // Same parsing rule as SampleCapUI: text Int32.Parse cannot read throws instead of
                // being rejected quietly.
                if (string.IsNullOrEmpty(value)) Criteria.MinimumNumberRecipient = 0;
                else Criteria.MinimumNumberRecipient = Int32.Parse(value);

                // As with SampleCapUI, only this name is reported, not Criteria.
                SendPropertyChanged("MinimumNumberRecipientUI");
            }
        }


        /// <summary>
        /// IsFileExtensionVisible, IsMessageTypeVisible and IsRetentionCatVisible are independent
        /// display flags with no derived properties.
        /// </summary>
        public bool IsFileExtensionVisible
        {
            get { return myIsFileExtensionVisible; }
            set { myIsFileExtensionVisible = value; SendPropertyChanged("IsFileExtensionVisible"); }
        }

        public bool IsMessageTypeVisible
        {
            get { return myIsMessageTypeVisible; }
            set { myIsMessageTypeVisible = value; SendPropertyChanged("IsMessageTypeVisible"); }
        }

        public bool IsRetentionCatVisible
        {
            get { return myIsRetentionCatVisible; }
            set { myIsRetentionCatVisible = value; SendPropertyChanged("IsRetentionCatVisible"); }
        }

        public bool IsFreeformVisible
        {
            // Calls GetSearchPart on every read; visible only while recipients text is non-empty.
            get { return !String.IsNullOrEmpty(FreeformRecipients); }
        }

        /// <summary>
        /// A display flag only; setting it neither loads Policies nor changes SelectedPolicyID.
        /// </summary>
        public bool IsPolicyPanelVisible
        {
            get { return myIsPolicyPanelVisible; }
            set { myIsPolicyPanelVisible = value; SendPropertyChanged("IsPolicyPanelVisible"); }
        }

        public bool IsGuaranteedSampleSearch
        {
            get { return myIsGuaranteedSampleSearch; }
            set
            {
                myIsGuaranteedSampleSearch = value;
                SendPropertyChanged("IsGuaranteedSampleSearch");
                // IsReadonlyScheduleOrGSParent depends on this flag and must be raised with it.
                SendPropertyChanged("IsReadonlyScheduleOrGSParent");
            }
        }

        public bool IsScheduledSearch
        {
            get { return myIsScheduledSearch; }
            set
            {
                myIsScheduledSearch = value;
                SendPropertyChanged("IsScheduledSearch");
                // Keeps the combined read-only flag in step when the scheduled state changes.
                SendPropertyChanged("IsReadonlyScheduleOrGSParent");
            }
        }

        /// <summary>
        /// Example: scheduled false and guaranteed sample true gives true; only both false gives
        /// false.
        /// </summary>
        public bool IsReadonlyScheduleOrGSParent
        {
            // True when the search is scheduled or a guaranteed sample, or both.
            get { return (myIsScheduledSearch || myIsGuaranteedSampleSearch); }
        }

        /// <summary>
        /// Not tied to IsScheduledSearch or IsGuaranteedSampleSearch; setting it does not change
        /// IsReadonlyScheduleOrGSParent.
        /// </summary>
        public bool IsAdhocSearch
        {
            get { return myIsAdhocSearch; }
            set { myIsAdhocSearch = value; SendPropertyChanged("IsAdhocSearch"); }
        }

        /// <summary>
        /// IsDatePickerVisible is a bool and FromToDateVisibility a Visibility; both start visible,
        /// and neither setter changes the other.
        /// </summary>
        public bool IsDatePickerVisible
        {
            get { return myIsDatePickerVisible; }
            set { myIsDatePickerVisible = value; SendPropertyChanged("IsDatePickerVisible"); }
        }

        public Visibility FromToDateVisibility
        {
            get { return myFromToDateVisibility; }
            set { myFromToDateVisibility = value; SendPropertyChanged("FromToDateVisibility"); }
        }

        /// <summary>
        /// Starts Visible; a caller hides the save button by assigning another Visibility value.
        /// </summary>
        public Visibility SaveButtonVisibility
        {
            get { return mySaveButtonVisibility; }
            set { mySaveButtonVisibility = value; SendPropertyChanged("SaveButtonVisibility"); }
        }

        /// <summary>
        /// Same rule as the other arrays here: only replacing the array is reported.
        /// </summary>
        public Interfaces.BrowseableSearchEntity[] Searches
        {
            get { return mySearches; }
            set { mySearches = value; SendPropertyChanged("Searches"); }
        }

        //True when the user has made changes to the UI
        public bool IsEdited
        {
            // No setter in this class sets IsEdited, so code that changes the form must set it
            // itself.
            get { return myIsEdited; }
            set
            {
                myIsEdited = value; SendPropertyChanged("IsEdited");
            }
        }

        /// <summary>
        /// A List, so adding a schedule in place is not reported; assigning a new list is.
        /// </summary>
        public List<Interfaces.ScheduleEntity> Schedules
        {
            get { return mySchedules; }
            set { mySchedules = value; SendPropertyChanged("Schedules"); }
        }

        /// <summary>
        /// Holds the object created in the constructor until replaced; the setter accepts null, and
        /// readers of Filter then get null.
        /// </summary>
        public Interfaces.SearchServerFilterCriteria Filter
        {
            get { return myFilter; }
            set { myFilter = value; SendPropertyChanged("Filter"); }
        }

        /// <summary>
        /// Stored on its own; it does not change IsAppSearchView.
        /// </summary>
        public bool IsAppSearchInherit
        {
            get { return myIsAppSearchInherit; }
            set { myIsAppSearchInherit = value; SendPropertyChanged("IsAppSearchInherit"); }
        }

        /// <summary>
        /// IsAppSearchView, IsDeptSearchView and IsFolderSearchView are three separate flags;
        /// setting one true does not clear the others.
        /// </summary>
        public bool IsAppSearchView
        {
            get { return myIsAppSearchView; }
            set
            {
                myIsAppSearchView = value;
                SendPropertyChanged("IsAppSearchView");
            }
        }

        public bool IsDeptSearchView
        {
            get { return myIsDeptSearchView; }
            set
            {
                myIsDeptSearchView = value;
                SendPropertyChanged("IsDeptSearchView");
            }
        }

        public bool IsFolderSearchView
        {
            get { return myIsFolderSearchView; }
            set
            {
                myIsFolderSearchView = value;
                SendPropertyChanged("IsFolderSearchView");
            }
        }

        /// <summary>
        /// The four hotword lists are held and replaced independently; each replacement reports
        /// only its own name.
        /// </summary>
        public List<Interfaces.HotwordEntity> HotwordsInCase
        {
            get { return myHotwordsInCase; }
            set { myHotwordsInCase = value; SendPropertyChanged("HotwordsInCase"); }
        }

        public List<Interfaces.HotwordEntity> HotwordsGlobal
        {
            get { return myHotwordsGlobal; }
            set { myHotwordsGlobal = value; SendPropertyChanged("HotwordsGlobal"); }
        }

        public List<Interfaces.HotwordCategoryEntity> HotwordSetsInCase
        {
            get { return myHotwordSetsInCase; }
            set { myHotwordSetsInCase = value; SendPropertyChanged("HotwordSetsInCase"); }
        }

        public List<Interfaces.HotwordCategoryEntity> HotwordSetsGlobal
        {
            get { return myHotwordSetsGlobal; }
            set { myHotwordSetsGlobal = value; SendPropertyChanged("HotwordSetsGlobal"); }
        }

        public bool IsUseHistoricalInfoOptionVisible
        {
            get { return myIsUseHistoricalInfoOptionVisible; }
            set
            {
                myIsUseHistoricalInfoOptionVisible = value;
                SendPropertyChanged("IsUseHistoricalInfoOptionVisible");
            }
        }

        public bool IsCustodianExpansionOptionsVisible
        {
            get { return myIsCustodianExpansionOptionsVisible; }
            set { myIsCustodianExpansionOptionsVisible = value; SendPropertyChanged("IsCustodianExpansionOptionsVisible"); }
        }

        public bool IsCustodianManagerAvailable
        {
            // Asks the model on each read and raises no change notification, so a binding sees a
            // new result only when it reads again.
            get { return myModel.IsCustodianManagerAvailable(); }
        }

        /// <summary>
        /// Starts Visible, as does AutoAcceptVisibility; each is changed on its own.
        /// </summary>
        public Visibility AutoIncludeReviewedVisibility
        {
            get { return myAutoIncludeReviewedVisibility; }
            set { myAutoIncludeReviewedVisibility = value; SendPropertyChanged("AutoIncludeReviewedVisibility"); }
        }

        public Visibility AutoAcceptVisibility
        {
            get { return myAutoAcceptVisibility; }
            set { myAutoAcceptVisibility = value; SendPropertyChanged("AutoAcceptVisibility"); }
        }


        /// <summary>
        /// Replacing Policies does not rebuild PoliciesFilter, so a caller that changes the dataset
        /// must also assign a matching view.
        /// </summary>
        public PolicyDS Policies
        {
            get { return myPolicies; }
            set
            {
                myPolicies = value;
                SendPropertyChanged("Policies");
            }
        }

        /// <summary>
        /// A DataView set from outside; this class does not build it from Policies.
        /// </summary>
        public DataView PoliciesFilter
        {
            get { return myPoliciesFilter; }
            set
            {
                myPoliciesFilter = value;
                SendPropertyChanged("PoliciesFilter");
            }
        }

        /// <summary>
        /// Holds the choice itself; IsFilterByDepartmentVisible only controls showing, and the two
        /// are stored separately.
        /// </summary>
        public bool IsFilterByDepartment
        {
            get { return myIsFilterByDepartment; }
            set
            {
                myIsFilterByDepartment = value;
                SendPropertyChanged("IsFilterByDepartment");
            }
        }

        /// <summary>
        /// Initialised to -1 beside its property, the same marker the constructor uses for
        /// TemplateID.
        /// </summary>
        private int mySelectedPolicyID = -1;
        public int SelectedPolicyID
        {
            get { return mySelectedPolicyID;   }
            set { mySelectedPolicyID = value; SendPropertyChanged("SelectedPolicyID"); }
        }

        /// <summary>
        /// Sources and Targets are separate arrays; these setters do not update
        /// Valid_SourceSelected or Valid_TargetSelected.
        /// </summary>
        public CreateSearchTargetEntity[] Sources
        {
            get { return mySources; }
            set
            {
                mySources = value;
                SendPropertyChanged("Sources");
            }
        }

        public CreateSearchTargetEntity[] Targets
        {
            get { return myTargets; }
            set
            {
                myTargets = value;
                SendPropertyChanged("Targets");
            }
        }

        /// <summary>
        /// An int rather than an enum; it starts at 0, and the setter stores any value without a
        /// range check.
        /// </summary>
        public int Direction
        {
            get { return myDirection; }
            set
            {
                myDirection = value;
                SendPropertyChanged("Direction");
            }
        }

        /// <summary>
        /// IsOtherDeptListVisible, IsGlobeVisible, IsOrganisationVisible and IsAddressAnyVisible
        /// are independent flags, each false until set.
        /// </summary>
        public bool IsOtherDeptListVisible
        {
            get { return myIsOtherDeptListVisible; }
            set
            {
                myIsOtherDeptListVisible = value;
                SendPropertyChanged("IsOtherDeptListVisible");
            }
        }

        public bool IsGlobeVisible
        {
            get { return myIsGlobeVisible; }
            set
            {
                myIsGlobeVisible = value;
                SendPropertyChanged("IsGlobeVisible");
            }
        }

        public bool IsOrganisationVisible
        {
            get { return myIsOrganisationVisible; }
            set
            {
                myIsOrganisationVisible = value;
                SendPropertyChanged("IsOrganisationVisible");
            }
        }

        public bool IsAddressAnyVisible
        {
            get { return myIsAddressAnyVisible; }
            set { myIsAddressAnyVisible = value; SendPropertyChanged("IsAddressAnyVisible"); }
        }

        /// <summary>
        /// IsAppFreeFormVisible and IsDeptFreeFormVisible are separate, and neither is tied to
        /// IsFreeformVisible, which is computed from the recipients text.
        /// </summary>
        public bool IsAppFreeFormVisible
        {
            get { return myIsAppFreeFormVisible; }
            set
            {
                myIsAppFreeFormVisible = value;
                SendPropertyChanged("IsAppFreeFormVisible");
            }
        }


        public bool IsDeptFreeFormVisible
        {
            get { return myIsDeptFreeFormVisible; }
            set { myIsDeptFreeFormVisible = value; SendPropertyChanged("IsDeptFreeFormVisible"); }
        }

        /// <summary>
        /// Each expander setter stores and reports only its own flag; expanding one panel does not
        /// collapse another.
        /// </summary>
        public bool IsNameExpanded
        {
            get { return myIsNameExpanded; }
            set
            {
                myIsNameExpanded = value;
                SendPropertyChanged("IsNameExpanded");
            }
        }

        public bool IsSampleExpanded
        {
            get { return myIsSampleExpanded; }
            set
            {
                myIsSampleExpanded = value;
                SendPropertyChanged("IsSampleExpanded");
            }
        }

        public bool IsAuthRecipExpanded
        {
            get { return myIsAuthRecipExpanded; }
            set
            {
                myIsAuthRecipExpanded = value;
                SendPropertyChanged("IsAuthRecipExpanded");
            }
        }

        public bool IsMetadataExpanded
        {
            get { return myIsMetadataExpanded; }
            set
            {
                myIsMetadataExpanded = value;
                SendPropertyChanged("IsMetadataExpanded");
            }
        }

        public bool IsPolicyExpanded
        {
            get { return myIsPolicyExpanded; }
            set
            {
                myIsPolicyExpanded = value;
                SendPropertyChanged("IsPolicyExpanded");
            }
        }

        public bool IsCustomAttributesExpanded
        {
            get { return myIsCustomAttributesExpanded; }
            set
            {
                myIsCustomAttributesExpanded = value;
                SendPropertyChanged("IsCustomAttributesExpanded");
            }
        }

        /// <summary>
        /// Showing the panel does not create Valid_CustomAttributes, which exists only if
        /// IsDiscovery was true at construction.
        /// </summary>
        public bool IsCustomAttributesVisible
        {
            get { return myIsCustomAttributesVisible; }
            set
            {
                myIsCustomAttributesVisible = value;
                SendPropertyChanged("IsCustomAttributesVisible");
            }
        }

        /// <summary>
        /// Null until a caller sets it; the two free-form attributes are held independently.
        /// </summary>
        public FreeFormSearchAttributeEntity FirstFreeFormAttribute
        {
            get { return myFirstFreeFormAttribute; }
            set
            {
                myFirstFreeFormAttribute = value;
                SendPropertyChanged("FirstFreeFormAttribute");
            }
        }

        public FreeFormSearchAttributeEntity SecondFreeFormAttribute
        {
            get { return mySecondFreeFormAttribute; }
            set
            {
                mySecondFreeFormAttribute = value;
                SendPropertyChanged("SecondFreeFormAttribute");
            }
        }


        /// <summary>
        /// Assigning the options list changes neither Route nor ReadonlyRouteEntity.
        /// </summary>
        public List<RoutingUIEntity> MessageRoutingOptions
        {
            get { return myMessageRoutingOptions; }
            set
            {
                myMessageRoutingOptions = value;
                SendPropertyChanged("MessageRoutingOptions");
            }
        }


        /// <summary>
        /// Set separately from ReadonlyRouteEntity; neither setter updates the other.
        /// </summary>
        public MessageRouting Route
        {
            get { return myRoute; }
            set
            {
                myRoute = value;
                SendPropertyChanged("Route");
            }
        }

        public RoutingUIEntity ReadonlyRouteEntity
        {
            get { return myReadonlyRouteEntity; }
            set
            {
                myReadonlyRouteEntity = value;
                SendPropertyChanged("ReadonlyRouteEntity");
            }
        }

        public Interfaces.SearchTransportEntity Criteria
        {
            // Criteria is the object the UI text helpers read and write. Replacing it makes
            // SampleCapUI and MinimumNumberRecipientUI show the new entity's values, but their
            // change notifications are not raised.
            get { return mySearchCreateEntity; }
            set
            {
                // Null is accepted, but SampleCapUI and MinimumNumberRecipientUI dereference
                // Criteria, so they would then throw on their next read or write.
                mySearchCreateEntity = value;
                SendPropertyChanged("Criteria");
            }
        }

        public bool IsDisableSearchAgainstOtherDepartments
        {
            get { return myIsDisableSearchAgainstOtherDepartments; }
            set { myIsDisableSearchAgainstOtherDepartments = value; SendPropertyChanged("IsDisableSearchAgainstOtherDepartments"); }
        }

        /// <summary>
        /// Partition warning flags are set independently of IsInPartition and of each other.
        /// </summary>
        public bool IsPartitionWarningVisible
        {
            get { return myIsPartitionWarningVisible; }
            set { myIsPartitionWarningVisible = value; SendPropertyChanged("IsPartitionWarningVisible"); }
        }

        public bool IsAppPartitionWarningVisible
        {
            get { return myIsAppPartitionWarningVisible; }
            set { myIsAppPartitionWarningVisible = value; SendPropertyChanged("IsAppPartitionWarningVisible"); }
        }

        /// <summary>
        /// Starts false; enabling the section loads neither AuthorData nor RecipientData.
        /// </summary>
        public bool IsAuthReciptSectionEnabled
        {
            get { return myIsAuthReciptSectionEnabled; }
            set { myIsAuthReciptSectionEnabled = value; SendPropertyChanged("IsAuthReciptSectionEnabled"); }
        }

        /// <summary>
        /// AuthorData and RecipientData share a dataset type but are separate values set by
        /// callers; either is null until assigned.
        /// </summary>
        public AuthRecipDS AuthorData
        {
            get { return myAuthorData; }
            set { myAuthorData = value; SendPropertyChanged("AuthorData"); }
        }
        /// <summary>
        /// A DataView supplied by a caller; nothing here derives it from the author or recipient
        /// data.
        /// </summary>
        public DataView RootDepartmentForTree
        {
            get { return myRootDepartmentForTree; }
            set { myRootDepartmentForTree = value; SendPropertyChanged("RootDepartmentForTree"); }
        }

        public AuthRecipDS RecipientData
        {
            get { return myRecipientData; }
            set { myRecipientData = value; SendPropertyChanged("RecipientData"); }
        }

        #endregion Public properties

        #region Private fields

        /// <summary>
        /// Assigned only in the constructor; read by InitialiseValidators and
        /// IsCustodianManagerAvailable.
        /// </summary>
        private SearchModel myModel;

        // The search that will be sent to the search module covering each 
        // widget value
        private Interfaces.SearchTransportEntity mySearchCreateEntity;

        /// <summary>
        /// Null until SearchName is set.
        /// </summary>
        private string mySearchName;

        /// <summary>
        /// Non-null after construction until a caller assigns null through Filter.
        /// </summary>
        private Interfaces.SearchServerFilterCriteria myFilter;

        /// <summary>
        /// No initialiser: the constructor sets -1, whereas a plain int field default would be 0.
        /// </summary>
        private int myTemplateID;

        private string mySearchTemplateName;

        /// <summary>
        /// Left null here; the DestinationData getter creates it on first read.
        /// </summary>
        private ResultsDestinationData myDestinationData;

        private bool myIsResultsDestinationVisible;

        private string mySearchContext;

        private bool myIsInPartition;

        private bool myIsSinceLastRunVisible;

        private bool myIsSinceLastRunValidation;

        private bool myIsScheduleOptionVisible;

        private bool myIsFilterByDepartmentVisible;

        private bool myShowMessageTypeAndDirection;

        /// <summary>
        /// Explicit false, the same as the bool default.
        /// </summary>
        private bool myIsAllContentSourceChecked = false;

        /// <summary>
        /// MaxValue means no first vault date is known yet, so any real date compares earlier.
        /// </summary>
        private DateTime myFirstVaultData = DateTime.MaxValue;

        /// <summary>
        /// MaxValue start, matching myFirstVaultData.
        /// </summary>
        private DateTime myFirstMessageTypeDirectionTagging = DateTime.MaxValue;

        /// <summary>
        /// Set once when the instance is created, using the shared UTC clock helper.
        /// </summary>
        private DateTime mySearchDate = Common.CurrentTimeZoneConversion.UtcNow;

        private string myNoExternalInternal_lbl_Text;

        private string myNoMessageType_lbl_Text;

        private bool myErrorOnValidation;

        private string myErrorText;

        private string myDebugRoute;

        private bool myIsUserAbleToCreateFolder;

        /// <summary>
        /// Both policy ignore flags start false.
        /// </summary>
        private bool myPolicyIgnoreInclusionsCheck;

        private bool myPolicyIgnoreExclusionsCheck;

        /// <summary>
        /// Null until a caller assigns the array, so bindings read null before then.
        /// </summary>
        private Interfaces.NameIDEntity<Interfaces.CustodianManagerAddressOption>[] myCustodianAddressOptions;

        private Interfaces.NameIDEntity<Interfaces.CustodianManagerAddressOption>[] myCustodianDLAddressOptions;

        private Interfaces.NameIDEntity<Interfaces.NumberRange>[] myNumberRangeValues;

        private Interfaces.NameIDEntity<Interfaces.SearchPolicyType>[] mySearchPolicyTypes;

        private Interfaces.NameIDEntity<Interfaces.SearchTermMemberCombineOperator>[] myCombinerTerms;

        private Interfaces.NameIDEntity<Interfaces.SearchIndexCombineOperator>[] myIndexCombinerTerms;

        /// <summary>
        /// Defaults to the enum's zero value; AttachmentRangeAsInt then reads 0.
        /// </summary>
        private Interfaces.NumberRange myAttachmentRange;

        private Interfaces.NumberRange myMessageSizeRange;

        private List<Interfaces.NameIDEntity<Interfaces.SearchType>> myApplicableSearchTypes;

        /// <summary>
        /// All four range visibility flags start false, so IsAttachNumANDVisible and
        /// IsSizeANDVisible both start false.
        /// </summary>
        private bool myIsAttachNumMinVisible;

        private bool myIsAttachNumMaxVisible;

        private bool myIsSizeMinVisible;

        private bool myIsSizeMaxVisible;

        private bool myIsSizeKBVisible;

        // User defined search terms
        private ObservableCollection<Interfaces.SearchPart> myClientSearchParts;

        /// <summary>
        /// Sampling starts enabled, unlike the other sampling flags, which start as false.
        /// </summary>
        private bool mySampleEnabled = true;

        private bool myIsSampleSizeEditable;

        private bool myIsSearchReadonly;

        private bool myIsMinPerEmployeeChecked;

        private bool myIsMinPerEmployeeVisible;

        /// <summary>
        /// False at start, so IsNOTSampleCapChecked starts true.
        /// </summary>
        private bool myIsSampleCapChecked;

        private bool myIsSampleCapVisible;

        private bool myIsFileExtensionVisible;

        private bool myIsMessageTypeVisible;

        private bool myIsRetentionCatVisible;

        private bool myIsPolicyPanelVisible;

        /// <summary>
        /// Both this and myIsScheduledSearch start false, so IsReadonlyScheduleOrGSParent starts
        /// false.
        /// </summary>
        private bool myIsGuaranteedSampleSearch;

        private bool myIsScheduledSearch;

        /// <summary>
        /// Explicit false, the same as the bool default.
        /// </summary>
        private bool myIsAdhocSearch = false;

        /// <summary>
        /// Starts true, and FromToDateVisibility likewise starts visible.
        /// </summary>
        private bool myIsDatePickerVisible = true;

        private Visibility myFromToDateVisibility = Visibility.Visible;

        private Visibility mySaveButtonVisibility = Visibility.Visible;

        private Interfaces.BrowseableSearchEntity[] mySearches;

        /// <summary>
        /// False until a caller sets IsEdited.
        /// </summary>
        private bool myIsEdited;

        /// <summary>
        /// Null until assigned; Schedules returns null before then.
        /// </summary>
        private List<Interfaces.ScheduleEntity> mySchedules;

        private bool myIsAppSearchInherit;

        private bool myIsAppSearchView;

        private bool myIsDeptSearchView;

        private bool myIsFolderSearchView;

        private List<Interfaces.HotwordEntity> myHotwordsInCase;

        private List<Interfaces.HotwordEntity> myHotwordsGlobal;

        private List<Interfaces.HotwordCategoryEntity> myHotwordSetsInCase;

        private List<Interfaces.HotwordCategoryEntity> myHotwordSetsGlobal;

        private Visibility myAutoIncludeReviewedVisibility = Visibility.Visible;

        private Visibility myAutoAcceptVisibility = Visibility.Visible;

        /// <summary>
        /// Both the policy dataset and its filter view are null until assigned.
        /// </summary>
        private PolicyDS myPolicies;

        private DataView myPoliciesFilter;

        private bool myIsFilterByDepartment;

        private CreateSearchTargetEntity[] mySources;

        private CreateSearchTargetEntity[] myTargets;

        /// <summary>
        /// 0 until Direction is set.
        /// </summary>
        private int myDirection;

        private bool myIsOtherDeptListVisible;

        private bool myIsGlobeVisible;

        private bool myIsOrganisationVisible;

        private bool myIsAddressAnyVisible;

        private bool myIsAppFreeFormVisible;

        private bool myIsDeptFreeFormVisible;

        private bool myIsNameExpanded;

        private bool myIsSampleExpanded;

        private bool myIsAuthRecipExpanded;

        private bool myIsMetadataExpanded;

        private bool myIsPolicyExpanded;

        private bool myIsCustomAttributesExpanded;

        /// <summary>
        /// The terms and date range panels start expanded; the other panels start collapsed.
        /// </summary>
        private bool myIsDiscoTermsExpanded = true;

        private bool myIsDateRangeExpanded = true;

        /// <summary>
        /// Explicit false: the custom attributes panel starts hidden even in discovery mode.
        /// </summary>
        private bool myIsCustomAttributesVisible = false;

        private bool myIsCustodianExpansionOptionsVisible;

        private FreeFormSearchAttributeEntity myFirstFreeFormAttribute;

        private FreeFormSearchAttributeEntity mySecondFreeFormAttribute;

        private List<RoutingUIEntity> myMessageRoutingOptions;

        /// <summary>
        /// Holds the default value of its type until Route is set.
        /// </summary>
        private MessageRouting myRoute;

        private RoutingUIEntity myReadonlyRouteEntity;

        private bool myIsDisableSearchAgainstOtherDepartments;

        private bool myIsPartitionWarningVisible;

        private bool myIsAppPartitionWarningVisible;

        /// <summary>
        /// Explicit false: the author and recipient section starts disabled.
        /// </summary>
        private bool myIsAuthReciptSectionEnabled = false;

        private AuthRecipDS myAuthorData;

        private AuthRecipDS myRecipientData;

        /// <summary>
        /// Null until RootDepartmentForTree is assigned.
        /// </summary>
        private DataView myRootDepartmentForTree;

        #endregion Private fields
    }
}
