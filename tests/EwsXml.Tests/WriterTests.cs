/*
 * Checks the EWS XML writers by rendering each one into a string and comparing the exact text. The
 * cases cover the per-class writer cache and empty-element writers, including the prefixed,
 * unprefixed and null-name forms. They also cover the optional MaxEntriesReturned limit, the
 * Format, Order and StartDate values, field paths chosen by exact type, every TPC-based request
 * writer found by reflection, group lists, an RTF element's char type, and an exception wrapper.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Rebex;
using Rebex.Exchange;
using Rebex.Mail.Rtf;
using Xunit;

namespace EwsXml.Tests
{
	public class WriterTests
	{
		const string Types = "http://schemas.microsoft.com/exchange/services/2006/types";
		const string Messages = "http://schemas.microsoft.com/exchange/services/2006/messages";
		/// <summary>
		/// Each element that opens a namespace carries its own declaration, so a t:Format child
		/// under m:View repeats xmlns:t.
		/// </summary>
		const string T = " xmlns:t=\"" + Types + "\"";
		const string M = " xmlns:m=\"" + Messages + "\"";

		static string Xml(Action<XmlWriter> write)
		{
			StringWriter text = new StringWriter();
			// Fragment conformance lets the writer accept output that is not one complete
			// document, such as the empty output expected for a null element name.
			using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment }))
			{
				write(writer);
			}
			// Disposing the writer above flushes it, so the text is complete only at this point.
			return text.ToString();
		}

		[Fact]
		public void FactoriesShareOneWriterPerClassNamespaceAndName()
		{
			// The same class, namespace and name return one instance; changing either the
			// namespace or the name gives a different one.
			Assert.Same(PXC.YE("Item", Types), PXC.YE("Item", Types));
			Assert.NotSame(PXC.YE("Item", Types), PXC.YE("Item", Messages));
			Assert.NotSame(PXC.YE("Item", Types), PXC.YE("Other", Types));
			Assert.IsType<JMC>(JMC.YE("Item", Types));
			Assert.IsType<WKW>(WKW.YE("Shared", Messages));
			Assert.IsType<CKW>(CKW.YE("Shared", Messages));
			Assert.Same(EWSPropertyItem.GetOrCreate("Item", Types), EWSPropertyItem.GetOrCreate("Item", Types));
		}

		[Fact]
		public void EmptyElementWritersWriteOnePrefixedElementAndNothingWithoutName()
		{
			string expected = "<t:Item" + T + " />";
			Assert.Equal(expected, Xml(w => PXC.YE("Item", Types).WE(w, new DYY())));
			Assert.Equal(expected, Xml(w => XmlElementNode.GetOrCreate("Item", Types).WriteTo(w, new GLY())));
			Assert.Equal(expected, Xml(w => EmptyElementSerializer.GetOrCreate("Item", Types).Write(w, new GZY())));
			Assert.Equal(expected, Xml(w => ExchangeElement.GetOrCreate("Item", Types).Write(w, new GDY())));
			Assert.Equal(expected, Xml(w => EWSPropertyItem.GetOrCreate("Item", Types).WriteTo(w, new EWSInternal())));
			Assert.Equal("<m:Item" + M + " />", Xml(w => PXC.YE("Item", Messages).WE(w, new DYY())));
			// A namespace outside the two services has no prefix, so the element is written with a
			// default xmlns instead.
			Assert.Equal("<Item xmlns=\"urn:x\" />", Xml(w => PXC.YE("Item", "urn:x").WE(w, new DYY())));
			// A null element name writes no tags, which gives empty output.
			Assert.Equal("", Xml(w => PXC.YE(null, Types).WE(w, new DYY())));
			Assert.Equal("", Xml(w => EWSPropertyItem.GetOrCreate(null, Types).WriteTo(w, new EWSInternal())));
			// Cast to object, the value goes to the untyped WE, which is expected to throw
			// NotSupportedException as APC's base version does.
			Assert.Throws<NotSupportedException>(() => Xml(w => PXC.YE("Item", Types).WE(w, (object)new DYY())));
		}

		[Fact]
		public void MaxEntriesReturnedIsWrittenOnlyWhenSet()
		{
			MaxEntriesElementSerializer serializer = MaxEntriesElementSerializer.GetOrCreate("Limit", Types);
			Assert.Equal("<t:Limit" + T + "><t:MaxEntriesReturned>25</t:MaxEntriesReturned></t:Limit>",
				Xml(w => serializer.Write(w, new OZY { C = true, D = 25 })));
			// With C false the value 25 is ignored and only the empty wrapper element is written.
			Assert.Equal("<t:Limit" + T + " />", Xml(w => serializer.Write(w, new OZY { C = false, D = 25 })));
		}

		[Fact]
		public void SingleValuesAreWrittenAsFormatAndOrder()
		{
			Assert.Equal("<m:View" + M + "><t:Format" + T + ">Html</t:Format></m:View>",
				Xml(w => EnumValue.GetShared("View", Messages).WriteXml(w, new GQY { D = "Html" })));
			Assert.Equal("<t:Sort" + T + "><t:Order>Descending</t:Order></t:Sort>",
				Xml(w => SortOrderSerializer.GetInstance("Sort", Types).Write(w, new EVY { D = "Descending" })));
		}

		[Fact]
		public void StartDateIsWrittenAsXsDateTime()
		{
			// The trailing Z in the expected text corresponds to the Utc kind set here.
			LYY period = new LYY { D = new DateTime(2026, 12, 14, 6, 30, 5, DateTimeKind.Utc) };
			Assert.Equal("<t:Period" + T + "><t:StartDate>2026-12-14T06:30:05Z</t:StartDate></t:Period>",
				Xml(w => JMC.YE("Period", Types).WE(w, period)));
		}

		/// <summary>
		/// A subclass of the plain path, used to show that the path kind is matched by exact type.
		/// </summary>
		class DerivedPath : SDY
		{
		}

		[Fact]
		public void FieldPathIsWrittenByItsExactKind()
		{
			FieldPathSerializer serializer = FieldPathSerializer.GetInstance("Path", Types);
			Assert.Equal("<t:Path" + T + "><t:IndexedFieldURI /></t:Path>", Xml(w => serializer.Write(w, new HVY { D = new EDY() })));
			Assert.Equal("<t:Path" + T + "><t:ExtendedFieldURI /></t:Path>", Xml(w => serializer.Write(w, new HVY { D = new LDY() })));
			Assert.Equal("<t:Path" + T + "><t:FieldURI /></t:Path>", Xml(w => serializer.Write(w, new HVY { D = new SDY() })));
			// DerivedPath is not exactly SDY, so no child is written; a null D likewise leaves
			// Path empty.
			Assert.Equal("<t:Path" + T + " />", Xml(w => serializer.Write(w, new HVY { D = new DerivedPath() })));
			Assert.Equal("<t:Path" + T + " />", Xml(w => serializer.Write(w, new HVY())));
		}

		[Fact]
		public void EveryRequestWriterWritesItsElementAndRefusesOtherTypes()
		{
			// Selects only classes whose direct base is a constructed TPC<>, so a class deriving
			// further down is not counted.
			Type[] writers = typeof(APC).Assembly.GetTypes()
				.Where(t => t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(TPC<>))
				.ToArray();
			// Adding or removing a TPC-based writer changes this count.
			Assert.Equal(46, writers.Length);
			foreach (Type type in writers)
			{
				// YE is called by reflection because the writer classes share no static interface.
				APC writer = (APC)type.GetMethod("YE", BindingFlags.Public | BindingFlags.Static).Invoke(null, new object[] { "Request", Messages });
				// The value is a new instance of the TPC type argument, created with its
				// parameterless constructor.
				object value = Activator.CreateInstance(type.BaseType.GetGenericArguments()[0]);
				Assert.Equal("<m:Request" + M + " />", Xml(w => writer.WE(w, value)));
			}
			// A value of the wrong request type is refused with an ArgumentException that names
			// the instance parameter.
			ArgumentException error = Assert.Throws<ArgumentException>(() => Xml(w => CKW.YE("Request", Messages).WE(w, (object)new RNY())));
			Assert.Equal("instance", error.ParamName);
		}

		[Fact]
		public void GroupListsAreWrittenMembersThenOwners()
		{
			KUW writer = KUW.YE("Group", Messages);
			string identity = "<t:IdentityDetails" + T + " />";
			Assert.Equal("<m:Group" + M + "><m:Members>" + identity + identity + "</m:Members><m:Owners>" + identity + "</m:Owners></m:Group>",
				Xml(w => writer.WE(w, new SEY { C = new[] { new YNY(), new YNY() }, O = new[] { new YNY() } })));
			// Here C is null and O is empty, so no Members element is written and Owners is
			// written as an empty element.
			Assert.Equal("<m:Group" + M + "><m:Owners /></m:Group>", Xml(w => writer.WE(w, new SEY { O = new YNY[0] })));
		}

		/// <summary>
		/// A minimal subclass whose CharType override is returned through GetCharType.
		/// </summary>
		class FixedElement : FixedCharTypeElement
		{
			public FixedElement() : base(new WGO(), new XKO())
			{
			}

			public override OGO CharType
			{
				get { return (OGO)3; }
			}
		}

		[Fact]
		public void FixedCharTypeElementReportsItsCharType()
		{
			Assert.Equal((OGO)3, new FixedElement().GetCharType());
		}

		[Fact]
		public void WrappedExceptionKeepsTheCause()
		{
			Exception cause = new InvalidOperationException("lost connection");
			// The wrapper takes its Message from the cause and keeps the cause itself as
			// InnerException.
			WrappedException wrapped = new WrappedException(cause);
			Assert.Equal("lost connection", wrapped.Message);
			Assert.Same(cause, wrapped.InnerException);
		}
	}
}
