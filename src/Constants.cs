namespace WLKReaderWriter
{
	/// <summary>
	/// Summary description for Constants.
	/// </summary>
	internal class Constants
	{
		public Constants()
		{
		}
		/// <summary>
		/// Static but not readonly, so code in this assembly can reassign it.
		/// </summary>
		public static string	EMAIL_ADDRESS = "contact@example.com";

	}
}
