/*
 * A disposable pairing of a read-only source object and target object.
 */
using System;

namespace Infragistics.Portable.Runtime
{
	internal interface IMediator : IDisposable
	{
		object Source{ get; }
		object Target{ get; }
	}
}
