using System;

namespace ALRIDEX.Accelerator.WebService
{
	/// <summary>
	/// Values are implicit: Unknown is 0 and SMTP is 7, following declaration order, so inserting a
	/// new member before SMTP shifts every later value. All is fixed at 255 and stays stable
	/// regardless of additions, which is why any new message type belongs before it. A new type
	/// needs an explicit value if stored numbers must survive reordering.
	/// </summary>
	public enum MessageType
	{
        /// <summary>
        /// Represents Message Type Unknown
        /// </summary>
        Unknown,

        /// <summary>
        /// Represents Message Type Exchange
        /// </summary>
		Exchange,

        /// <summary>
        /// Represents Message Type Instant Messaging
        /// </summary>
		InstantMessaging,

        /// <summary>
        /// Represents Message Type Bloomberg
        /// </summary>
		Bloomberg,

        /// <summary>
        /// Represents Message Type Fax
        /// </summary>
		Fax,

        /// <summary>
        /// Represents Message Type Lotus
        /// </summary>
		Lotus,

        /// <summary>
        /// Represents Message Type FSA
        /// </summary>
		FSA,

		/// <summary>
		/// Represents Message Type SMTP
		/// </summary>
		SMTP,


		/// <summary>
		/// Represents Message Type All
		/// </summary>
		All=255
	}
}
