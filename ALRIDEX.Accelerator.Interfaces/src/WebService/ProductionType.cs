using System;

namespace ALRIDEX.Accelerator.WebService
{
    /// <summary>
    /// Contains the valid types of a production
    /// </summary>
	public enum ProductionType
	{
		/// <summary>
        /// Represents the Production Type as Product
		/// </summary>
		Production = 180,

		/// <summary>
        /// Represents the Production Type as Export
		/// </summary>
		Export
	}
}
