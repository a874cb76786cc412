using System;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Helper class for setting AcceleratorManager console title
	/// </summary>
	public class AcceleratorManagerConsoleTitle
	{
		/// <summary>
		/// Static constructor - initialises the console title
		/// </summary>
		static AcceleratorManagerConsoleTitle()
		{
			Initialise();
		}

		/// <summary>
		/// Initialise the console title if it hasn't already been initialised
		/// </summary>
		public static void Initialise()
		{
			try
			{
				String title = Console.Title;
				if (!IsTitleInitialised())
				{
					Update( 0, 0, 0, 0 );
				}
			}
			catch {}
		}

		/// <summary>
		/// Increment the error count in the console title
		/// </summary>
		public static void IncrementErrors()
		{
			int errors;
			int warnings;
			int remotingProcesses;
			int taskProcesses;

			Parse( out errors, out warnings, out remotingProcesses, out taskProcesses );
			Update( errors + 1, warnings, remotingProcesses, taskProcesses );
		}

		/// <summary>
		/// Increment the warning count in the console title
		/// </summary>
		public static void IncrementWarnings()
		{
			int errors;
			int warnings;
			int remotingProcesses;
			int taskProcesses;

			Parse( out errors, out warnings, out remotingProcesses, out taskProcesses );
			Update( errors, warnings + 1, remotingProcesses, taskProcesses );
		}

		/// <summary>
		/// Increment the number of running remoting processes in the console title
		/// </summary>
		public static void IncrementRemotingProcesses()
		{
			int errors;
			int warnings;
			int remotingProcesses;
			int taskProcesses;

			Parse( out errors, out warnings, out remotingProcesses, out taskProcesses );
			Update( errors, warnings, remotingProcesses + 1, taskProcesses );
		}

		/// <summary>
		/// Increment the number of running task processes in the console title
		/// </summary>
		public static void IncrementTaskProcesses()
		{
			int errors;
			int warnings;
			int remotingProcesses;
			int taskProcesses;

			Parse( out errors, out warnings, out remotingProcesses, out taskProcesses );
			Update( errors, warnings, remotingProcesses, taskProcesses + 1 );
		}

		/// <summary>
		/// Update the console title
		/// </summary>
		private static void Update( int errors, int warnings, int remotingProcesses, int taskProcesses )
		{
			try {Console.Title = String.Format(
				  "[AcceleratorManager - {0} error(s) {1} warning(s) - {2} remoting {3} task(s)]",
				  errors, warnings, remotingProcesses, taskProcesses );}
			catch {}
		}

		/// <summary>
		/// Parse the console title
		/// </summary>
		private static void Parse( out int errors, out int warnings, out int remotingProcesses, out int taskProcesses )
		{
			errors = warnings = remotingProcesses = taskProcesses = 0;

			try 
			{
				if (IsTitleInitialised())
				{
					String title = Console.Title;
					String[] groups = title.Split('-');
					if (groups.Length != 3)
						throw new Exception( "Console title is not expected format." );

					String[] condensedFirstHalf = groups[1].Split(new Char[]{' '}, StringSplitOptions.RemoveEmptyEntries);
					if (condensedFirstHalf.Length != 4)
						throw new Exception( "Console title is not expected format." );

					errors = Convert.ToInt32(condensedFirstHalf[0]);
					warnings = Convert.ToInt32(condensedFirstHalf[2]);

					String[] condensedSecondHalf = groups[2].Split(new Char[]{' '}, StringSplitOptions.RemoveEmptyEntries);
					if (condensedSecondHalf.Length != 4)
						throw new Exception( "Console title is not expected format." );

					remotingProcesses = Convert.ToInt32(condensedSecondHalf[0]);
					taskProcesses = Convert.ToInt32(condensedSecondHalf[2]);
				}
			}
			catch {}
		}

		/// <summary>
		/// Determine whether the console title has been initialised
		/// </summary>
		private static bool IsTitleInitialised()
		{
			String title = Console.Title;
			// Only the "[Acc" prefix is checked. The full format is left to Parse.
			return (title.Length > 0) && title.StartsWith( "[Acc" );
		}
	}

}
