/*
 * Checks the static type tables of ExternalObjectFactory and how OnXfCollectionPropertyChanged
 * pairs a collection with its counterpart through a mediator. The tables are shared static state,
 * so each test registers its entries under List<string> and removes them in finally.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Xunit;

namespace Infragistics.Tests
{
	public class ExternalObjectFactoryTests
	{
		/// <summary>
		/// Records the update directions as text in Updates and sets a flag on disposal, so tests
		/// can read what the factory did with it.
		/// </summary>
		private class Mediator : ICollectionMediator
		{
			public Mediator( object source, object target ) { Source = source; Target = target; }
			public object Source { get; }
			public object Target { get; }
			public string Updates = "";
			public bool Disposed;
			public void UpdateFromSource( ) { Updates += "source"; }
			public void UpdateFromTarget( ) { Updates += "target"; }
			public void Dispose( ) { Disposed = true; }
		}

		private class Derived : List<string> { }

		/// <summary>
		/// Implements both bridge interfaces with one counterpart, so WidgetUtilities answers that
		/// counterpart in either direction.
		/// </summary>
		private class BridgedList : List<string>, IXFWidgetExternalObject, IXFWidgetInternalObject
		{
			public object Counterpart;
			public object XFInternalObject { get { return Counterpart; } }
			public object XFExternalObject { get { return Counterpart; } }
		}

		/// <summary>
		/// Counts the calls to Create, and is reset before the count is checked.
		/// </summary>
		private static int _created;

		private static Mediator Create( IList<string> xf, IList<string> native )
		{
			_created++;
			return new Mediator( xf, native );
		}

		[Fact]
		public void LookUpsAnswerThroughTheirTablesByExactType()
		{
			var tables = new[] { ExternalObjectFactory.Table, ExternalObjectFactory.XFTable, ExternalObjectFactory.XFToNativeTable, ExternalObjectFactory.NativeToXfTable };
			Func<object, object>[] lookUps =
			{
				ExternalObjectFactory.NativeFromInternal,
				ExternalObjectFactory.XfFromInternal,
				o => ExternalObjectFactory.NativeFromXf( o, "context" ),
				o => ExternalObjectFactory.XfFromNative( o, "context" )
			};
			for ( int i = 0; i < tables.Length; i++ )
			{
				// The entry returns its table index with its argument; it is called within the
				// same iteration, so the shared loop variable still holds that index.
				tables[i][typeof( List<string> )] = o => Tuple.Create( i, o );
				try
				{
					var list = new List<string>();
					// The first two lookups pass the object itself to the entry, and the last two
					// pass the context instead.
					Assert.Equal( Tuple.Create( i, i < 2 ? ( object )list : "context" ), lookUps[i]( list ) );
					// A subclass finds nothing, because lookups match the exact type and not base
					// types.
					Assert.Null( lookUps[i]( new Derived() ) );
					Assert.Null( lookUps[i]( null ) );
				}
				finally
				{
					tables[i].Remove( typeof( List<string> ) );
				}
			}
		}

		[Fact]
		public void CollectionChangeKeepsOneMediatorPerPair()
		{
			var native = new List<string>();
			var xf = new List<string>();
			object context = null;
			ExternalObjectFactory.XFToNativeTable[typeof( List<string> )] = c => { context = c; return native; };
			ExternalObjectFactory.NativeToXfTable[typeof( List<string> )] = c => xf;
			try
			{
				Mediator mediator = null;
				_created = 0;
				// With the flag true and no native list, the XF-to-native entry is called with the
				// context, and the new mediator is updated from the source.
				Assert.Same( native, ExternalObjectFactory.OnXfCollectionPropertyChanged<Mediator, string, string>( ref mediator, xf, null, true, Create, "context" ) );
				Assert.Equal( "context", context );
				Assert.Same( xf, mediator.Source );
				Assert.Same( native, mediator.Target );
				Assert.Equal( "source", mediator.Updates );

				var first = mediator;
				// Passing both lists of the pair already held keeps the mediator, so the factory
				// has still run only once.
				Assert.Same( xf, ExternalObjectFactory.OnXfCollectionPropertyChanged<Mediator, string, string>( ref mediator, xf, native, false, Create, "context" ) );
				Assert.Same( first, mediator );
				Assert.Equal( 1, _created );

				var otherNative = new List<string>();
				// A new native list replaces the pair: the old mediator is disposed, the
				// native-to-XF entry supplies the XF list, and the new mediator is updated from
				// the target.
				Assert.Same( xf, ExternalObjectFactory.OnXfCollectionPropertyChanged<Mediator, string, string>( ref mediator, null, otherNative, false, Create, "context" ) );
				Assert.True( first.Disposed );
				Assert.Same( otherNative, mediator.Target );
				Assert.Equal( "target", mediator.Updates );
			}
			finally
			{
				ExternalObjectFactory.XFToNativeTable.Remove( typeof( List<string> ) );
				ExternalObjectFactory.NativeToXfTable.Remove( typeof( List<string> ) );
			}
		}

		[Fact]
		public void BridgedCollectionIsItsOwnCounterpartAndNullMakesNoMediator()
		{
			var other = new List<string>();
			var bridged = new BridgedList { Counterpart = other };
			Mediator mediator = null;

			Assert.Same( other, ExternalObjectFactory.OnXfCollectionPropertyChanged<Mediator, string, string>( ref mediator, bridged, null, true, Create, null ) );
			Assert.Same( other, mediator.Target );
			mediator = null;
			Assert.Same( other, ExternalObjectFactory.OnXfCollectionPropertyChanged<Mediator, string, string>( ref mediator, null, bridged, false, Create, null ) );
			Assert.Same( other, mediator.Source );

			mediator = null;
			// A plain list with no table entry and no bridge gets no counterpart, so no mediator
			// is made.
			Assert.Null( ExternalObjectFactory.OnXfCollectionPropertyChanged<Mediator, string, string>( ref mediator, new List<string>(), null, true, Create, null ) );
			Assert.Null( mediator );
		}
	}
}
