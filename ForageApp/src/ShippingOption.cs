/*
 * Pairs a chosen shipping method with the number of packages sent.
 */
namespace Forage_App
{
	public class ShippingOption
	{
		public enum ShippingMethod
		{
			OwnCarrier,
			UPSGround,
            UPS2ndDay,
			UPSNextDay,
			LorvaLinSingleMailers,
			LorvaLinMultiMailers,
		}

		public ShippingMethod Method;
		public int PackageCount;
	}
}
