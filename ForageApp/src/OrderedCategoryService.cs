using System;

namespace Forage_App
{
	/// <summary>
	/// A category service with a display position; sorting a list of them puts it in Order.
	/// </summary>
	public class OrderedCategoryService : CategoryService, ICategoryItem, IComparable<OrderedCategoryService>
	{
		public OrderedCategoryService ()
		{
		}

		public OrderedCategoryService (string category, int serviceCode) : base (category, serviceCode)
		{
		}

		public int Order { get; set; }

		public int CompareTo (OrderedCategoryService other)
		{
			return Order.CompareTo (other.Order);
		}
	}
}
