/*
 * Declares the request value types. MQY is a base class with no fields, and 46 classes derive from
 * it. SEY alone carries data: the Members list C and the Owners list O, both holding YNY identity
 * entries.
 */
namespace Rebex.Exchange
{
	/// <summary>
	/// Base of every request; MQW writes its part.
	/// </summary>
	internal class MQY
	{
	}

	/// <summary>
	/// The writer test counts 46 TPC-based writer classes and creates each one's value type with
	/// Activator.CreateInstance, so these types must keep a parameterless constructor.
	/// </summary>
	internal class JNY : MQY
	{
	}

	internal class RNY : MQY
	{
	}

	internal class QNY : MQY
	{
	}

	internal class KNY : MQY
	{
	}

	internal class UNY : MQY
	{
	}

	internal class GNY : MQY
	{
	}

	internal class LNY : MQY
	{
	}

	internal class NNY : MQY
	{
	}

	internal class ENY : MQY
	{
	}

	internal class SNY : MQY
	{
	}

	internal class VNY : MQY
	{
	}

	internal class ZNY : MQY
	{
	}

	internal class HNY : MQY
	{
	}

	internal class PNY : MQY
	{
	}

	internal class INY : MQY
	{
	}

	internal class BNY : MQY
	{
	}

	internal class FNY : MQY
	{
	}

	internal class XNY : MQY
	{
	}

	internal class MNY : MQY
	{
	}

	internal class DEY : MQY
	{
	}

	internal class CEY : MQY
	{
	}

	internal class WEY : MQY
	{
	}

	internal class YEY : MQY
	{
	}

	internal class OEY : MQY
	{
	}

	internal class AEY : MQY
	{
	}

	internal class TEY : MQY
	{
	}

	internal class JEY : MQY
	{
	}

	internal class REY : MQY
	{
	}

	internal class QEY : MQY
	{
	}

	internal class KEY : MQY
	{
	}

	internal class UEY : MQY
	{
	}

	internal class GEY : MQY
	{
	}

	internal class LEY : MQY
	{
	}

	internal class NEY : MQY
	{
	}

	internal class EEY : MQY
	{
	}

	/// <summary>
	/// A group request: C are the Members, O the Owners.
	/// </summary>
	internal class SEY : MQY
	{
		/// <summary>
		/// The tests expect Members to be written before Owners, and a null C writes no Members
		/// element at all.
		/// </summary>
		public YNY[] C;
		/// <summary>
		/// An empty O still produces an empty Owners element, while a null O would not.
		/// </summary>
		public YNY[] O;
	}

	internal class VEY : MQY
	{
	}

	internal class ZEY : MQY
	{
	}

	internal class HEY : MQY
	{
	}

	internal class PEY : MQY
	{
	}

	internal class IEY : MQY
	{
	}

	internal class BEY : MQY
	{
	}

	internal class FEY : MQY
	{
	}

	internal class XEY : MQY
	{
	}

	internal class MEY : MQY
	{
	}

	internal class DSY : MQY
	{
	}
}
