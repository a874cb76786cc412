/*
 * Enums for custom search attributes: the input control, the data type of the value, and whether
 * an attribute applies only at top level or at both levels.
 */
using System;

namespace ALRIDEX.Accelerator.Interfaces
{
	public enum SearchCustomAttributeType
	{
		SingleLineText		= 0,
		MultiLineText		= 1,
		Checkbox			= 2,
		RadioButton			= 3,
		ListBox				= 4,
		DropDownListBox		= 5
	};

	public enum SearchCustomAttributeDataType
	{
		String = 0,
		Number = 1,
		Date = 2,
		Html = 3
	};

	public enum SearchCustomAttributeAssociativity
	{
		TopLevel = 0,
		Both = 1
	};
}
