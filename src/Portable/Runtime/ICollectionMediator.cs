/*
 * Adds two update calls, one per direction, to a disposable source–target mediator.
 */
namespace Infragistics.Portable.Runtime
{
	internal interface ICollectionMediator : IMediator
	{
		void UpdateFromTarget( );
		void UpdateFromSource( );
	}
}
