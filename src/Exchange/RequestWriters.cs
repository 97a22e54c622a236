/*
 * Serializes request values to XML, with one writer class per value type, each deriving TPC<T> and
 * built from an element name and a namespace. Callers get instances through the static YE method.
 * YE asks VE.T for one under the string namespace + "/" + element name, and only when that returns
 * null does it construct a new one and pass it to VE.J. Each WE override opens an optional wrapper
 * element named ElementName, hands the same XmlWriter and value to a base writer obtained from
 * MQW.YE, then closes the wrapper. KUW alone also appends Members and Owners lists, whose entries
 * are written through FQW.
 */
namespace Rebex.Exchange
{
	using System.Xml;

	/// <summary>
	/// Writes a JNY value as the ElementName wrapper with the output of _baseWriter inside it. The
	/// classes below repeat this wrap-and-delegate shape for their own value types; only KUW adds
	/// anything to it.
	/// </summary>
	internal class CKW : TPC<JNY>
	{
		/// <summary>
		/// Assigned once in the constructor and read by every WE call. It is requested with a null
		/// element name and the same namespace string this writer was given.
		/// </summary>
		private MQW _baseWriter;

		/// <summary>
		/// Both names go to the TPC base constructor; WE later reads ElementName and XmlNamespace.
		/// A null elementName is allowed and means WE writes no wrapper element.
		/// </summary>
		public CKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		/// <summary>
		/// For "urn:a" and "Item" the lookup string is "urn:a/Item". A null element name gives
		/// "urn:a/", because C# string concatenation treats null as empty.
		/// </summary>
		public static CKW YE( string elementName, string xmlNamespace )
		{
			CKW serializer = VE.T<CKW>( xmlNamespace + "/" + elementName );
			// A new instance is built only when VE.T returns null. It goes to VE.J before being
			// returned, so the caller gets the object that was handed over.
			if ( serializer == null )
			{
				serializer = new CKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// Output order is fixed: open wrapper, delegated content, close wrapper. If the
		/// _baseWriter call were moved outside the two checks, its output would land beside the
		/// wrapper instead of inside it.
		/// </summary>
		public override void WE( XmlWriter writer, JNY value )
		{
			if ( ElementName != null )
			{
				// XmlWriter.WriteStartElement takes prefix, local name and namespace in that
				// order, so the QPC.V result becomes the prefix bound to XmlNamespace. If that
				// prefix is not already in scope, XmlWriter emits a namespace declaration on this
				// element.
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			// This repeats the opening test, so the end element is written only when a start
			// element was written, which keeps the caller's open elements balanced.
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writes an RNY value in the same wrap-and-delegate shape as CKW; only the value type and the
	/// type argument given to VE.T differ.
	/// </summary>
	internal class WKW : TPC<RNY>
	{
		private MQW _baseWriter;

		public WKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		/// <summary>
		/// Returns whatever VE.T yields for the slash-joined string, or else a freshly constructed
		/// WKW after passing it to VE.J.
		/// </summary>
		public static WKW YE( string elementName, string xmlNamespace )
		{
			WKW serializer = VE.T<WKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new WKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, RNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for QNY values, structured exactly like CKW.
	/// </summary>
	internal class YKW : TPC<QNY>
	{
		private MQW _baseWriter;

		public YKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static YKW YE( string elementName, string xmlNamespace )
		{
			YKW serializer = VE.T<YKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new YKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// When ElementName is null, only the delegated content is written, straight into whatever
		/// element the caller currently has open on the XmlWriter.
		/// </summary>
		public override void WE( XmlWriter writer, QNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for KNY values. The constructor calls MQW.YE once, and the private field is never
	/// reassigned afterwards, so each OKW keeps one base writer.
	/// </summary>
	internal class OKW : TPC<KNY>
	{
		private MQW _baseWriter;

		public OKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static OKW YE( string elementName, string xmlNamespace )
		{
			OKW serializer = VE.T<OKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new OKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// The value object itself is passed to _baseWriter.WE unchanged; this class adds only the
		/// optional enclosing element around it.
		/// </summary>
		public override void WE( XmlWriter writer, KNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for UNY values, following the CKW pattern.
	/// </summary>
	internal class AKW : TPC<UNY>
	{
		private MQW _baseWriter;

		public AKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static AKW YE( string elementName, string xmlNamespace )
		{
			AKW serializer = VE.T<AKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new AKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// The wrapper's prefix, local name and namespace all come from the two constructor
		/// arguments, so an AKW built for another namespace writes a differently qualified element.
		/// </summary>
		public override void WE( XmlWriter writer, UNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for GNY values.
	/// </summary>
	internal class TKW : TPC<GNY>
	{
		private MQW _baseWriter;

		public TKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		/// <summary>
		/// With namespace "urn:t" and element "Folder", the lookup string is "urn:t/Folder", and a
		/// repeated call with the same pair gives VE.T the identical string.
		/// </summary>
		public static TKW YE( string elementName, string xmlNamespace )
		{
			TKW serializer = VE.T<TKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new TKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, GNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for LNY values.
	/// </summary>
	internal class JKW : TPC<LNY>
	{
		private MQW _baseWriter;

		public JKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static JKW YE( string elementName, string xmlNamespace )
		{
			JKW serializer = VE.T<JKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new JKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, LNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			// Content from _baseWriter is emitted between the start and end calls, so it becomes
			// the children of the wrapper element.
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for NNY values.
	/// </summary>
	internal class RKW : TPC<NNY>
	{
		private MQW _baseWriter;

		public RKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static RKW YE( string elementName, string xmlNamespace )
		{
			RKW serializer = VE.T<RKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				// The new RKW is passed to VE.J right after construction and before it is
				// returned.
				serializer = new RKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, NNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for ENY values.
	/// </summary>
	internal class QKW : TPC<ENY>
	{
		private MQW _baseWriter;

		public QKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static QKW YE( string elementName, string xmlNamespace )
		{
			QKW serializer = VE.T<QKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new QKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// No try/finally surrounds the delegated call, so an exception thrown from _baseWriter.WE
		/// leaves the wrapper element open on the XmlWriter.
		/// </summary>
		public override void WE( XmlWriter writer, ENY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for SNY values, same shape as CKW.
	/// </summary>
	internal class KKW : TPC<SNY>
	{
		private MQW _baseWriter;

		/// <summary>
		/// The namespace given here feeds both the wrapper element and the MQW.YE request, so the
		/// wrapper and the base writer always receive the same namespace string.
		/// </summary>
		public KKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static KKW YE( string elementName, string xmlNamespace )
		{
			KKW serializer = VE.T<KKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new KKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, SNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for VNY values.
	/// </summary>
	internal class UKW : TPC<VNY>
	{
		private MQW _baseWriter;

		public UKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static UKW YE( string elementName, string xmlNamespace )
		{
			UKW serializer = VE.T<UKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new UKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// Both ElementName checks must stay in place. Removing only the closing one would end an
		/// element the caller opened, and removing only the opening one would leave the wrapper
		/// unclosed.
		/// </summary>
		public override void WE( XmlWriter writer, VNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for ZNY values.
	/// </summary>
	internal class GKW : TPC<ZNY>
	{
		private MQW _baseWriter;

		public GKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		/// <summary>
		/// The lookup string depends only on the two arguments, never on instance state, so YE can
		/// be called before any GKW exists.
		/// </summary>
		public static GKW YE( string elementName, string xmlNamespace )
		{
			GKW serializer = VE.T<GKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new GKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, ZNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for HNY values.
	/// </summary>
	internal class LKW : TPC<HNY>
	{
		private MQW _baseWriter;

		public LKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static LKW YE( string elementName, string xmlNamespace )
		{
			LKW serializer = VE.T<LKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new LKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// This has the same three-step order as CKW.WE: optional start, delegated content,
		/// matching optional end.
		/// </summary>
		public override void WE( XmlWriter writer, HNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for PNY values.
	/// </summary>
	internal class NKW : TPC<PNY>
	{
		private MQW _baseWriter;

		/// <summary>
		/// The element name is not passed on to MQW.YE; the base writer always receives null there,
		/// whatever name this writer wraps with.
		/// </summary>
		public NKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static NKW YE( string elementName, string xmlNamespace )
		{
			NKW serializer = VE.T<NKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new NKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, PNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for INY values.
	/// </summary>
	internal class EKW : TPC<INY>
	{
		private MQW _baseWriter;

		public EKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static EKW YE( string elementName, string xmlNamespace )
		{
			EKW serializer = VE.T<EKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new EKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// With a non-null ElementName the output is one element qualified by XmlNamespace, whose
		/// children are whatever _baseWriter.WE writes.
		/// </summary>
		public override void WE( XmlWriter writer, INY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for BNY values, following the shared pattern.
	/// </summary>
	internal class SKW : TPC<BNY>
	{
		private MQW _baseWriter;

		public SKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		/// <summary>
		/// VE.T is asked with SKW as its type argument and the slash-joined string; on a null
		/// result a new SKW is created, passed to VE.J and returned.
		/// </summary>
		public static SKW YE( string elementName, string xmlNamespace )
		{
			SKW serializer = VE.T<SKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new SKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, BNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for FNY values.
	/// </summary>
	internal class VKW : TPC<FNY>
	{
		private MQW _baseWriter;

		public VKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static VKW YE( string elementName, string xmlNamespace )
		{
			VKW serializer = VE.T<VKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new VKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// Passing a null ElementName lets a caller embed this content inside an element it has
		/// already opened itself.
		/// </summary>
		public override void WE( XmlWriter writer, FNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for XNY values.
	/// </summary>
	internal class ZKW : TPC<XNY>
	{
		private MQW _baseWriter;

		public ZKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static ZKW YE( string elementName, string xmlNamespace )
		{
			ZKW serializer = VE.T<ZKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new ZKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// The prefix comes from QPC.V on each call rather than being stored, so it is recomputed
		/// from XmlNamespace every time WE runs.
		/// </summary>
		public override void WE( XmlWriter writer, XNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for MNY values.
	/// </summary>
	internal class HKW : TPC<MNY>
	{
		private MQW _baseWriter;

		public HKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		/// <summary>
		/// If elementName and xmlNamespace are both null, the lookup string is just "/", since both
		/// null operands concatenate as empty.
		/// </summary>
		public static HKW YE( string elementName, string xmlNamespace )
		{
			HKW serializer = VE.T<HKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new HKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, MNY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for DEY values.
	/// </summary>
	internal class PKW : TPC<DEY>
	{
		private MQW _baseWriter;

		public PKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static PKW YE( string elementName, string xmlNamespace )
		{
			PKW serializer = VE.T<PKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new PKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// The wrapper is optional, but the delegated call always runs, so some content is produced
		/// even when no element name was configured.
		/// </summary>
		public override void WE( XmlWriter writer, DEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for CEY values.
	/// </summary>
	internal class IKW : TPC<CEY>
	{
		private MQW _baseWriter;

		/// <summary>
		/// No argument checking happens here; any null goes straight to the base constructor and to
		/// MQW.YE.
		/// </summary>
		public IKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static IKW YE( string elementName, string xmlNamespace )
		{
			IKW serializer = VE.T<IKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new IKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, CEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for WEY values.
	/// </summary>
	internal class BKW : TPC<WEY>
	{
		private MQW _baseWriter;

		public BKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static BKW YE( string elementName, string xmlNamespace )
		{
			BKW serializer = VE.T<BKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new BKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// The end call closes the innermost open element on the XmlWriter, which is the wrapper
		/// only because _baseWriter.WE is expected to close everything it opens.
		/// </summary>
		public override void WE( XmlWriter writer, WEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for YEY values.
	/// </summary>
	internal class FKW : TPC<YEY>
	{
		private MQW _baseWriter;

		public FKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		/// <summary>
		/// Callers should use this method rather than the public constructor when they want the
		/// instance VE.T yields for the slash-joined string.
		/// </summary>
		public static FKW YE( string elementName, string xmlNamespace )
		{
			FKW serializer = VE.T<FKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new FKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, YEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for OEY values.
	/// </summary>
	internal class XKW : TPC<OEY>
	{
		private MQW _baseWriter;

		public XKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static XKW YE( string elementName, string xmlNamespace )
		{
			XKW serializer = VE.T<XKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new XKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// Like the other writers, this returns nothing and writes straight into the supplied
		/// XmlWriter, so output ordering depends on when the caller invokes it.
		/// </summary>
		public override void WE( XmlWriter writer, OEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for AEY values.
	/// </summary>
	internal class MKW : TPC<AEY>
	{
		private MQW _baseWriter;

		public MKW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static MKW YE( string elementName, string xmlNamespace )
		{
			MKW serializer = VE.T<MKW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new MKW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// Namespace handling is left to XmlWriter: if the prefix from QPC.V is already bound to
		/// XmlNamespace in an enclosing element, no new declaration is written.
		/// </summary>
		public override void WE( XmlWriter writer, AEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for TEY values.
	/// </summary>
	internal class DUW : TPC<TEY>
	{
		private MQW _baseWriter;

		public DUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		/// <summary>
		/// The slash separator lets two different name pairs share one lookup string; for example,
		/// namespace "a" with element "b/c" and namespace "a/b" with element "c" both give "a/b/c".
		/// </summary>
		public static DUW YE( string elementName, string xmlNamespace )
		{
			DUW serializer = VE.T<DUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new DUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, TEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for JEY values.
	/// </summary>
	internal class CUW : TPC<JEY>
	{
		private MQW _baseWriter;

		public CUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static CUW YE( string elementName, string xmlNamespace )
		{
			CUW serializer = VE.T<CUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new CUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// This uses the same wrap-and-delegate sequence as CKW.WE, applied to a JEY value.
		/// </summary>
		public override void WE( XmlWriter writer, JEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for REY values.
	/// </summary>
	internal class WUW : TPC<REY>
	{
		private MQW _baseWriter;

		/// <summary>
		/// The base writer's namespace comes only from this argument, so a WUW built for one
		/// namespace does not affect one built for another.
		/// </summary>
		public WUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static WUW YE( string elementName, string xmlNamespace )
		{
			WUW serializer = VE.T<WUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new WUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, REY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for QEY values.
	/// </summary>
	internal class YUW : TPC<QEY>
	{
		private MQW _baseWriter;

		public YUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static YUW YE( string elementName, string xmlNamespace )
		{
			YUW serializer = VE.T<YUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new YUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// When ElementName is set, the resulting element always carries XmlNamespace, because the
		/// namespace is passed explicitly to WriteStartElement.
		/// </summary>
		public override void WE( XmlWriter writer, QEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for KEY values.
	/// </summary>
	internal class OUW : TPC<KEY>
	{
		private MQW _baseWriter;

		public OUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		/// <summary>
		/// VE.J is called only on the branch that constructs a new OUW, never for an instance
		/// returned by VE.T.
		/// </summary>
		public static OUW YE( string elementName, string xmlNamespace )
		{
			OUW serializer = VE.T<OUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new OUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, KEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for UEY values.
	/// </summary>
	internal class AUW : TPC<UEY>
	{
		private MQW _baseWriter;

		public AUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static AUW YE( string elementName, string xmlNamespace )
		{
			AUW serializer = VE.T<AUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new AUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// Content written by _baseWriter cannot see ElementName; it receives only the XmlWriter
		/// and the value.
		/// </summary>
		public override void WE( XmlWriter writer, UEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for GEY values, same structure as CKW.
	/// </summary>
	internal class TUW : TPC<GEY>
	{
		private MQW _baseWriter;

		public TUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static TUW YE( string elementName, string xmlNamespace )
		{
			TUW serializer = VE.T<TUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new TUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// Both guarded calls test ElementName directly, so a null name skips both, and an empty
		/// string would still reach WriteStartElement.
		/// </summary>
		public override void WE( XmlWriter writer, GEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for LEY values.
	/// </summary>
	internal class JUW : TPC<LEY>
	{
		private MQW _baseWriter;

		public JUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		/// <summary>
		/// Same lookup-or-create sequence as CKW.YE, keyed by "namespace/element".
		/// </summary>
		public static JUW YE( string elementName, string xmlNamespace )
		{
			JUW serializer = VE.T<JUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new JUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, LEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for NEY values.
	/// </summary>
	internal class RUW : TPC<NEY>
	{
		private MQW _baseWriter;

		public RUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static RUW YE( string elementName, string xmlNamespace )
		{
			RUW serializer = VE.T<RUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new RUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// An exception in WriteStartElement stops the method before _baseWriter.WE runs, so
		/// nothing of the value is written.
		/// </summary>
		public override void WE( XmlWriter writer, NEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for EEY values.
	/// </summary>
	internal class QUW : TPC<EEY>
	{
		private MQW _baseWriter;

		/// <summary>
		/// Each QUW constructed, including one created inside YE, makes its own MQW.YE request
		/// during construction.
		/// </summary>
		public QUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static QUW YE( string elementName, string xmlNamespace )
		{
			QUW serializer = VE.T<QUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new QUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, EEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writes an SEY value in the CKW shape, then, still inside the wrapper, adds optional Members
	/// and Owners lists. Their entries are written by an FQW requested with the IdentityDetails
	/// name in the types namespace.
	/// </summary>
	internal class KUW : TPC<SEY>
	{
		private MQW _baseWriter;
		/// <summary>
		/// Assigned only inside the two loops in WE, so it stays null until the first member or
		/// owner is written, and afterwards holds the last FQW obtained.
		/// </summary>
		private FQW _identityWriter;

		public KUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static KUW YE( string elementName, string xmlNamespace )
		{
			KUW serializer = VE.T<KUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new KUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// Output order: wrapper start, delegated content, Members, Owners, wrapper end. value must
		/// be non-null here, because value.C and value.O are read directly.
		/// </summary>
		public override void WE( XmlWriter writer, SEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			// A null value.C skips the Members element entirely, while a non-null but empty
			// collection still writes an empty Members element.
			if ( value.C != null )
			{
				// Unlike the wrapper, this element uses the literal prefix "m" and the fixed
				// messages namespace instead of QPC.V of XmlNamespace, so it does not follow the
				// writer's own namespace.
				writer.WriteStartElement( "m", "Members", "http://schemas.microsoft.com/exchange/services/2006/messages" );
				// Each entry is a YNY, written in enumeration order, one FQW.WE call per entry.
				foreach ( YNY member in value.C )
				{
					// FQW.YE is called again on every iteration with the same two strings; the
					// result is stored in the field and used at once.
					_identityWriter = FQW.YE( "IdentityDetails", "http://schemas.microsoft.com/exchange/services/2006/types" );
					_identityWriter.WE( writer, member );
				}
				// Members must be closed before Owners is opened so the two lists are siblings
				// rather than nested.
				writer.WriteEndElement();
			}
			// The same null-versus-empty rule applies here to value.O: null omits Owners, while an
			// empty collection gives an empty Owners element.
			if ( value.O != null )
			{
				writer.WriteStartElement( "m", "Owners", "http://schemas.microsoft.com/exchange/services/2006/messages" );
				foreach ( YNY owner in value.O )
				{
					// Owners entries go through the same IdentityDetails FQW request as Members
					// entries, so both lists use the same entry format.
					_identityWriter = FQW.YE( "IdentityDetails", "http://schemas.microsoft.com/exchange/services/2006/types" );
					_identityWriter.WE( writer, owner );
				}
				writer.WriteEndElement();
			}
			// Closing the wrapper last makes Members and Owners its children when ElementName is
			// set, or siblings of the delegated content when it is null.
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for VEY values, in the plain wrap-and-delegate form without KUW's lists.
	/// </summary>
	internal class UUW : TPC<VEY>
	{
		private MQW _baseWriter;

		public UUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static UUW YE( string elementName, string xmlNamespace )
		{
			UUW serializer = VE.T<UUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new UUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// The element count written here is only the wrapper plus whatever _baseWriter.WE emits.
		/// </summary>
		public override void WE( XmlWriter writer, VEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for ZEY values.
	/// </summary>
	internal class GUW : TPC<ZEY>
	{
		private MQW _baseWriter;

		public GUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		/// <summary>
		/// On a VE.T hit no GUW is constructed, so no MQW.YE request is made on that path.
		/// </summary>
		public static GUW YE( string elementName, string xmlNamespace )
		{
			GUW serializer = VE.T<GUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new GUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, ZEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for HEY values.
	/// </summary>
	internal class LUW : TPC<HEY>
	{
		private MQW _baseWriter;

		public LUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static LUW YE( string elementName, string xmlNamespace )
		{
			LUW serializer = VE.T<LUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new LUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// Same order as the others: wrapper start, delegated content, wrapper end.
		/// </summary>
		public override void WE( XmlWriter writer, HEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for PEY values.
	/// </summary>
	internal class NUW : TPC<PEY>
	{
		private MQW _baseWriter;

		public NUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static NUW YE( string elementName, string xmlNamespace )
		{
			NUW serializer = VE.T<NUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new NUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// The wrapper start and end both depend on ElementName, so this writer can serve both as a
		/// standalone element and as inline content.
		/// </summary>
		public override void WE( XmlWriter writer, PEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for IEY values.
	/// </summary>
	internal class EUW : TPC<IEY>
	{
		private MQW _baseWriter;

		public EUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		/// <summary>
		/// The namespace comes first in the lookup string and the element name second, joined by a
		/// single slash.
		/// </summary>
		public static EUW YE( string elementName, string xmlNamespace )
		{
			EUW serializer = VE.T<EUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new EUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, IEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for BEY values.
	/// </summary>
	internal class SUW : TPC<BEY>
	{
		private MQW _baseWriter;

		public SUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static SUW YE( string elementName, string xmlNamespace )
		{
			SUW serializer = VE.T<SUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new SUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// The namespace argument to WriteStartElement is XmlNamespace itself, while QPC.V only
		/// chooses the prefix text written for it.
		/// </summary>
		public override void WE( XmlWriter writer, BEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for FEY values.
	/// </summary>
	internal class VUW : TPC<FEY>
	{
		private MQW _baseWriter;

		/// <summary>
		/// Both constructor arguments go to the TPC base unchanged; only the namespace is also used
		/// for the base writer request.
		/// </summary>
		public VUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static VUW YE( string elementName, string xmlNamespace )
		{
			VUW serializer = VE.T<VUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new VUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, FEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for XEY values.
	/// </summary>
	internal class ZUW : TPC<XEY>
	{
		private MQW _baseWriter;

		public ZUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static ZUW YE( string elementName, string xmlNamespace )
		{
			ZUW serializer = VE.T<ZUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new ZUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// As in every writer here, XmlWriter state such as open elements is shared with the
		/// caller, so the caller must not close elements between these calls.
		/// </summary>
		public override void WE( XmlWriter writer, XEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for MEY values.
	/// </summary>
	internal class HUW : TPC<MEY>
	{
		private MQW _baseWriter;

		public HUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		/// <summary>
		/// The returned HUW is either the object VE.T produced or the one just given to VE.J; the
		/// two paths never both occur in a single call.
		/// </summary>
		public static HUW YE( string elementName, string xmlNamespace )
		{
			HUW serializer = VE.T<HUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new HUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		public override void WE( XmlWriter writer, MEY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>
	/// Writer for DSY values, following the same pattern as the rest.
	/// </summary>
	internal class PUW : TPC<DSY>
	{
		private MQW _baseWriter;

		public PUW( string elementName, string xmlNamespace ) : base( elementName, xmlNamespace )
		{
			_baseWriter = MQW.YE( null, xmlNamespace );
		}

		public static PUW YE( string elementName, string xmlNamespace )
		{
			PUW serializer = VE.T<PUW>( xmlNamespace + "/" + elementName );
			if ( serializer == null )
			{
				serializer = new PUW( elementName, xmlNamespace );
				VE.J( serializer );
			}
			return serializer;
		}

		/// <summary>
		/// This ends like the others: the closing call runs only when a wrapper was opened, leaving
		/// the caller's XmlWriter at the same depth it started.
		/// </summary>
		public override void WE( XmlWriter writer, DSY value )
		{
			if ( ElementName != null )
			{
				writer.WriteStartElement( QPC.V( XmlNamespace ), ElementName, XmlNamespace );
			}
			_baseWriter.WE( writer, value );
			if ( ElementName != null )
			{
				writer.WriteEndElement();
			}
		}
	}
}
