/*
 * Holds one public, writable static URL string shared across the program.
 */
namespace DBBilgiler
{
	public static class DBurl
	{
		public static string db_yonetim_url = "https://script.google.com/macros/s/YOUR_SCRIPT_DEPLOYMENT_ID/exec";
	}
}
