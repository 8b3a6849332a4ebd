using System;
using System.ComponentModel;

namespace Infragistics.Portable.Runtime
{
	/// <summary>
	/// Used to remove a <see cref="System.Security.Permissions.SecurityPermissionFlag"/>
	/// from the <see cref="Widget.Permissions"/>.
	/// </summary>
	[Widget( "Infragistics.Portable.Runtime/SecurityDemand/SuppressWidget" ), Version( 20081 ), Serializable]
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Interface, Inherited = true, AllowMultiple = false )]
	[SuppressWidget]
	public sealed class SuppressWidgetMemberAttribute: SecurityCategoryAttribute
	{
		/// <summary>
		/// Initializes a new instance of <see cref="SuppressWidgetMemberAttribute"/>
		/// </summary>
		public SuppressWidgetMemberAttribute( )
		{
		}
	}
}
