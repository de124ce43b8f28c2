/*
 * Supplies MessageRecipientInfo1 objects to the RemObjects SDK: this TypeActivator subclass
 * carries the Activator attribute and overrides CreateInstance.
 */
namespace Dalledex.Api
{
  using System;
  using RemObjects.SDK;
  
  
  [RemObjects.SDK.Activator()]
  public class MessageRecipientInfo1_Activator : RemObjects.SDK.TypeActivator
  {
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public MessageRecipientInfo1_Activator() : 
        base()
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override object CreateInstance()
    {
      // Each call builds a new instance with the parameterless constructor and returns it typed as
      // object, so callers must cast it.
      return new MessageRecipientInfo1();
    }
  }
}
