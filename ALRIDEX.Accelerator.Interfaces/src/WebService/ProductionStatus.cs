namespace ALRIDEX.Accelerator.WebService
{
	/// <summary>
	/// Production states use 50 to 58 for the normal lifecycle and 190 to 192 for the stop
	/// sequence. The gap lets either range grow without renumbering the other.
	/// </summary>
	public enum ProductionStatus
	{
		/// <summary>
		/// The first 58 values are explicit. Further members in this block need their own explicit
		/// values so that they do not fall into the 190 range by accident.
		/// </summary>
		TobeProduced = 50,
		Producing = 51,
		ProducedIncomplite = 52,
		Error = 53,
		ProduceWithError = 54,	
		Produced = 55,
		ToBeCreated = 56,
		Creating = 57,

		/// <summary>
		/// The production has been done outside and is uploaded 
		/// to the Agency to indicate its existence.
		/// For these productions Production, VolumeNames fields are not valid.
        /// </summary>
		ExternallyProduced=58,


		/// <summary>
		/// ToBeStopped, Stopping and Stopped form an ordered request, in-progress and done sequence
		/// for halting a running production.
		/// </summary>
		ToBeStopped=190,
		Stopping=191,

		Stopped=192
	}
}
