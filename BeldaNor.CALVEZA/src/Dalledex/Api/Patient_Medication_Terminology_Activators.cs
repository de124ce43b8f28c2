/*
 * Three activator classes, each marked with the Activator attribute, derive from ServiceActivator
 * and override CreateInstance to hand back a newly constructed Patient, Medication or Terminology
 * service.
 */
using RemObjects.SDK;

namespace Dalledex.Api {
  using System;
  using System.Security.Permissions;
  using RemObjects.SDK.Server;

  [Activator]
  public class Patient_Activator : ServiceActivator {
    public Patient_Activator() : base() {
    }
    /// <summary>
    /// Builds a fresh Patient on every call, so nothing is cached or shared between calls here.
    /// </summary>
    public override IROService CreateInstance() {
      return new Patient();
    }
  }
  [Activator]
  public class Medication_Activator : ServiceActivator {
    public Medication_Activator() : base() {
    }
    public override IROService CreateInstance() {
      return new Medication();
    }
  }
  [Activator]
  public class Terminology_Activator : ServiceActivator {
    public Terminology_Activator() : base() {
    }
    /// <summary>
    /// Same pattern as the other two activators.
    /// </summary>
    public override IROService CreateInstance() {
      return new Terminology();
    }
  }
}
