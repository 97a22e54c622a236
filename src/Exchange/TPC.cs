/*
 * Checks that an untyped instance is exactly T at runtime, then hands it to the typed WE overload
 * that subclasses implement for XML output.
 */
using System;
using System.Xml;

namespace Rebex.Exchange
{
	internal abstract class TPC<T> : APC
	{
		public TPC(string name, string ns) : base(name, ns)
		{
		}
		
		public override void WE(XmlWriter writer, object instance)
		{
			// The comparison is exact, so instances of types derived from T are rejected too.
			if(instance.GetType() != typeof(T)) throw new ArgumentException(String.Format("Expected instance type '{0}' but it was {1}.", typeof(T), instance.GetType()), "instance");
			this.WE(writer, (T)instance);
		}
		
		public abstract void WE(XmlWriter writer, T instance);
	}
}
