using System;

namespace Rebex.Exchange
{
	/// <summary>
	/// MaxEntriesReturned: C tells whether a limit is set, D is the limit.
	/// </summary>
	internal class OZY
	{
		public bool C;
		public int D;
	}

	/// <summary>
	/// The Format text.
	/// </summary>
	internal class GQY
	{
		public string D;
	}

	/// <summary>
	/// The Order text.
	/// </summary>
	internal class EVY
	{
		public string D;
	}

	/// <summary>
	/// The StartDate.
	/// </summary>
	internal class LYY
	{
		public DateTime D;
	}

	/// <summary>
	/// A field path: D holds an EDY, LDY or SDY.
	/// </summary>
	internal class HVY
	{
		public object D;
	}

	/// <summary>
	/// An indexed field path.
	/// </summary>
	internal class EDY
	{
	}

	/// <summary>
	/// An extended field path.
	/// </summary>
	internal class LDY
	{
	}

	/// <summary>
	/// A plain field path.
	/// </summary>
	internal class SDY
	{
	}

	internal class GZY
	{
	}

	internal class GDY
	{
	}

	internal class DYY
	{
	}

	internal class GLY
	{
	}

	internal class EWSInternal
	{
	}

	/// <summary>
	/// One identity entry of a group's Members or Owners.
	/// </summary>
	internal class YNY
	{
	}
}
