/*
 * Enums for marking: marking kinds, sections of a printable version, display kinds, reviewing
 * status and tag operations.
 */
using System;
using System.ComponentModel;
using System.Data.Common;

namespace ALRIDEX.Accelerator.Interfaces
{
	[TypeConverter(typeof(InterfacesEnumConverter))]
	public enum MarkingTypeEnum
	{
		Undefined = 0,
        /// <summary>
        /// Mark 800 and Tag 801 equal the same names in TagType, and the group values 820 and 821
        /// equal TagGroupBehavior, so a cast between these enums keeps the number.
        /// </summary>
        Mark = 800,
		Tag = 801,
		MultiValueTag = 802,
		SingleSelectionGroup = 821,
		MultiSelectionGroup = 820
	}

	[Flags]
	public enum PrintableVersionOptions
	{
		/// <summary>
		/// Each option is one bit, so options combine: Marks, Comments and Attachments give 0x1 +
		/// 0x2 + 0x8 = 0xB.
		/// </summary>
		Marks = 0x1,
		Comments = 0x2,
		ItemProperties = 0x4,
		Attachments = 0x8,
		Appraisals = 0x10,
		MergedHistory = 0x20,
		Escalations = 0x40,
		Policies = 0x80,
		PolicyActions = 0x100
	}

	[TypeConverter(typeof(InterfacesEnumConverter))]
	public enum MarkingDisplayTypeEnum
	{
		Undefined = 0,
		ApplicationMark = 1,
		CaseMark = 2,
		ApplicationTag = 3,
		CaseTag = 4,
		SingleChoiceTagGroup = 5,
		TagGroup = 6
	}

	[TypeConverter(typeof(InterfacesEnumConverter))]
	public enum ReviewingStatusEnum
	{
		Mark = 0,
		Appraisal = 1,
		ShortcutKey = 2,
		Escalation = 3,
		Email = 4
	}

	public enum TagOperationType
	{
		Unspecified = 0,
		Add = 1,
		Remove = 2,
		Accept = 3
	}
}
