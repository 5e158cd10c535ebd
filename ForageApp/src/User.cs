/*
 * Holds a user's account, billing, address and contact details, plus report preferences, as
 * settable properties. Nested enums list the print formats, electronic formats and energy units,
 * and two static helpers turn units and electronic formats into display text.
 */
namespace Forage_App
{
	public class User
	{
		public User()
		{
		}

		public bool HasAccount { get; set; }

		public string AccountNumber { get; set; }

		public bool SeperateBilling { get; set; }

		public string BillToAccountNumber { get; set; }

		public string Name { get; set; }

		public string Address1 { get; set; }

		public string Address2 { get; set; }

		public string AddressCity { get; set; }

		public string AddressState { get; set; }

		public string AddressZipCode { get; set; }

		public string Phone { get; set; }

		public string Email { get; set; }

        public ReportFormat PrintFormat { get; set; }

        public EFormat ElectronicFormat { get; set; }

		public Units DesiredUnits{ get; set; }

		public enum ReportFormat
		{
			Standard,
			CNCPS,
			CPM,
			Dalex,
			AAMPS,
			NRC
		}

		public enum EFormat
		{
			Standard,
			AMTS,
			AAMPS,
            AminoCow,
			NDS,
            IndustryStandardXML
		}

		public enum Units
		{
			McalperLbs,
			Mcalperkg,
			MJperkg
		}

		public static string GetUnitString(Units units)
		{
			switch (units)
			{
				case User.Units.Mcalperkg:
					return "Mcal/Kg";
				case User.Units.McalperLbs:
					return "Mcal/Lb";
				// MJperkg, and any value outside the enum, falls through to "Mj/Kg".
				default:
					return "Mj/Kg";
			}
		}

        public static string GetEFormatString(EFormat format)
        {
            if (format == EFormat.AminoCow)
                return "Amino Cow";
            if (format == EFormat.IndustryStandardXML)
                return "Industry Standard XML";
            // Only AminoCow and IndustryStandardXML get spaced labels; others use their enum name,
            // so NDS gives "NDS".
            return format.ToString();
        }
	}
}
