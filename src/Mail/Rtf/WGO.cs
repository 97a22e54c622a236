namespace Rebex.Mail.Rtf
{
	/// <summary>
	/// The RTF document that elements belong to.
	/// </summary>
	internal class WGO
	{
	}

	/// <summary>
	/// The RTF reader's state.
	/// </summary>
	internal class XKO
	{
	}

	/// <summary>
	/// The character type of an RTF element.
	/// </summary>
	internal enum OGO
	{
	}
}
