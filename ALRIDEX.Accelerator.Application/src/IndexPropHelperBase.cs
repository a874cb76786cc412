using System;
using Capture = ALRIDEX.Accelerator.Common.Capture;
using System.Collections.Generic;
using System.Text;
using System.Xml;

using ALRIDEX.Accelerator.Archives;
using ALRIDEX.Accelerator.Common;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace ALRIDEX.Accelerator.Application
{
    /// <summary>
    /// Wraps one archived item's index XML and adds or reads evtag policy props, the Vault
    /// PolicyAction prop and KVSCA department props. Derived classes supply the version-specific
    /// container path and node fragments.
    /// </summary>
    public abstract class IndexPropHelperBase
    {
        /// <summary>
        /// Cached on the first AddPolicy so later policies reuse the same evtag PROPSET.
        /// </summary>
        private XmlNode    m_EVTagPropSetInsertNode;
        protected XmlDocument m_ARCHIVEDITEM;
        private bool m_bDeptTagsAdded   = false;

        // This is overridden in each derived class to get the location for
        // insertion of new nodes depending upon the index version.
        //
        protected abstract XmlNode FindOrCreatePROPSETNode(string PropSetNodeName);
        protected abstract string XPath_PropSetContainer { get; }
        protected abstract string XFrag_NewPropEmptyValue(string propName);
        protected abstract string XFrag_NewPropNoValue(string propName);


        /// <summary>
        /// A null or empty string leaves m_ARCHIVEDITEM null, and callers must check for that
        /// before querying the document.
        /// </summary>
        protected IndexPropHelperBase(string str_ARCHIVEDITEM)
        {
            if (!string.IsNullOrEmpty(str_ARCHIVEDITEM))
            {
                m_ARCHIVEDITEM = new XmlDocument();
                m_ARCHIVEDITEM.LoadXml(str_ARCHIVEDITEM);

                // Make sure every value is wrapped in a <VALUE> tag.
                int ReWrite = 0;
                // Matches only PROP nodes with no child elements, so props already in VALUE syntax
                // are not wrapped twice. Props with empty text are left as they are.
                foreach (XmlNode PropNode in m_ARCHIVEDITEM.SelectNodes(XPath_PropSetContainer + "/*[local-name()='PROPSET']/*[local-name()='PROP'][not (*)]"))
                {
                    // Get the single value from the PROP node.
                    // Create a new VALUE element node, and add it to the PROP node.
                    // On save, the VALUE nodes will get written out within the PROP node.

                    string PropValue = PropNode.InnerText;
                    if (!string.IsNullOrEmpty(PropValue))
                    {
                        PropNode.InnerText = string.Empty;
                        XmlNode NewValueNode = m_ARCHIVEDITEM.CreateNode(XmlNodeType.Element, "VALUE", "");
                        NewValueNode.InnerText = PropValue;
                        PropNode.AppendChild(NewValueNode);
                        ReWrite++;
                    }
                }
                if (ReWrite > 0)
                {
                    ATrace.WriteLine(this, ATraceLevel.High, "{0} single value nodes were changed to multi-value syntax.", ReWrite);
                }
            }
        }

        /// <summary>
        /// Gets inclusion/exclusion/category policies from the index XML.
        /// 
        /// Supports multi-value props.
        /// </summary>
        /// <param name="policyhelper"></param>
        public long GetIndexPropPolicies(PolicyInsertion policyhelper)
        {
            Stopwatch init = Stopwatch.StartNew();
            if (m_ARCHIVEDITEM != null)
            {
                // Get inclusion/exclusion/category for archive, if they exist.
                // 
                // Look for props with multiple values:
                GetIndexPropPoliciesByType(policyhelper, PolicyType.Inclusion);
                // Inclusions, exclusions and categories come from the evtag PROPSET, each under
                // its own prop name.
                GetIndexPropPoliciesByType(policyhelper, PolicyType.Exclusion);
                GetIndexPropPoliciesByType(policyhelper, PolicyType.Category);

                // Get PolicyAction (applies to the policies for the archive only)
                // <PROPSET NAME="Vault">
                //    <PROP NAME="PolicyAction">
                //       <VALUE>Add</VALUE>
                //       <VALUE>Delete</VALUE>
                //       <VALUE>Ignore</VALUE>
                //       <VALUE>Modify</VALUE>
                //       <VALUE>NoAction</VALUE>
                //       <VALUE>New</VALUE>
                //       <VALUE>Restore</VALUE>
                //    </PROP>
                // </PROPSET>
                //
                foreach (XmlNode PolicyActionPropValue in m_ARCHIVEDITEM.SelectNodes(XPath_PropSetContainer + "/*[local-name()='PROPSET'][@*[local-name()='NAME']='Vault']/*[local-name()='PROP'][@*[local-name()='NAME']='PolicyAction']/*[local-name()='VALUE']"))
                {
                    // Of multiple policy actions, the last one found is used.
                    policyhelper.Action = Capture.GetPolicyAction(PolicyActionPropValue.InnerText);
                }

            }
            // Returns elapsed milliseconds for timing, not a count.
            return init.ElapsedMilliseconds;
        }

        /// <summary>
        /// Adds a policy to the local index XMl in a standard location, for insertion into the in-memory capture data.
        /// </summary>
        /// <param name="pType"></param>
        /// <param name="pName"></param>
        /// <returns></returns>
        public void AddPolicy(PolicyType pType, string pName)
        {
            // Null, or a name that is empty after trimming, adds nothing.
            if (pName == null)
                return;
            string SanitisedPName = SanitisedPolicyName(pName);
            if (SanitisedPName.Length == 0)
                return;

            if (m_EVTagPropSetInsertNode == null)
            {
                // PROPSET container for evtag name and value properties:
                m_EVTagPropSetInsertNode = FindOrCreatePROPSETNode("evtag");
            }
            
            string pp_name = XMLPropName(pType);
            string category_props_xpath = XPath_PropSetContainer + "/*[local-name()='PROPSET'][@*[local-name()='NAME']='evtag']/*[local-name()='PROP'][@*[local-name()='NAME']='" + pp_name + "']";
            // The name is wrapped in double quotes here, which is why SanitisedPolicyName replaces
            // double quotes first.
            string category_value_xpath = category_props_xpath + "/*[local-name()='VALUE'][. = \"" + SanitisedPName + "\"]";

            // An existing equal value is skipped, so duplicate policies are stored once.
            if (m_ARCHIVEDITEM.SelectSingleNode(category_value_xpath) == null)
            {
                XmlNode PROP_Node = m_ARCHIVEDITEM.SelectSingleNode(category_props_xpath);
                if (PROP_Node == null)
                {
                    XmlDocumentFragment xdf = m_ARCHIVEDITEM.CreateDocumentFragment();
                    xdf.InnerXml = XFrag_NewPropEmptyValue(pp_name);
                    // The first child of the fragment's first node is used as the VALUE node, so
                    // XFrag_NewPropEmptyValue must return a PROP whose first child is where the
                    // name goes.
                    XmlNode VALUE_Node = xdf.FirstChild.FirstChild;
                    m_EVTagPropSetInsertNode.AppendChild(xdf);
                    VALUE_Node.InnerText = SanitisedPName;
                }
                else
                {
                    XmlNode VALUE_Node = m_ARCHIVEDITEM.CreateNode(XmlNodeType.Element, "VALUE", "");
                    VALUE_Node.InnerText = SanitisedPName;
                    PROP_Node.AppendChild(VALUE_Node);
                }
            }
        }

        /// <summary>
        /// If the archive needs deleting from the index, then ensure that the index xml is set to
        /// indicate this.
        /// </summary>
        public long CheckPolicyAction(PolicyAction action)
        {
            // Remove any existing PolicyActions, then add the correct one for this scenario if there is one:
            Stopwatch init = Stopwatch.StartNew();
            // Ignore removes PolicyAction props but sets no value in their place.
            if (action == PolicyAction.NotSpecified)
            {
                if (m_ARCHIVEDITEM != null)
                {
                    // select all instances of it.
                    string PolicyAction_xpath = XPath_PropSetContainer + "/*[local-name()='PROPSET'][@*[local-name()='NAME']='Vault']/*[local-name()='PROP'][@*[local-name()='NAME']='PolicyAction']";
                    foreach (XmlNode OldNode in m_ARCHIVEDITEM.SelectNodes(PolicyAction_xpath))
                    {
                        XmlNode parent = OldNode.ParentNode;
                        // A PolicyAction prop is removed whatever else its PROPSET holds.
                        parent.RemoveChild(OldNode);
                    }
                }
            }
            else
            {
                string ValueToSet = Capture.GetIndexValueForPolicyAction(action);
                if (m_ARCHIVEDITEM == null)
                {
                    // no XML loaded, add it anyway:
                    XmlNode PropsetVault = FindOrCreatePROPSETNode("Vault");

                    // This branch runs only when m_ARCHIVEDITEM is null, so it relies on
                    // FindOrCreatePROPSETNode having created the document.
                    XmlDocumentFragment xdf = m_ARCHIVEDITEM.CreateDocumentFragment();
                    xdf.InnerXml = XFrag_NewPropEmptyValue("PolicyAction");
                    XmlNode VALUE_Node = xdf.FirstChild.FirstChild;
                    PropsetVault.AppendChild(xdf);
                    VALUE_Node.InnerText = ValueToSet;
                }
                else
                {
                    // Check if the xml already contains the value, before attempting to add it.
                    string PolicyAction_xpath = XPath_PropSetContainer + "/*[local-name()='PROPSET'][@*[local-name()='NAME']='Vault']/*[local-name()='PROP'][@*[local-name()='NAME']='PolicyAction']";
                    // The value is wrapped in single quotes, so the value from
                    // GetIndexValueForPolicyAction must not contain a single quote.
                    if (m_ARCHIVEDITEM.SelectSingleNode(PolicyAction_xpath + "/*[local-name()='VALUE'][. = '" + ValueToSet + "']") == null)
                    {
                        // 'Vault' PROPSET
                        XmlNode PropsetVault = FindOrCreatePROPSETNode("Vault");

                        XmlNode PropPolicyAction_Node = m_ARCHIVEDITEM.SelectSingleNode(PolicyAction_xpath);
                        if (PropPolicyAction_Node == null)
                        {
                            XmlDocumentFragment xdf = m_ARCHIVEDITEM.CreateDocumentFragment();
                            xdf.InnerXml = XFrag_NewPropEmptyValue("PolicyAction");
                            XmlNode VALUE_Node = xdf.FirstChild.FirstChild;
                            PropsetVault.AppendChild(xdf);
                            VALUE_Node.InnerText = ValueToSet;
                        }
                        else
                        {
                            XmlNode VALUE_Node = m_ARCHIVEDITEM.CreateNode(XmlNodeType.Element, "VALUE", "");
                            VALUE_Node.InnerText = ValueToSet;
                            PropPolicyAction_Node.AppendChild(VALUE_Node);
                        }
                    }

                    // Remove any existing PolicyActions that are not the required value:
                    foreach (XmlNode OldNode in m_ARCHIVEDITEM.SelectNodes(PolicyAction_xpath + "/*[local-name()='VALUE'][. != '" + ValueToSet + "']"))
                    {
                        XmlNode parent = OldNode.ParentNode;
                        if (parent.ChildNodes.Count == 1)
                        {
                            // PolicyAction only has this value!  Remove it.
                            parent.RemoveChild(OldNode);
                        }
                    }
                }
            }
            return init.ElapsedMilliseconds;
        }

        /// <summary>
        /// Ouputs the index XML to a string.
        /// Used by callers who need to access the data in the XML.
        /// </summary>
        public string IndexXML
        {
            get
            {
                if (m_ARCHIVEDITEM != null)
                    return m_ARCHIVEDITEM.OuterXml;
                return "";
            }
        }

        /// <summary>
        /// Returns true if one or more department tags have been added to the index XML.
        /// If this returns false, then no attempt should be made to update the XML onto
        /// the index.
        /// </summary>
        public bool DeptTagsAdded { get { return m_bDeptTagsAdded; } }



        /// <summary>
        /// Adds the full set of department tags to the index XML, in a sub-property
        /// </summary>
        /// 
        /// The dept tags are written to a new sub-property 'KVSCA'.
        ///
        /// <Custodian> (PROPSET 6A7DD9D4000000002)
        /// <KVSCA>
        ///    <Department>
        ///      <VALUE>426</VALUE>
        ///    </Department>
        ///    <DeptAuthor>
        ///      <VALUE>428</VALUE>
        ///      <VALUE>431</VALUE>
        ///    </DeptAuthor>
        ///    <DeptRecips>
        ///      <VALUE>426</VALUE>
        ///    </DeptRecips>
        ///  </KVSCA>
        /// </Custodian>
        /// 
        /// <param name="AllDepts">Index.Department - Full list of all departments this item belongs to (either author, sender, recip).</param>
        /// <param name="RecipDepts">Index.DeptRecips - List of departments of email recipients (includes mail cc/bcc).</param>
        /// <param name="AuthDepts">  Index.DeptAuthor - List of department of email authors (includes mail sender).</param>
        public void AddDeptTags(List<int> AllDepts, List<int> RecipDepts, List<int> AuthDepts)
        {
            // With no overall departments nothing is written, and DeptTagsAdded stays false even
            // when the recipient or author lists have entries.
            if (AllDepts.Count == 0)
                return;

            using (new TraceTimer("Adding Dept Tags [{0}:{1},{2}:{3},{4}:{5}]", "Department"
                                                                              , AllDepts.Count
                                                                              , "DeptRecips"
                                                                              , RecipDepts.Count
                                                                              , "DeptAuthor"
                                                                              , AuthDepts.Count))
            {
                // Set before any XML is written, so DeptTagsAdded reports true even if a later
                // append throws.
                m_bDeptTagsAdded = true;

                // As with policies, allow the derived class to determine the
                // (non-existent) root node, or return it if it already exists.
                XmlNode xmlVaultPropSet = FindOrCreatePROPSETNode("KVSCA");
                
                // KVSCA/Department
                string xpath_DeptV = XPath_PropSetContainer + "/*[local-name()='PROPSET'][@*[local-name()='NAME']='KVSCA']/*[local-name()='PROP'][@*[local-name()='NAME']='Department']";
                XmlNode PropDeptValues = m_ARCHIVEDITEM.SelectSingleNode(xpath_DeptV);
                if (PropDeptValues == null)
                {
                    XmlDocumentFragment xdf = m_ARCHIVEDITEM.CreateDocumentFragment();
                    xdf.InnerXml = XFrag_NewPropNoValue("Department");
                    // AppendChild returns the fragment, and its children move into the document,
                    // so the new prop is taken from the fragment before it is appended.
                    PropDeptValues = xdf.FirstChild;
                    xmlVaultPropSet.AppendChild(xdf);
                }
                // Ids are appended without checking for existing values, so a repeat call
                // duplicates them.
                AddDeptIDs(AllDepts, PropDeptValues);

                // KVSCA/DeptRecips
                if (RecipDepts.Count > 0)
                {
                    string xpath_DeptRecip = XPath_PropSetContainer + "/*[local-name()='PROPSET'][@*[local-name()='NAME']='KVSCA']/*[local-name()='PROP'][@*[local-name()='NAME']='DeptRecips']";
                    XmlNode PropDeptRecipValues = m_ARCHIVEDITEM.SelectSingleNode(xpath_DeptRecip);
                    if (PropDeptRecipValues == null)
                    {
                        XmlDocumentFragment xdf = m_ARCHIVEDITEM.CreateDocumentFragment();
                        xdf.InnerXml = XFrag_NewPropNoValue("DeptRecips");
                        PropDeptRecipValues = xdf.FirstChild;
                        xmlVaultPropSet.AppendChild(xdf);
                    }
                    AddDeptIDs(RecipDepts, PropDeptRecipValues);
                }

                // KVSCA/DeptAuthor
                if (AuthDepts.Count > 0)
                {
                    string xpath_DeptAuth = XPath_PropSetContainer + "/*[local-name()='PROPSET'][@*[local-name()='NAME']='KVSCA']/*[local-name()='PROP'][@*[local-name()='NAME']='DeptAuthor']";
                    XmlNode PropDeptAuthValues = m_ARCHIVEDITEM.SelectSingleNode(xpath_DeptAuth);
                    if (PropDeptAuthValues == null)
                    {
                        XmlDocumentFragment xdf = m_ARCHIVEDITEM.CreateDocumentFragment();
                        xdf.InnerXml = XFrag_NewPropNoValue("DeptAuthor");
                        PropDeptAuthValues = xdf.FirstChild;
                        xmlVaultPropSet.AppendChild(xdf);
                    }
                    AddDeptIDs(AuthDepts, PropDeptAuthValues);
                }
            }
        }

        /// <summary>
        /// for the inclusion, exclusion and category properties,
        /// we need to take each of the values of each of the properties and add
        /// the value as a policy.  All are multi-value.
        /// </summary>
        /// <param name="policyhelper"></param>
        /// <param name="pt"></param>
        private void GetIndexPropPoliciesByType(PolicyInsertion policyhelper, PolicyType pt)
        {
            // A type other than inclusion or exclusion maps to "category", as set by XMLPropName.
            string xpath = XPath_PropSetContainer + "/*[local-name()='PROPSET'][@*[local-name()='NAME']='evtag']/*[local-name()='PROP'][@*[local-name()='NAME']='" + XMLPropName(pt) + "']/*[local-name()='VALUE']";

            foreach (XmlNode PolicyName_Node in m_ARCHIVEDITEM.SelectNodes(xpath))
            {
                string CorrectedName = PolicyName_Node.InnerText.Trim();
                // The helper may rewrite the name through the ref argument. The trimmed text
                // compared against the original is what triggers the rewrite below.
                policyhelper.AddSinglePolicy(pt, PolicyAppType.IndexXML, ref CorrectedName);
                // Comparing with the untrimmed text means whitespace-only differences also get
                // written back.
                if (CorrectedName != PolicyName_Node.InnerText)
                {
                    ATrace.WriteLine(this, ATraceLevel.High, "Correcting {0} policy name \"{1}\" to \"{2}\".  Certain chars are not permitted in policy names.", pt, PolicyName_Node.InnerText, CorrectedName);
                    PolicyName_Node.InnerText = CorrectedName;
                }
            }
        }

        /// <summary>
        /// Adds Dept IDs in the form of <VALUE>x</VALUE> to the specified department property node.
        /// </summary>
        /// <param name="DeptIDs">List of department IDs.</param>
        /// <param name="DeptProp">MUST be a parent PROP node for one or more VALUE subnodes</param>
        private void AddDeptIDs(List<int> DeptIDs, XmlNode DeptProp)
        {
            StringBuilder sbxml = new StringBuilder();
            foreach (int nDept in DeptIDs)
            {
                // Integers need no escaping. For example, the list [428, 431] produces
                // "<VALUE>428</VALUE><VALUE>431</VALUE>".
                sbxml.AppendFormat("<VALUE>{0}</VALUE>", nDept);
            }

            {
                XmlDocumentFragment xdf = m_ARCHIVEDITEM.CreateDocumentFragment();
                xdf.InnerXml = sbxml.ToString();
                DeptProp.AppendChild(xdf);
            }
        }


        /// <summary>
        /// Converts a PolicyType enum into the property name that it will be stored
        /// against in the index XML.
        /// </summary>
        private string XMLPropName(PolicyType pType)
        {
            switch (pType)
            {
                case PolicyType.Inclusion:
                    return "inclusion";
                case PolicyType.Exclusion:
                    return "exclusion";
                // Every other PolicyType, not only ExecPolicyCategory, is stored as "category".
                default:
                    return "category";
            }
        }

        /// <summary>
        /// Prepares a policy name by trimming it and replacing double quotes with single quotes.
        /// 
        /// This ensures that XPath queries on the policy name, which wrap the name in
        /// double quotes, do not fail because of an un-escaped double quote.
        /// </summary>
        /// <param name="PolicyName"></param>
        /// <returns></returns>
        public static string SanitisedPolicyName(string PolicyName)
        {
            // A null PolicyName throws here, which is why AddPolicy checks for null first. For
            // example, ` a"b ` becomes `a'b`.
            return PolicyName.Trim().Replace('"', '\'');
        }
    }
}
