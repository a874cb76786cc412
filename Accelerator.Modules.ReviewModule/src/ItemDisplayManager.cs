using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.IO;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows;
using System.Windows.Threading;
using System.Xml;
using System.Xml.XPath;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Messages;
using ALRIDEX.Accelerator.QueryProcessing;
using Accelerator.Client.Common;
using DiscoveryItemRow = ALRIDEX.Accelerator.Items.DiscoveryItemDS.DiscoveryItemRow;

namespace Accelerator.Client.Review
{
    /// <summary>
    ///    This class manages the reviewers requests to see items in the reading pane
    ///    It launches a thread to fetch and transform items
    /// </summary>
    internal class ItemDisplayManager : IDisposable
    {
        #region Constructors
        /// <summary>
        /// Static initialisation to do HTML sanitisation and other stuff
        /// </summary>
        static ItemDisplayManager()
        {
            sm_htmlSanitiser = new ALRIDEX.Accelerator.Common.HTMLSanitiser();

            // Do some CSS init
            string assemblyDir = AssemblyUtils.AssemblyDirectory;

            sm_htmlImageDir = Path.Combine(assemblyDir, @"htmlres\images\");

            // Now put in the internationalised resource path
            sm_htmlResourceDir = Path.Combine(assemblyDir, "htmlres");
            // Resources are looked up in a subfolder chosen per language under htmlres.
            sm_htmlResourceDir = Path.Combine(sm_htmlResourceDir, NonTranslatedResources.Review_HTMLResourcesLanguagePath);
        }

        public ItemDisplayManager(ReviewPresenterContext context)
        {
            m_context = context;
            m_model = context.Model;
            m_viewModel = context.ViewModel;

            if(m_viewModel.ReviewPreferences != null && m_viewModel.ReviewPreferences.ReviewLayout != null)
            {
                // Changing the reading pane font rebuilds the CSS, which affects items rendered
                // from then on.
                m_viewModel.ReviewPreferences.ReviewLayout.PropertyChanged += ReviewLayout_PropertyChanged;
            }

            ConfigureCSSFile();
        }
        #endregion // Constructors

        #region Public methods
        public void DisplayItemAsync(DiscoveryItemRow itemRow)
        {
            DisplayItemAsync(itemRow, 0, true);
        }

        public void DisplayAttachmentAsync(DiscoveryItemRow itemRow, int attachmentID, bool bMessage)
        {
            DisplayItemAsync(itemRow, attachmentID, bMessage);
        }

        public void Dispose()
        {
            // Only the throttler is released; the ReviewLayout handler added in the constructor
            // stays attached.
            m_threadThrottler.Dispose();
        }
        #endregion // Public methods

        #region Private/protected methods & properties
        private void ConfigureCSSFile()
        {
            string fontFamily = null;
            if (m_viewModel.ReviewPreferences != null && m_viewModel.ReviewPreferences.ReviewLayout != null)
            {
                fontFamily = m_viewModel.ReviewPreferences.ReviewLayout.ReadingPaneFontFamily;
            }

            // If font family has not been selected by the user (or system), then use the one from SystemFonts
            if (fontFamily == null || fontFamily == "[[[Default]]]")
            {
                // "[[[Default]]]" and null both mean the user chose no font, so the system message
                // font is used.
                fontFamily = SystemFonts.MessageFontFamily.Source;
            }

            sm_cssFile = m_model.CSSFilefromMsgType(MessageType.NotSpecified, RendererHelper.RenderType.View);
            // The installed CSS for the Document type is the template, and "CONFIGUREDFONT" in it
            // is replaced by the font name.
            sm_cssFile = System.IO.Path.Combine(sm_htmlResourceDir, sm_cssFile);

            if(!string.IsNullOrEmpty(fontFamily))
            {
                // Generate new CSS file in which we have replace configured font. 
                // Note: We use the installed CSS file as a template to start with.
                try
                {
                    string htmlTemplate = File.ReadAllText(sm_cssFile);
                    string html = htmlTemplate.Replace("CONFIGUREDFONT", fontFamily);
                    // The customised CSS is written to one fixed temp file, shared by every
                    // instance through the static path. Each font change overwrites it.
                    string customizedCSSFile = Path.Combine(Path.GetTempPath(), "accreadingpane.css");
                    File.WriteAllText(customizedCSSFile, html);
                    sm_cssFile = customizedCSSFile;
                }
                catch(Exception ex)
                {
                    // If the write fails, sm_cssFile still points at the installed template, so
                    // the pane uses the CSS with the placeholder font still in it.
                    Diag.LogEx(null, ex, "Failed to generate the CSS file with our font.  Will fall back to installed CSS with default font.");
                }
            }
        }

        private void DisplayItemAsync(DiscoveryItemRow itemRow, int attachmentID, bool bMessage)
        {
            // Claim the "request id". Then if user clicks on the item again while we're still fetching it we won't re-fetch it.
            m_itemToDisplay = itemRow.DiscoveredItemID;
            m_attachmentToDisplay = attachmentID;

            #region Update the attachment stack
            // Attachment id 0 means the whole message, so any attachment nesting is cleared; any
            // other id is pushed as one more level of nesting.
            if (attachmentID == 0)
            {
                // Going back to the full message, so clear any attachment nesting
                m_viewModel.AttachmentStack.Clear();
            }
            else 
            {
                // If the last item, there is always a Add. Otherwise the Selection changed event has preceded
                // and already updated the stack
                m_viewModel.AttachmentStack.Push(new AttachmentInfo(attachmentID, bMessage));
            }
            #endregion // Update the attachment stack

            // A new BackgroundWorker per request; its completed handler runs on the thread that
            // started it, so ItemContent and ReadingPaneError are set on the UI thread when called
            // from there.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += ItemDisplayManager_DoWork;
            worker.RunWorkerCompleted += ItemDisplayManager_RunWorkerCompleted;
            worker.RunWorkerAsync(new DisplayItemData(itemRow, attachmentID, bMessage));
        }

        private void ItemDisplayManager_DoWork(object sender, DoWorkEventArgs e)
        {
            // Worker threads do not inherit the UI culture, so it is set here before any resource
            // text or formatting is produced.
            CultureHelper.SetThreadCulture();

            e.Result = null;
            DisplayItemData data = (DisplayItemData)e.Argument;
            // The fetch only runs if the throttler grants a slot; when Acquire fails, Result stays
            // null and the completed handler shows nothing.
            if (m_threadThrottler.Acquire())
            {
                try
                {
                    // Worker runs can finish out of order; if the user has since chosen another
                    // item or attachment, the fetch is skipped and the Result stays null.
                    if ((data.ItemRow.DiscoveredItemID != m_itemToDisplay) || (data.AttachmentID != m_attachmentToDisplay))
                    {
                        ATrace.WriteLine(this, ATraceLevel.Medium, "ItemDisplayManager_DoWork({0},{1}) - item no longer needed, so not fetching from server", data.ItemRow.DiscoveredItemID, data.AttachmentID);
                    }
                    else
                    {
                        ViewItemContent content = FetchItem(data);
                        e.Result = content;
                    }
                }
                finally
                {
                    // Release sits in finally so a failing fetch never keeps a throttler slot
                    // held.
                    m_threadThrottler.Release();
                }
            }
        }

        private void ItemDisplayManager_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // Exception
                Diag.LogEx(this, e.Error, "Failed to display item in reading pane");
                // Only exceptions that escape FetchItem reach here; retrieval failures inside
                // FetchItem become an error page as the HTML body.
                m_viewModel.ReadingPaneError = new ReadingPaneError(ALRIDEX.Accelerator.Interfaces.Review.EReadingPaneTab.Preview, e.Error);
                return;
            }
            
            // The error is cleared even when the result is dropped below, so an older error does
            // not stay shown.
            m_viewModel.ReadingPaneError = null;
            ViewItemContent content = e.Result as ViewItemContent;
            // A null result means the fetch was skipped, either for a stale request or because the
            // throttler refused.
            if (content == null)
            {
                return; // User probably selected another item, or this worker thread was serviced in a thread pool without actually doing anything useful
            }
            // Checked again on the UI thread, because the selection may have changed while the
            // fetch ran; a late result for an older request is dropped so it never replaces the
            // current item.
            if (content.ItemID == m_itemToDisplay && content.AttachmentID == m_attachmentToDisplay)
            {
                m_viewModel.ItemContent = content;
            }
        }

        private ViewItemContent FetchItem(DisplayItemData data)
        {
            bool bShowAnalyticsContent = m_viewModel.DebugOptions.DebugShowAnalyticsContent;
            ViewItemContent viewItemContent = null;

            // Message is true for the whole item and for attachments that are themselves messages;
            // those come as XML and go through XSL, other attachments come as ready HTML.
            if (data.Message)
            {
                // Exceptions will be caught and handled by the caller of this function

                string body = null;
                string fileName = null;
                try
                {                    
                    if (bShowAnalyticsContent)
                    {
                        // Offset 0 and int.MaxValue ask for the whole content with no size limit.
                        ItemContent content = m_model.RBOContent.GetContent(m_viewModel.OnBehalfOfID, EFormat.AnalyticsContent, ItemIDType, data.ItemRow.DiscoveredItemID, data.AttachmentID, 0, int.MaxValue);

                        body = content.HTML;
                        if (string.IsNullOrEmpty(body))
                        {
                            body = "No analytics ingested content found";
                        }
                    }
                    else
                    {
                        ItemContent content = null;
                        using (new TraceTimer("RBOContent.GetContent XML {0}", data))
                        {
                            content = m_model.RBOContent.GetContent(m_viewModel.OnBehalfOfID, EFormat.XML, ItemIDType, data.ItemRow.DiscoveredItemID, data.AttachmentID, 0, int.MaxValue);
                        }

                        if (!m_viewModel.DebugOptions.ShowContentAsXML)
                        {
                            // Convert the XML to the appropriate HTML
                            body = ItemBodyToHTML(content.XML, data.ItemRow, data.AttachmentID > 0);
                        }
                        else
                        {
                            // Write out to a file for diagnostic viewing
                            fileName = Path.Combine(Path.GetTempPath(), "accdiag.xml");
                            File.WriteAllText(fileName, content.XML, Encoding.Unicode);
                        }
                    }
                }
                catch(Exception ex)
                {
                    // Any failure, including in the XSL transform or in writing the diagnostic
                    // file, shows as an error page in the pane rather than as a ReadingPaneError.
                    body = GetErrorHTML(ex);
                }

                viewItemContent = new ViewItemContent();
                viewItemContent.ItemID = data.ItemRow.DiscoveredItemID;
                // In diagnostic XML mode the pane gets a file name and not HTML; exactly one of
                // the two is set.
                if (fileName != null)
                {
                    viewItemContent.FileName = fileName;
                }
                else
                {
                    viewItemContent.HTML = body;
                }
                viewItemContent.Item = data.ItemRow;
                viewItemContent.AttachmentID = data.AttachmentID;
            }
            else
            {
                // Fetch the attachment
                string attachmentHTML = null;

                try
                {
                    int attachmentID = data.AttachmentID;
                    // This is a safety measure in case we didn't fix something correctly
                    if (data.AttachmentID == 1 && data.ItemRow.Type == (int)MessageType.FSA && data.ItemRow.NumAttachments == 0)
                    {
                        ATrace.Low(this, "Attachment 1 requested for FSA item with no attachments. Retrieving attachment 0 instead.");
                        attachmentID = 0;
                    }
                    ItemContent content = null;

                    using (new TraceTimer("RBOContent.GetContent HTML {0}", data))
                    {
                        content = m_model.RBOContent.GetContent(m_viewModel.OnBehalfOfID, EFormat.HTML, ItemIDType, data.ItemRow.DiscoveredItemID, attachmentID, 0, int.MaxValue);
                    }
                    attachmentHTML = ProcessAttachmentHTML(content.HTML, data.ItemRow);
                }
                catch(Exception ex)
                {
                    attachmentHTML = GetErrorHTML(ex);
                }

                viewItemContent = new ViewItemContent();
                viewItemContent.ItemID = data.ItemRow.DiscoveredItemID;
                viewItemContent.HTML = attachmentHTML;
                viewItemContent.AttachmentID = data.AttachmentID;
                viewItemContent.Item = data.ItemRow;
            }

            return viewItemContent;
        }

        private string ProcessAttachmentHTML(string htmlAttachment, DiscoveryItemRow itemRow)
        {
            string html = htmlAttachment;
            // Sanitising happens before highlighting, so the highlight markup is added after the
            // sanitiser runs and is not stripped by it.
            if (m_context.AppConfig.SanitiseHTMLForReview)
            {
                using (new TraceTimer("Sanitise {0}", Diag.ItemSummary(itemRow)))
                {
                    html = sm_htmlSanitiser.Sanitise(html);
                }
            }

            if (DoHighlighting)
            {
                using (new TraceTimer("Highlight {0}", Diag.ItemSummary(itemRow)))
                {
                    html = ApplyHighlightingToHTML(itemRow, html, true);
                }
            }

            return html;

        }

        /// <summary>
        /// Converts the item XML into HTML for display with reading pane
        /// </summary>
        /// <param name="xmlBody"></param>
        /// <param name="itemRow"></param>
        /// <param name="bAttachment"></param>
        /// <returns></returns>
        private string ItemBodyToHTML(string xmlBody, DiscoveryItemRow itemRow, bool bAttachment)
        {
            // The XSL file depends on the item's message type, while the CSS file was chosen once
            // for the Document type.
            string xslFile = m_model.XSLFilefromMsgType((MessageType)itemRow.Type, RendererHelper.RenderType.View);

            string xslFilePath = System.IO.Path.Combine(sm_htmlResourceDir, xslFile);

            string localPath = @"/";

            // Here the sanitiser runs on the item XML before the XSL transform, not on the HTML
            // that comes out of it.
            if (m_context.AppConfig.SanitiseHTMLForReview)
            {
                xmlBody = sm_htmlSanitiser.Sanitise(xmlBody);
            }

            // Now do the transformation to HTML
            MessageRenderer renderer = new MessageRenderer();
            string strHTML = renderer.MessageXMLtoHTML(xmlBody, itemRow, xslFilePath, localPath, sm_htmlImageDir, sm_cssFile);

            if (DoHighlighting)
            {
                using (new TraceTimer("Highlight {0}",Diag.ItemSummary(itemRow)))
                {
                    strHTML = ApplyHighlightingToHTML(itemRow, strHTML, bAttachment);
                }
            }

            return strHTML;
        }

        /// <summary>
        /// Search preview items are looked up by search id; all other modes use discovered item
        /// ids.
        /// </summary>
        private ItemIDType ItemIDType
        {
            get
            {
                return m_viewModel.Mode == ReviewMode.SearchPreview ? ItemIDType.Search : ItemIDType.Discovery;
            }
        }

        /// <summary>
        /// Both the user preference and the application setting must allow highlighting; None in
        /// either switches it off.
        /// </summary>
        private bool DoHighlighting
        {
            get
            {
                // Work out whether we are configured for highlighting, and what type
                return m_viewModel.ReviewPreferences.HighlightSearchTermsInReadingPane &&
                    ((EHitHighlightingType)m_context.AppConfig.HitHighlightingType != EHitHighlightingType.None); 
            }
        }

        /// <summary>
        /// Apply highlights to the HTML based on the query and 
        /// </summary>
        private string ApplyHighlightingToHTML(DiscoveryItemRow itemRow, string html, bool bAttachment)
        {
            try
            {
                string fg = m_context.AppConfig.HighlightForegroundColour;
                string bg = m_context.AppConfig.HighlightBackgroundColour;

                // Colours for highlighting that relates to the current review criteria
                string criteriaHighlightForegroundColour = "black";
                string criteriaHighlightBackgroundColour = "#CCFF00";

                // Colours for highlighting that relates to analytics rules
                string ruleHighlightForegroundColour = "black";
                string ruleHighlightBackgroundColour = "#99FFFF";

                //==============================================================
                // 1) Default - highlighting related to the current review criteria
                //==============================================================

                MessageHighlighter highlighter = new MessageHighlighter();

                string subjectPattern = "";
                string contentPattern = "";

                // The criteria patterns are cached per item set, because the search criteria only
                // change when the item set changes. The starting value Int32.MinValue forces the
                // first lookup.
                if (m_model.ItemSetID == m_itemSetIDForHighlightPatterns)
                {
                    // We have cached values
                    subjectPattern = m_subjectPatternForSearchWithinACase;
                    contentPattern = m_contentPatternForSearchWithinACase;
                }
                else if (m_viewModel.SearchCriteria.SimpleSearch != null)
                {
                    // Quick search
                    GetSearchPatternsForQuickSearch(out subjectPattern, out contentPattern);

                    // Cache the search patterns
                    m_itemSetIDForHighlightPatterns = m_model.ItemSetID;
                    m_subjectPatternForSearchWithinACase = subjectPattern;
                    m_contentPatternForSearchWithinACase = contentPattern;
                }
                else if(m_viewModel.SearchCriteria.AdvancedSearchRule != null)
                {
                    // Advanced search
                    GetSearchPatternsForAdvancedSearch(out subjectPattern, out contentPattern);

                    // Cache the search patterns
                    m_itemSetIDForHighlightPatterns = m_model.ItemSetID;
                    m_subjectPatternForSearchWithinACase = subjectPattern;
                    m_contentPatternForSearchWithinACase = contentPattern;
                }

                // Highlighting passes run one after another on the same HTML: first the review
                // criteria, then the saved searches, then the analytics rules. Each pass has its
                // own colours and tooltip.
                if (!string.IsNullOrEmpty(subjectPattern) || !string.IsNullOrEmpty(contentPattern))
                {
                    // Tooltip text
                    string reviewCriteriaText = m_viewModel.IsFolder ? RRes.Get("Review_SearchWithinTheFolder") : RRes.Get("Review_SearchWithinTheCase");
                    html = highlighter.Highlight(html, subjectPattern, contentPattern, bAttachment, criteriaHighlightForegroundColour, criteriaHighlightBackgroundColour, reviewCriteriaText);
                }

                //==============================================================
                // 2) Highlighting related to clickable search links (only on an item from a search)
                //==============================================================

                subjectPattern = "";
                contentPattern = "";

                List<int> searchIDs = new List<int>();     // set of searchs definitions to highlight against

                // Check to see if this was search result item not via a click on a "Search saved in case" link
                Facet searchIDFacet = Facet.GetFacet(m_viewModel.Facets, "searchid");
                bool keyWasClickOnAWithinCaseSearchLink = false;

                if (searchIDFacet != null)
                {
                    // Search ids from the active searchid facet filter take the place of the
                    // item's own SearchID, so the item's own search is used only when no facet
                    // value is present.
                    foreach (FacetValue f in searchIDFacet.PartOfItemSetFilterFacetValues)
                    {
                        keyWasClickOnAWithinCaseSearchLink = true;
                        int searchID = Convert.ToInt32(f.FilterValue);
                        searchIDs.Add(searchID);
                    }
                }

                // If this item wasn't selected by a click on a "Search saved in case" link
                // then check to see if we have a search id for the item
                if (!keyWasClickOnAWithinCaseSearchLink)
                {
                    // A null or non-positive SearchID means the item did not come from a search,
                    // and no search highlighting is added.
                    int thisItemSearchID = itemRow.IsSearchIDNull() ? -1 : itemRow.SearchID;
                    if (thisItemSearchID > 0)
                    {
                        searchIDs.Add(thisItemSearchID);
                    }
                }

                // Look up the tooltips and highlight the search definitions in the HTML
                string searchName;
                foreach (int searchID in searchIDs)
                {
                    // get the patterns -- from the cache if the search is in the cache, otherwise we'll hit the server for it
                    GetSearchPatterns(searchID, out searchName, out subjectPattern, out contentPattern);

                    if (!string.IsNullOrEmpty(subjectPattern) || !string.IsNullOrEmpty(contentPattern))
                    {
                        html = highlighter.Highlight(html, subjectPattern, contentPattern, bAttachment, fg, bg,
                            String.Format(RRes.Get("Review_HighlightingEVSearchToolTip"), searchName));
                    }
                }

                #region Highlighting related to Analytics clickable rules links (only for an item in a case with analytics enabled)
                // Rule highlighting applies only to discovery items in cases with analytics; each
                // rule that marked or tagged the item is looked up by id in the view model's rule
                // list.
                if (m_viewModel.IsDiscovery && m_viewModel.IsAnalyticsEnabledForCase)
                {
                    subjectPattern = "";
                    contentPattern = "";

                    // Get the clusters & categoryrun that the item was part of
                    IList<int> clusterCategoryRunIDs = m_model.RBOItems.GetRulesUsedToMarkOrTagItem(itemRow.DiscoveredItemID);

                    // Highlight
                    foreach (int clusterCategoryRunID in clusterCategoryRunIDs)
                    {
                        string name;
                        GetSearchPatternsForRule(clusterCategoryRunID, out name, out subjectPattern, out contentPattern);

                        if (!string.IsNullOrEmpty(subjectPattern) || !string.IsNullOrEmpty(contentPattern))
                        {
                            html = highlighter.Highlight(html, subjectPattern, contentPattern, bAttachment, ruleHighlightForegroundColour, ruleHighlightBackgroundColour,
                                string.Format(RRes.Get("Review_HighlightingRuleToolTip"), name));
                        }
                    }
                }
                #endregion // Highlighting related to Analytics clickable rules links
            }
            catch (Exception e)
            {
                Diag.LogEx(this, e, "Highlighting failed.");
            }

            return html;
        }

        private void GetSearchPatternsForQuickSearch(out string subjectPattern, out string contentPattern)
        {
            QuickSearchQuery simpleQuery = m_viewModel.SearchCriteria.SimpleSearch;
            BooleanQueryTokeniser tokenier = new BooleanQueryTokeniser(simpleQuery.Query);
            FTSQueryGenerator ftsQueryGenerator = new FTSQueryGenerator(simpleQuery.Query, simpleQuery.Columns, simpleQuery.SearchType);
            StringBuilder subjectPatternStringBuilder = new StringBuilder();
            StringBuilder contentPatternStringBuilder = new StringBuilder();

            // Only text tokens count. A field that maps to both subject and content columns adds
            // the term to both patterns.
            foreach (Token token in tokenier.Tokenise(false))
            {
                TextToken textToken = token as TextToken;
                if (textToken != null)
                {
                    string field = ftsQueryGenerator.FieldToColumns(textToken.Field).ToLowerInvariant();
                    if (field.Contains("subject"))
                    {
                        AppendTextToPattern(subjectPatternStringBuilder, textToken.Value);
                    }
                    if (field.Contains("contentdata"))
                    {
                        AppendTextToPattern(contentPatternStringBuilder, textToken.Value);
                    }
                }
            }

            subjectPattern = subjectPatternStringBuilder.ToString();
            contentPattern = contentPatternStringBuilder.ToString();
        }

        private void GetSearchPatternsForAdvancedSearch(out string subjectPattern, out string contentPattern)
        {
            RuleEntity advancedSearchRule =  m_viewModel.SearchCriteria.AdvancedSearchRule;
            GetSearchPatternsForRule(advancedSearchRule, out subjectPattern, out contentPattern);
        }

        private void GetSearchPatternsForRule(int ruleID, out string name, out string subjectPattern, out string contentPattern)
        {
            name = null;
            subjectPattern = null;
            contentPattern = null;

            IList<RuleEntity> rules = m_viewModel.Rules;

            // Find the rule
            RuleEntity ruleEntity = null;
            foreach (RuleEntity rule in rules)
            {
                if (rule.Id == ruleID)
                {
                    ruleEntity = rule;
                    break;
                }
            }
            if (ruleEntity != null)
            {
                GetSearchPatternsForRule(ruleEntity, out subjectPattern, out contentPattern);
                name = ruleEntity.Name;
            }
        }

        private void GetSearchPatternsForRule(RuleEntity rule, out string subjectPattern, out string contentPattern)
        {
            // A missing rule gives null patterns, and the callers treat these the same as empty
            // ones.
            if (rule == null)
            {
                subjectPattern = null;
                contentPattern = null;
                return;
            }

            StringBuilder subjectPatternStringBuilder = new StringBuilder();
            StringBuilder contentPatternStringBuilder = new StringBuilder();

            using (StringReader stringReader = new StringReader(rule.XmlRepresentation))
            {
                XPathDocument xpdoc = new XPathDocument(stringReader);
                XPathNavigator xpnav = xpdoc.CreateNavigator();

                // The second placeholder is "=" or "!=", so the same query selects values of
                // conditions that do or do not use the contains operator.
                string xpathFormatString = "//rulecondition[@attributename='{0}' and @operator{1}'contains_operatorresid']/values/value";
                string attributeName_Subject = "subject_attributeresid";
                string attributeName_Body = "body_attributeresid";
                string attributeName_SubjectBody = "subjectbody_attributeresid"; 

                // Note: rules will not yet define highlighting for "Doesn't Contain" operators.

                /* CONTAINS OPERATORS
                    <operator xsi:type="DCONTAINS_OR_OPTYPE">
                    The DContains Or operator takes two lists of operands: the attribute should contain at least one. 
                    Note that no reserved characters are present in values (e.g. wildcards).  Only the whole words are  accepted. This operator is equivalent to splitting the value string to set of words and issuing a set of [EQUALS] operators joined by OR operator

                    <operator xsi:type="DCONTAINS_OPTYPE">
                    The DContains operator takes two lists of operands: the attribute should contain all of them, no reserved characters are present in values. 
                    However, the attribute may contain any other terms besides the listed ones. Each of the listed terms should be unique (no [*] wildcard that leads to several or no terms). 
                    Only the whole words are  accepted (e.g. 'systems' is not contained in the sentence 'no file systems mounted'). This operator is equivalent to splitting the value string to set of words and issuing a set of [EQUALS] operators joined by AND operator.
                */

                AddAdvancedSearchTermsToPattern(
                    xpnav,
                    string.Format(xpathFormatString, attributeName_Subject, "!="),
                    subjectPatternStringBuilder, "");

                    AddAdvancedSearchTermsToPattern(
                    xpnav,
                    string.Format(xpathFormatString, attributeName_Body, "!="),
                    contentPatternStringBuilder, "");

                    AddAdvancedSearchTermsToPattern(
                    xpnav,
                    string.Format(xpathFormatString, attributeName_SubjectBody, "!="),
                    subjectPatternStringBuilder, "");

                    AddAdvancedSearchTermsToPattern(
                    xpnav,
                    string.Format(xpathFormatString, attributeName_SubjectBody, "!="),
                    contentPatternStringBuilder, "");

                AddAdvancedSearchTermsToPattern(
                    xpnav,
                    string.Format(xpathFormatString, attributeName_Subject,"="),
                    subjectPatternStringBuilder, "*");

                AddAdvancedSearchTermsToPattern(
                    xpnav,
                    string.Format(xpathFormatString, attributeName_Body, "="),
                    contentPatternStringBuilder, "*");

                AddAdvancedSearchTermsToPattern(
                    xpnav,
                    string.Format(xpathFormatString, attributeName_SubjectBody,"="),
                    subjectPatternStringBuilder, "*");

                AddAdvancedSearchTermsToPattern(
                    xpnav,
                    string.Format(xpathFormatString, attributeName_SubjectBody,"="),
                    contentPatternStringBuilder, "*");


            } //parsing the Xml

            subjectPattern = subjectPatternStringBuilder.ToString();
            contentPattern = contentPatternStringBuilder.ToString();
        }

        private IList<string> GetTermsFromAdvancedSearchValue(string advSearchVal)
        {
            StringBuilder tweakedString = new StringBuilder(advSearchVal);
            char termDivider = '~';
            char quote = '\"';
            // All curly quotes and apostrophes become a straight double quote, so quoted phrases
            // stay one term. This means an apostrophe inside a word also toggles the quoted state.
            tweakedString.Replace('‘', quote);
            tweakedString.Replace('’', quote);
            tweakedString.Replace('“', quote);
            tweakedString.Replace('”', quote);
            tweakedString.Replace('\'', quote);   //this is a leak in the chain but means that if something has managed to get this character in, we don't break.

            //swap whitespace outside quoted phrases for the term divider
            bool isInQuotedTerm = false;
            // Whitespace outside quotes becomes '~' and the string is split there, so a quoted
            // phrase keeps its spaces. For example, a "b c" d gives the terms a, "b c" and d. An
            // unclosed quote keeps the rest of the string as one term.
            for (int i = 0; i < tweakedString.Length; i++)
            {
                if (tweakedString[i] == quote)
                {
                    isInQuotedTerm = !isInQuotedTerm;
                }

                if (char.IsWhiteSpace(tweakedString[i]) && !isInQuotedTerm)
                {
                    tweakedString[i] = termDivider;
                }
            }

            //get terms split by the term divider
            string[] termsWithSelectors = tweakedString.ToString().Split(new char[] {termDivider}, StringSplitOptions.RemoveEmptyEntries);
            return termsWithSelectors;
        }

        // Parse the value out of the advanced search criteria

        private void AddAdvancedSearchTermsToPattern(XPathNavigator xpnav, string xPathQuery, StringBuilder patternToAppendTo, string suffix)
        {
            XPathNodeIterator nodeIterator = xpnav.Select(xPathQuery);
            while (nodeIterator.MoveNext())
            {
                string textToken = nodeIterator.Current.Value;
                if (!string.IsNullOrEmpty(textToken))
                {
                    IList<string> strings = GetTermsFromAdvancedSearchValue(textToken);
                    foreach (string word in strings)
                    {
                        AppendTextToPattern(patternToAppendTo, word + suffix);
                    }
                }
            }
        }


        private void GetSearchPatterns(int searchID, out string name, out string subjectPattern, out string contentPattern)
        {
            subjectPattern = null;
            contentPattern = null;
            name = null;

            // Look up the search in the cache
            SearchData cacheData = m_model.SearchCache.Get(searchID);

            if (cacheData != null)
            {
                // It's in the cache
                subjectPattern = cacheData.SubjectPattern;
                contentPattern = cacheData.ContentPattern;
                name = cacheData.Name;
                return;
            }

            // Get from the service
            m_model.RBOSearches.GetSearchPatterns(searchID, out name, out subjectPattern, out contentPattern);

            // Put search in cache
            m_model.SearchCache.Add(searchID, new SearchData(searchID, name, subjectPattern, contentPattern));
        }

        /// <summary>
        /// a) The operator chars are stripped
        /// b) each term is converted to [0..9a..z]*?term[0..9a..z]*?
        /// where
        /// [..] means match any of the specified chars
        /// *? means match anything (with leading spaces for case of *?)
        /// </summary>
        /// <param name="pattern"></param>
        /// <param name="text"></param>
        private void AppendTextToPattern(StringBuilder pattern, string text)
        {
            // Each "*" or "?", and each run of other non-letter, non-digit characters, is
            // rewritten by NonAlpha. Quotes are in that run class, so a quote only comes out empty
            // when it stands alone.
            Regex nonAlphaPattern = new Regex(@"[*?]|[^\p{Ll}\p{Lu}\p{Lt}\p{Lo}\p{Cs}\d\*\?]+");
            MatchEvaluator nonAlphaMatchEvaluator = new MatchEvaluator(NonAlpha);
            // Terms are joined with "|" into one alternation, so any single term matches. An empty
            // or whitespace-only term is skipped, so no empty alternative is added.
            bool haveTermsAlready = pattern.Length > 0;

            text = text.Trim();

            if (text.Length > 0)
            {
                pattern.AppendFormat(haveTermsAlready ? "|{0}" : "{0}", nonAlphaPattern.Replace(text, nonAlphaMatchEvaluator));
            }
        }

        /// <summary>
        /// match evaluator for NonAlpha
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        private static string NonAlpha(Match m)
        {
            // if we have been requested a wild card, construct the regular expression to match the whole word
            if (m.Value == "*")
            {
                // "*" becomes any run of letters and digits, so "report*" matches "reports". "?"
                // falls through to the separator pattern below.
                return @"[\p{Ll}\p{Lu}\p{Lt}\d]*";
            }

            // if we have been requested to remove quotes, remove quotes
            if (m.Value == "\"")
            {
                return "";
            }

            // Spaces and punctuation inside a term may match any run of non-word characters in the
            // text, so "e mail" matches "e-mail". All other text stays literal.
            return @"[^\p{Ll}\p{Lu}\p{Lt}\d]+";
        }


        /// <summary>
        /// Takes a exception (with no inner exception hopefully) and return a nicely formatted HTML message to display in the reading pane
        /// </summary>
        private string GetErrorHTML(Exception ex)
        {
            string cannotRetrieveText = RRes.Get("Review_CannotRetrieveItem");
            string reportThisErrorText = RRes.Get("Review_ReportThisError");
            string exceptionText = ex.Message;

            string html = @"<html>
					<body>
						<table width=""90%"">
							<tr>
								<td align=""center"">
									<span style=""color:Red;font-family:Verdana;font-size:x-small"">{0}</span>
								</td>
							</tr>
							<tr>
								<td align=""center"">
									<span <span style=""color:Red;font-family:Verdana;font-size:x-small"">{1}</span>
								</td>
							</tr>
							<tr>
								<td align=""center"">
									<span <span style=""color:Red;font-family:Verdana;font-size:x-small"">{2}</span>
								</td>
							</tr>
					</body>
				</html>";

            // All three texts are HTML-encoded, so an exception message cannot inject markup into
            // the error page.
            return string.Format(html, HttpUtility.HtmlEncode(cannotRetrieveText), HttpUtility.HtmlEncode(reportThisErrorText), HttpUtility.HtmlEncode(exceptionText));
        }

        private void ReviewLayout_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                case "ReadingPaneFontFamily":
                    ConfigureCSSFile();
                    break;
                default:
                    break;
            }
        }

        #endregion // Private/protected methods & properties

        #region DisplayItemData class
        private class DisplayItemData
        {
            public DisplayItemData(DiscoveryItemRow itemRow, int attachmentID, bool bMessage)
            {
                Message = bMessage;
                ItemRow = itemRow;
                AttachmentID = attachmentID;
            }

            public DiscoveryItemRow ItemRow { get; set; }
            public int AttachmentID { get; set; }
            public bool Message { get; set; }

            public override string ToString()
            {
                return string.Format("{0} AttachID:{1}", Diag.ItemSummary(ItemRow), AttachmentID);
            }
        }
        #endregion // DisplayItemData class

        #region Private/protected fields
        private ReviewPresenterContext m_context;
        private ReviewModel m_model;
        private ReviewViewModel m_viewModel;

        // Help with highlighting for the searched items
        // The storeds patterns represent all the search results in the review window folder
        private int m_itemSetIDForHighlightPatterns = Int32.MinValue;
        private string m_subjectPatternForSearchWithinACase;
        private string m_contentPatternForSearchWithinACase;

        // Thread management                   
        private long m_itemToDisplay;
        private int m_attachmentToDisplay;
        private ReviewThreadThrottler m_threadThrottler = new ReviewThreadThrottler();
     
        // HTML and CSS paths. Also helper classes.
        // For now, these are static because we're using the same CSS and the same HTML sanitiser for all viewers
        private static readonly string sm_htmlResourceDir;
        private static readonly string sm_htmlImageDir;
        /// <summary>
        /// Static and shared by all instances, so the last font configured by any instance applies
        /// to all of them.
        /// </summary>
        private static string sm_cssFile;
        private static HTMLSanitiser sm_htmlSanitiser;
        #endregion // Private/protected fields
    }
}
