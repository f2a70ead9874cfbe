/*
 * Holds process-wide settings in static fields: an assembly path that stays null until some caller
 * assigns it, and wildcard file masks such as "*.dll" that serve as default extensions. Only the
 * path and the assembly mask can be changed at run time; the other masks are read-only.
 */
namespace GetStarted
{
	internal class CGlobal
	{
		/// <summary>
		/// Static, so one value is shared by every caller in the process.
		/// </summary>
		private static string sAssemplyPath;
		public static string AssemplyPath
		{
			get
			{
				return sAssemplyPath;
			}

			set
			{
				sAssemplyPath = value;
			}
		}
	
		private static string sAssemplyDefaultExtension = "*.dll";

		public static string AssemplyDefaultExtension
		{
			get
			{
				return sAssemplyDefaultExtension;
			}

			set
			{
				sAssemplyDefaultExtension = value;
			}
		}

		private static string sAssemplyLinkDefaultExtension = "*.txt";
		public static string AssemplyLinkDefaultExtension
		{
			get
			{
				return sAssemplyLinkDefaultExtension;
			}
		}

		private static string sLicenseFileDefaultExtension = "*.lic";
		public static string LicenseFileDefaultExtension
		{
			get
			{
				return sLicenseFileDefaultExtension;
			}
		}

		private static string sDatabaseConnectionPropertyFileDefaultExtension = "*.dat";
		public static string DatabaseConnectionPropertyFileDefaultExtension
		{
			get
			{
				return sDatabaseConnectionPropertyFileDefaultExtension;
			}
		}

		/// <summary>
		/// Holds the same "*.dat" mask as the database field, but the two are separate fields.
		/// </summary>
		private static string sServiceManagerConnectionPropertyFileDefaultExtension = "*.dat";
		public static string ServiceManagerConnectionPropertyFileDefaultExtension
		{
			get
			{
				return sServiceManagerConnectionPropertyFileDefaultExtension;
			}
		}
	}
}
