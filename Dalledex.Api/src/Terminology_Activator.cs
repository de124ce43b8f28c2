/*
 * Supplies the server with Terminology service instances: each CreateInstance call returns a new
 * Terminology, typed as IROService.
 */
using System;
using System.ComponentModel;

using Dalledex.Api;

namespace Dalledex.Api
{
  [global::System.Reflection.Obfuscation( Exclude=true, ApplyToMembers=false )]
  [global::RemObjects.SDK.Activator]
  public class Terminology_Activator : global::RemObjects.SDK.Server.ServiceActivator
  {
      public override global::RemObjects.SDK.IROService CreateInstance()
      {
 		  return new Terminology();
      }
  }
}
