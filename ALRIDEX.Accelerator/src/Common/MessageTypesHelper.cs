/*
 * Converts a list of MessageType into a comma-joined string of names for display, or of integer
 * values for storage, and parses the integer form back into a list. A null list becomes "(null)"
 * or "" respectively. An empty list also becomes "", which parses back to null.
 */
using System;
using System.Collections.Generic;

namespace ALRIDEX.Accelerator.Common 
{
	public class MessageTypesHelper
	{
		public static string ToDisplayString(List<MessageType> messageTypes) 
		{
			if (messageTypes == null) 
			{
				return "(null)";
			}

			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			foreach (MessageType mt in messageTypes) 
			{
				if (sb.Length > 0) 
				{
					sb.Append(',');
				}
				sb.Append(mt.ToString());
			}

			return sb.ToString();
		}

		public static string ToCommaSeparatedIntList(List<MessageType> messageTypes) 
		{
			if (messageTypes == null) 
			{
				return "";
			}

			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			foreach (MessageType mt in messageTypes) 
			{
				if (sb.Length > 0) 
				{
					sb.Append(',');
				}
				sb.Append((int)mt);
			}

			return sb.ToString();
		}

		public static List<MessageType> FromCommaSeparatedIntList(string csMessageTypeList) 
		{
			if (csMessageTypeList != null)
				csMessageTypeList = csMessageTypeList.Trim();
			// A null, blank or "-1" string means "no list" and yields null rather than an empty
			// list.
			if (csMessageTypeList == null || csMessageTypeList.Length == 0 || csMessageTypeList == "-1") 
			{
				return null;
			}

			string[] parts = csMessageTypeList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

			List<MessageType> mtList = new List<MessageType>(parts.Length);

			foreach (string part in parts) 
			{
				// Enum.Parse accepts either a number or a name. For example, "1,3" gives a
				// two-element list. Text that is neither throws.
				mtList.Add((MessageType)	System.Enum.Parse(typeof(MessageType), part));
			}

			return mtList;
		}
	}
}
