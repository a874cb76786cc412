/*
 * Case states as integer codes: zero is Undefined, and the rest run from 20 to 24.
 */
using System;

namespace ALRIDEX.Accelerator.WebService
{
	public enum CaseStatus
	{
		Undefined	= 0,
		Open		= 20,
		Close		= 21,
		System		= 22,
		Exception		= 23,
		Deleted		= 24
	}
}
