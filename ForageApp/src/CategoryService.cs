namespace Forage_App
{
	/// <summary>
	/// A service listed under a category heading. Category holds a heading index ("0", "1", ...)
	/// until the list is built, then the heading text, or "" below the first item of a heading.
	/// </summary>
	public class CategoryService
	{
		public CategoryService ()
		{
		}

		public CategoryService (string category, int serviceCode)
		{
			Category = category;
			ServiceCode = serviceCode;
		}

		public string Category { get; set; }

		/// <summary>
		/// The service code as a number; the catalogue holds it padded to three digits.
		/// </summary>
		public int ServiceCode { get; set; }

		public Service Service { get; set; }

		public override string ToString ()
		{
			return Service.ToString ();
		}
	}
}
