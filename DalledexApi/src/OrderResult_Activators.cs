/*
 * Supplies two activators, each deriving from TypeActivator and tagged with the Activator
 * attribute, whose CreateInstance override returns a fresh OrderInfo1 or ResultInfo1 typed as
 * object, so code holding only a TypeActivator can build these types.
 */
using System;
using System.Windows.Forms;
using RemObjects.SDK;

namespace Dalledex.Api
{
	[Activator]
	public class OrderInfo1_Activator : TypeActivator
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public OrderInfo1_Activator() 
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object CreateInstance() 
		{
			// A new instance is made on every call; none is cached or shared between callers.
			return new OrderInfo1();
		}
	}

	[Activator]
	public class ResultInfo1_Activator : TypeActivator
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ResultInfo1_Activator() 
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object CreateInstance() 
		{
			return new ResultInfo1();
		}
	}
}
