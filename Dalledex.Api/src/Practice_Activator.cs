/*
 * Gives the server a new Practice service object each time CreateInstance is called, for calls
 * dispatched to that interface.
 */
using System;
using System.ComponentModel;

using Dalledex.Api;

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true, ApplyToMembers=false )]
  [global::RemObjects.SDK.Activator]
  public class Practice_Activator : global::RemObjects.SDK.Server.ServiceActivator
  {
      public override global::RemObjects.SDK.IROService CreateInstance()
      {
 		  return new Practice();
      }
  }
}
