namespace Rebex.Exchange
{
	/// <summary>
	/// Prefixes of the two service namespaces.
	/// </summary>
	internal static class QPC
	{
		public static string V(string xmlNamespace)
		{
			switch (xmlNamespace)
			{
				case "http://schemas.microsoft.com/exchange/services/2006/types":
					return "t";
				case "http://schemas.microsoft.com/exchange/services/2006/messages":
					return "m";
				default:
					return null;
			}
		}
	}
}
