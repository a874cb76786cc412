/*
 * Two exception types derived from ApplicationException, each with a parameterless constructor and
 * one passing a message to the base.
 */
using System;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Utility exceptions
	/// </summary>

	public class DominoLibrariesNotPresentException : ApplicationException 
	{
		public DominoLibrariesNotPresentException() : base() {}
		public DominoLibrariesNotPresentException(string message) : base(message) {}
	}

	public class GeneralDominoException : ApplicationException 
	{
		public GeneralDominoException() : base() {}
		public GeneralDominoException(string message) : base(message) {}
	}
}
