using Android.App;

namespace Forage_App
{
	[Activity (Label = "Forage App")]
	public class UploadSubmissions : Activity
	{
	}
}
