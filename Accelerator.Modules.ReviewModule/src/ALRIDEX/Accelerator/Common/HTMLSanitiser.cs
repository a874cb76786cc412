using System;

namespace ALRIDEX.Accelerator.Common
{
	/// <summary>
	/// Class that satinises HTML which is to be displayed by the Accelerator WebBrowser control.
	/// </summary>
	/// <remarks>
	/// The only place at the moment that we sanitise HTML is in Review for HTML message bodies.
	/// If used more widely, then to be more correct / efficient, it should ideally take a
	/// sessionInfo object in the ctor, check whether the config says whether the HTMLSanitiser 
	/// should filter the HTML or not and then should have a Sanitise() method that does nothing
	/// if filtering is off.
	/// </remarks>
	public class HTMLSanitiser
	{
		protected RegexReplacement[] m_rxReplacements;
		protected System.Text.RegularExpressions.RegexOptions RxOptions = 
			System.Text.RegularExpressions.RegexOptions.IgnoreCase |
			System.Text.RegularExpressions.RegexOptions.Compiled |
			System.Text.RegularExpressions.RegexOptions.Singleline;

		#region Constructor
		/// <summary>
		/// Create HTMLSanitiser.
		/// </summary>
		/// <remarks>
		/// If you are not using the default constructor you should consider the data protection issues
		/// that may arise when reading external text files.
		/// </remarks>
		/// <param name="rxReplacmentsFile">A file of regular expressions and strings to sanitise the HTML. 
		/// If blank, then defaults are used.
		/// </param>
		public HTMLSanitiser(string rxReplacmentsFile)
		{
			if (rxReplacmentsFile != null)
				m_rxReplacements = LoadRxReplacementsFromFile(rxReplacmentsFile);

			if (m_rxReplacements == null)
				m_rxReplacements = LoadDefaultRxReplacements();
		}

		/// <summary>
		/// Create HTMLSanitiser with default list of regular expressions.
		/// </summary>
		public HTMLSanitiser() : this(null)
		{
		}
		#endregion

		/// <summary>
		/// Sanitises HTML.
		/// </summary>
		public virtual string Sanitise(string html)
		{
			string newHtml = html;

			foreach(RegexReplacement rxr in m_rxReplacements)
			{
				newHtml = rxr.Regex.Replace(newHtml, rxr.ReplacementString);
			}
			
			// We used to write out both old and new here, but we can't now
			// since when there's a huge string that is mostly script that
			// we get rid of we end up with Object's too long to be written
			// to a string.
			ATrace.WriteLine(ATraceLevel.Low, "Sanitise: size before={0}, size after={1}",
				html.Length, newHtml.Length);

			return newHtml;
		}

		/// <summary>
		/// Loads the default RegexReplacements
		/// </summary>
		protected virtual RegexReplacement[] LoadDefaultRxReplacements()
		{
			// Note that all indexes are reletive to this array so maintain them!
			return (RegexReplacement[]) new System.Collections.ArrayList()
				{
					// 0: Get rid of scripts.
					new RegexReplacement(new System.Text.RegularExpressions.Regex(
						"<script.*?/script\\s*>"
							, RxOptions)
					, ""),
					// 1: Ditto, encoded.
					new RegexReplacement(new System.Text.RegularExpressions.Regex(
						"&lt;script.*?/script\\s*&gt;"
							, RxOptions)
					, ""),
					// 2: We can't get rid of these in case js is relying on them so we move
					// them out of the way.
					GetRegRepForScriptHandler("onload"),
					GetRegRepForScriptHandler("onunload"),
					GetRegRepForScriptHandler("onbeforeunload"),
					GetRegRepForScriptHandler("onmouseover"),
					GetRegRepForScriptHandler("onmousemove"),
					GetRegRepForScriptHandler("onmouseout")
				}.ToArray(typeof(RegexReplacement));
		}

		protected virtual RegexReplacement[] LoadRxReplacementsFromFile(string fileName)
		{
			try
			{
				ATrace.WriteLine( this, ATraceLevel.Low, "LoadRxReplacementsFromFile({0})", fileName);
				if (!System.IO.File.Exists(fileName))
				{
					ATrace.WriteLine( this, ATraceLevel.Low, "LoadRxReplacementsFromFile - file {0} does not exist, so skipping load.", fileName);
					return null;
				}

				System.Collections.ArrayList repsOut = new System.Collections.ArrayList();

				using (System.IO.StreamReader sr = new System.IO.StreamReader(fileName))
				{
					string line=null;
					while ((line = sr.ReadLine()) != null)
					{
						string[] parts = line.Split( '\t' );
						if (parts.Length<1 || parts.Length>2)
						{
							ATrace.WriteLine( this, ATraceLevel.Low, "LoadRxReplacementsFromFile: Skipping line {0}", line);
							continue;
						}
						string findParttern = parts[0];
						string replacementPattern = (parts.Length==2) ? parts[1] : "";

						ATrace.WriteLine( this, ATraceLevel.Low, "LoadRxReplacementsFromFile: find pattern = {0}, replacement pattern = {1}", findParttern, replacementPattern);
						
						System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(findParttern, RxOptions);
						RegexReplacement regRep = new RegexReplacement(rx, replacementPattern);
						repsOut.Add(regRep);
					}
				}

				return (RegexReplacement[]) repsOut.ToArray(typeof(RegexReplacement));
			}
			catch(Exception e)
			{
				ATrace.WriteLine( this, ATraceLevel.Error, e, "LoadRxReplacementsFromFile: Failed to load regex file {0}.", fileName);
				return null;
			}
		}

		protected virtual RegexReplacement GetRegRepForScriptHandler(string handlerName)
		{
			return new RegexReplacement(
				new System.Text.RegularExpressions.Regex(
					handlerName + "\\s*="
					, RxOptions),
				"_" + handlerName + "=");
		}
	}

	/// <summary>
	/// RegexReplacement info
	/// </summary>
	public class RegexReplacement
	{
		public System.Text.RegularExpressions.Regex Regex;
		public string ReplacementString;

		public RegexReplacement(System.Text.RegularExpressions.Regex regex, string replacementString)
		{
			Regex=regex;  ReplacementString=replacementString; 
		}
	}
}
