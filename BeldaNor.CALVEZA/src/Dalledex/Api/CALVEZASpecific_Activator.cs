/*
 * Supplies the RemObjects SDK server with CALVEZASpecific service objects through the overridden
 * CreateInstance, which the framework calls when it needs one.
 */
using Dalledex.Api;
using System.Runtime.CompilerServices;
using KeyValidation;

namespace Dalledex.Api
{
	/// <summary>
	/// The attribute marks this class for the SDK as a service activator.
	/// </summary>
	[RemObjects.SDK.ActivatorAttribute()]
	public class CALVEZASpecific_Activator : RemObjects.SDK.Server.ServiceActivator
	{
		[MethodImpl(MethodImplOptions.NoInlining)] public CALVEZASpecific_Activator()
		{
			
		}

		[MethodImpl(MethodImplOptions.NoInlining)] public override RemObjects.SDK.IROService CreateInstance()
		{
			// Each call returns a new CALVEZASpecific instance.
			return new CALVEZASpecific();
		}
	}
}
