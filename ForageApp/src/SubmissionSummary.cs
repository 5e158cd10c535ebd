namespace Forage_App
{
	/// <summary>
	/// One queued submission as the review list shows it.
	/// </summary>
	public class SubmissionSummary
	{
		public int SubmissionID { get; set; }

		public string Summary { get; set; }

		public override string ToString ()
		{
			return Summary;
		}
	}
}
