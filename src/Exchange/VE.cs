using System;
using System.Collections.Generic;

namespace Rebex.Exchange
{
	/// <summary>
	/// Shared writer cache: one writer per writer class and "namespace/name" key.
	/// </summary>
	internal static class VE
	{
		private static readonly Dictionary<KeyValuePair<Type, string>, APC> writers = new Dictionary<KeyValuePair<Type, string>, APC>();

		/// <summary>
		/// Returns the writer of class W registered under key, or null.
		/// </summary>
		public static W T<W>(string key) where W : APC
		{
			APC writer;
			lock (writers)
			{
				writers.TryGetValue(new KeyValuePair<Type, string>(typeof(W), key), out writer);
			}
			return (W)writer;
		}

		/// <summary>
		/// Registers writer under its class and XmlNamespace + "/" + ElementName.
		/// </summary>
		public static void J(APC writer)
		{
			lock (writers)
			{
				writers[new KeyValuePair<Type, string>(writer.GetType(), writer.XmlNamespace + "/" + writer.ElementName)] = writer;
			}
		}
	}
}
