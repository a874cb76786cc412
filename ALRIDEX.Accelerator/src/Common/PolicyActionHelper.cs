/*
 * Mirrors MessageTypesHelper for PolicyAction, turning a list into a display string or a
 * comma-separated integer string and parsing the integer form back. GetPolicyActionString adds a
 * localized label for a single action.
 */
using System;
using System.Collections.Generic;
using ALRIDEX.Accelerator.Messages;

namespace ALRIDEX.Accelerator.Common
{
	public class PolicyActionHelper
	{
		public static string ToDisplayString(List<PolicyAction> PolicyActionTypes) 
		{
			if (PolicyActionTypes == null) 
			{
				return "(null)";
			}

			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			foreach (PolicyAction pa in PolicyActionTypes) 
			{
				if (sb.Length > 0) 
				{
					sb.Append(',');
				}
				sb.Append(pa.ToString());
			}

			return sb.ToString();
		}

		public static string ToCommaSeparatedIntList(List<PolicyAction> PolicyActionTypes) 
		{
			if (PolicyActionTypes == null) 
			{
				return "";
			}

			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			foreach (PolicyAction pa in PolicyActionTypes) 
			{
				if (sb.Length > 0) 
				{
					sb.Append(',');
				}
				sb.Append((int) pa);
			}

			return sb.ToString();
		}

		public static List<PolicyAction> FromCommaSeparatedIntList(string csPolicyActionList) 
		{
			if (csPolicyActionList != null)
				csPolicyActionList = csPolicyActionList.Trim();
			// Null, blank and "-1" all give null. An empty list is written as "" and so comes back
			// as null, not as an empty list.
			if (csPolicyActionList == null || csPolicyActionList.Length == 0 || csPolicyActionList == "-1") 
			{
				return null;
			}

			string[] parts = csPolicyActionList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

			List<PolicyAction> PolicyActionList = new List<PolicyAction>(parts.Length);

			foreach (string part in parts) 
			{
				// Each part may be a number or an enum name, since Enum.Parse accepts both. An
				// unrecognized part throws and aborts the whole parse.
				PolicyActionList.Add((PolicyAction) System.Enum.Parse(typeof(PolicyAction), part));
			}

			return PolicyActionList;
		}

		public static string GetPolicyActionString(PolicyAction action)
		{	
			// This literal is returned only for values outside the four cases.
			// PolicyAction.NotSpecified itself gets the localized resource string.
			string sPolicyAction = "Not Specified";
			switch (action)
			{
				case (PolicyAction.Exclude) :
					sPolicyAction = AcceleratorCommonResource.PolicyAction_Exclude;
					break;
				case (PolicyAction.Include) :
					sPolicyAction = AcceleratorCommonResource.PolicyAction_Include;
					break;
				case (PolicyAction.NoAction) :
					sPolicyAction = AcceleratorCommonResource.PolicyAction_NoAction;
					break;
				case (PolicyAction.NotSpecified) :
					sPolicyAction = AcceleratorCommonResource.PolicyAction_NotSpecified;
					break;
			}
			return sPolicyAction;
		}
	}
}
