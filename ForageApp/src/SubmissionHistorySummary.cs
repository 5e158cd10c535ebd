using System;

namespace Forage_App
{
	/// <summary>
	/// One submitted sample as the history list shows it; Category carries the date heading.
	/// </summary>
	public class SubmissionHistorySummary : ICategoryItem
	{
		public DateTime Date { get; set; }

		public string Summary { get; set; }

		public string Category { get; set; }

		public override string ToString ()
		{
			return Summary;
		}
	}
}
