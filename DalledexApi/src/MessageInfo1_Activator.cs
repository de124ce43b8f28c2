/*
 * Lets the RemObjects SDK create MessageInfo1 objects through a TypeActivator subclass tagged with
 * the Activator attribute.
 */
namespace Dalledex.Api
{
  using System;
  using RemObjects.SDK;
  
  
  [RemObjects.SDK.Activator()]
  public class MessageInfo1_Activator : RemObjects.SDK.TypeActivator
  {
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public MessageInfo1_Activator() : 
        base()
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override object CreateInstance()
    {
      // Every call builds a new instance and hands it back as a plain object; nothing is reused.
      return new MessageInfo1();
    }
  }
}
