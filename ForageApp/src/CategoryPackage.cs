namespace Forage_App
{
	/// <summary>
	/// A service package listed under a category heading.
	/// </summary>
	public class CategoryPackage : CategoryService, ICategoryItem
	{
		public CategoryPackage ()
		{
		}

		public CategoryPackage (string category, int serviceCode) : base (category, serviceCode)
		{
		}
	}
}
