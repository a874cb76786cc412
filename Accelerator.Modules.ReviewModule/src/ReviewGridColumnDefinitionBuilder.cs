/*
 * Builds the list of review grid column definitions from an XML setting, then fills in any known
 * columns the setting leaves out. Build reads each reviewgrid/columns/column element and passes
 * its text and visible attribute to AddColumn. It then calls AddMissingColumns, which appends
 * columns from the fixed list in GetAllColumns that are not yet present. AddColumn drops ignored
 * IDs and sets caption, flags and width through switch helpers keyed on the column ID.
 * PopulateCaptions reapplies the headings to an existing collection.
 */
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces.Review;
using System;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Constructs the default column configuration for the review grid.
    /// </summary>
    public class ReviewGridColumnDefinitionBuilder
    {
        /// <summary>
        /// Configured columns keep their XML order. If parsing fails partway, the columns added
        /// before the failure are kept and AddMissingColumns supplies the rest. An unparseable
        /// setting therefore still yields the full default set in GetAllColumns order.
        /// </summary>
        public ReviewGridColumnDefinitionCollection Build(string reviewGridXML)
        {
            ReviewGridColumnDefinitionCollection colDefs = new ReviewGridColumnDefinitionCollection();

            try
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.LoadXml(reviewGridXML);
                System.Xml.XPath.XPathNodeIterator it = xmlDoc.CreateNavigator().Select("reviewgrid/columns/column");
                // The loop ends when no column element remains, so XML without that path adds
                // nothing here and leaves every column to AddMissingColumns.
                while ((it != null) && it.MoveNext())
                {
                    // The element's text is the column ID. An entry of "to", in any casing, is
                    // stored under the "All Recipients" ID so that it matches the default list.
                    string colName = it.Current.Value;
                    if (colName.ToLowerInvariant() == "to")
                    {
                        colName = "All Recipients";
                    }

                    bool visibilityConfigured = false;
                    // GetAttribute gives an empty string when the attribute is absent, which
                    // leaves the column hidden. Only "true" or "1", after trimming and
                    // lower-casing, make it visible: " TRUE " becomes "true" and is visible, while
                    // "yes" stays hidden.
                    string visible = it.Current.GetAttribute("visible", "").Trim().ToLower();
                    if (visible.Length > 0)
                    {
                        visibilityConfigured = (visible == "true") || (visible == "1");
                    }
                    AddColumn(colDefs, colName, visibilityConfigured);
                }
            }
            catch (Exception ex)
            {
                // The error is logged but not rethrown, so the grid is still completed from the
                // defaults below.
                Diag.LogEx(this, ex, "Failed to load review grid XML from config setting.");
            }

            AddMissingColumns(colDefs);
            return colDefs;
        }
        
        /// <summary>
        /// Overwrites every caption with the current heading from GetHeadingForColumn. IDs with no
        /// mapped resource get their own ID as caption.
        /// </summary>
        public void PopulateCaptions(ReviewGridColumnDefinitionCollection cols)
        {
            foreach (ReviewGridColumnDefinition colDef in cols)
            {
                colDef.Caption = GetHeadingForColumn(colDef.ID);
            }
        }

        /// <summary>
        /// Add any columns that we have that aren't present.
        /// </summary>
        /// <param name="cols"></param>
        public void AddMissingColumns(ReviewGridColumnDefinitionCollection cols)
        {
            // Missing columns are appended after those already present, in GetAllColumns order. A
            // column counts as present when the collection already holds its ID.
            ReviewGridColumnDefinitionCollection allCols = GetAllColumns();
            foreach (ReviewGridColumnDefinition colDef in allCols)
            {
                if (IsColumnToIgnore(colDef.ID) == false)
                {
                    if (cols.Contains(colDef.ID) == false)
                    {
                        cols.Add(colDef);
                    }
                }
            }
        }

        private void AddColumn(
            ReviewGridColumnDefinitionCollection colDefs,
            string colID,
            bool bVisibleByDefault)
        {
            // Ignored IDs never reach the collection, whether they come from the XML or from the
            // default list.
            if (IsColumnToIgnore(colID))
            {
                return;
            }

            ReviewGridColumnDefinition colDef =
                new ReviewGridColumnDefinition(
                    colID,
                    GetHeadingForColumn(colID),
                    bVisibleByDefault
                );
            // Every flag and the width are derived from the ID alone, so an ID gets the same
            // settings whether it comes from the XML or from the defaults.
            colDef.UseCaptionForHeader = UseCaptionForHeader(colID);
            colDef.ComplianceOnly = IsComplianceOnly(colID);
            colDef.DiscoveryOnly = IsDiscoveryOnly(colID);
            colDef.FoldersOnly = IsFoldersOnly(colID);
            colDef.ShownInSearchPreview = IsShownInSearchPreview(colID);
            colDef.Width = GetDefaultWidthForColumn(colID);
            colDefs.Add(colDef);
        }
        
        private bool IsColumnToIgnore(string colID)
        {
            // Matching here, and in every helper except UseCaptionForHeader, lower-cases the ID
            // first, so "PrincipalName" and "principalname" both match.
            switch (colID.ToLowerInvariant())
            {
                case "messagetypedesc" :
                case "principalname":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The compliance-only, discovery-only, folders-only and search-preview flags are worked
        /// out separately, so one ID can carry several of them.
        /// </summary>
        private bool IsComplianceOnly(string colID)
        {
            switch (colID.ToLowerInvariant())
            {
                case "escalationname":
                case "escalatedbyname":
                case "escalationowner":
                case "department":
                case "appraisalname":
                case "appraisername":
                case "capturetype":
                    return true;
            }
            return false;
        }

        private bool IsDiscoveryOnly(string colID)
        {
            switch (colID.ToLowerInvariant())
            {
                case "tagsummary":
                case "principalname":
                case "markname":
                    return true;
            }
            return false;
        }

        private bool IsShownInSearchPreview(string colID)
        {
            switch (colID.ToLowerInvariant())
            {
                case "attachments":
                case "from":
                case "subject":
                case "date":
                case "messagetype":
                case "policyaction":
                case "policysummary":
                case "all recipients":
                case "messagedirection":
                case "itempath":
                case "kvsvaultname":
                    return true;
            }
            return false;
        }

        private bool IsFoldersOnly(string colID)
        {
            switch (colID.ToLowerInvariant())
            {
                case "needcommitting":
                    return true;
            }
            return false;
        }

        private double GetDefaultWidthForColumn(string colID)
        {
            // Only Subject and All Recipients get a fixed default width of 300. Every other column
            // gets double.NaN instead of a number.
            double defaultWidth = 300;
            switch (colID.ToLowerInvariant())
            {
                case "subject":
                case "all recipients":
                    return defaultWidth;
            }
            return double.NaN;
        }

        /// <summary>
        /// Falls back to the column ID itself when no resource key is mapped, so an unrecognised
        /// configured column still shows a heading.
        /// </summary>
        private string GetHeadingForColumn(string colID)
        {
            switch (colID.ToLowerInvariant())
            {
                case "needcommitting":
                    return RRes.Get("Review_Modified");
                case "attachments":
                    return RRes.Get("Review_Attachments");
                case "commentpresent":
                    return RRes.Get("Review_CommentPresent");
                case "policyaction":
                    return RRes.Get("Review_PolicyAction");
                case "from":
                    return RRes.Get("Review_From");
                case "subject":
                    return RRes.Get("Review_SubjectColumnHeader");
                case "all recipients":
                    return RRes.Get("Review_AllRecipients");
                case "date":
                    return RRes.Get("Review_Date");
                case "status":
                    return RRes.Get("Review_ActionStatus");
                case "markname":
                    return RRes.Get("Review_Mark");
                case "department":
                    return RRes.Get("Review_Department");
                case "reviewerprincipalname":
                    return RRes.Get("Review_LastReviewedBy");
                case "capturetype":
                    return RRes.Get("Review_CaptureMethod");
                case "messagetype":
                    return RRes.Get("Review_MessageType");
                case "messagedirection":
                    return RRes.Get("Review_MessageDirection");
                case "discovereditemid":
                    return RRes.Get("Review_ItemID");
                case "commentprincipalname":
                    return RRes.Get("Review_CommentPrincipalName");
                case "comment":
                    return RRes.Get("Review_Comment");
                case "appraisalname":
                    return RRes.Get("Review_AppraisalStatus");
                case "appraisername":
                    return RRes.Get("Review_AppraiserName");
                case "escalationname":
                    return RRes.Get("Review_EscalationStatus");
                case "escalatedbyname":
                    return RRes.Get("Review_EscalatedBy");
                case "escalationowner":
                    return RRes.Get("Review_EscalationOwner");
                case "policysummary":
                    return RRes.Get("Review_PolicySummary");
                case "tagsummary":
                    return RRes.Get("Review_TagSummary");
                case "principalname":
                    return RRes.Get("Review_AssignedTo");
                case "itempath":
                    return RRes.Get("Review_ItemPath");
                case "kvsvaultname":
                    return RRes.Get("Review_ArchiveName");
            }
            return colID;
        }

        private bool UseCaptionForHeader(string colID)
        {
            // This switch compares the ID exactly, without lower-casing, so only these four
            // spellings turn the caption header off; "attachments" in lower case would still use
            // its caption.
            switch (colID)
            {
                case "Attachments":
                case "CommentPresent":
                case "PolicyAction":
                case "NeedCommitting":
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Sets the default column order and the default visibility of each column. This list
        /// limits which columns AddMissingColumns can supply.
        /// </summary>
        private ReviewGridColumnDefinitionCollection GetAllColumns()
        {
            ReviewGridColumnDefinitionCollection colDefs =
                new ReviewGridColumnDefinitionCollection();

            AddColumn(colDefs, "NeedCommitting", true);
            AddColumn(colDefs, "Attachments", true);
            AddColumn(colDefs, "PolicyAction", false);
            AddColumn(colDefs, "CommentPresent", true);
            AddColumn(colDefs, "From", true);
            AddColumn(colDefs, "All Recipients", false);
            AddColumn(colDefs, "Subject", true);
            AddColumn(colDefs, "Date", true);
            AddColumn(colDefs, "Status", true);
            AddColumn(colDefs, "MarkName", false);
            AddColumn(colDefs, "TagSummary", false);
            AddColumn(colDefs, "ReviewerPrincipalName", false);
            AddColumn(colDefs, "CaptureType", false);
            AddColumn(colDefs, "Department", false);
            AddColumn(colDefs, "MessageType", false);
            AddColumn(colDefs, "MessageDirection", false);
            AddColumn(colDefs, "DiscoveredItemID", false);
            AddColumn(colDefs, "Comment", false);
            AddColumn(colDefs, "CommentPrincipalName", false);
            AddColumn(colDefs, "AppraisalName", false);
            AddColumn(colDefs, "AppraiserName", false);
            AddColumn(colDefs, "EscalationName", false);
            AddColumn(colDefs, "EscalationOwner", false);
            AddColumn(colDefs, "EscalatedByName", false);
            AddColumn(colDefs, "PolicySummary", false);
            AddColumn(colDefs, "ItemPath", false);
            AddColumn(colDefs, "ALRIDEXVaultName", false);

            return colDefs;
        }
    }
}
