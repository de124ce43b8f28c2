using System;
using System.Linq;
using BeldaNor.CALVEZA;
using Microsoft.Win32;
using Yaulw.Net;
using Yaulw.Registry;

namespace Dalledex.Api
{
  /// <summary>
  /// Host information of this mobile API server. Its values are kept in HKLM under the
  /// configured RegistrySubKey; every other value under that key is the key of one practice
  /// this host serves.
  /// </summary>
  [global::RemObjects.SDK.Server.ClassFactories.StandardClassFactory]
  [global::RemObjects.SDK.Server.Service( Name="CALVEZASpecific", InvokerClass=typeof(CALVEZASpecific_Invoker), ActivatorClass=typeof(CALVEZASpecific_Activator) )]
  public class CALVEZASpecific : global::RemObjects.SDK.Server.Service, IMSLSpecific
  {
    public CALVEZASpecific()
      : base()
    {
    }

    private static RegistryKey OpenHostKey()
    {
      return Registry.LocalMachine.CreateSubKey(Configuration.RegistrySubKey);
    }

    private static string StoreValue(string valueName, string value)
    {
      using (RegistryKey key = OpenHostKey())
        key.SetValue(valueName, value);
      return value;
    }

    /// <summary>
    /// Made on the first call, then kept.
    /// </summary>
    public virtual string GetHostGUID()
    {
      string hostGUID = RegKey.GetKey(HKEYRoot.HKLM, Configuration.RegistrySubKey, Configuration.RegistryKeyValue, String.Empty);
      if (String.IsNullOrEmpty(hostGUID))
        hostGUID = StoreValue(Configuration.RegistryKeyValue, Guid.NewGuid().ToString());
      return hostGUID;
    }

    public virtual string GetLocalIP()
    {
      return StoreValue(Configuration.RegistryInternalIPKeyValue, IPHostHelper.GetFirstLocalIPAddress().ToString());
    }

    public virtual string GetExternalIP()
    {
      return StoreValue(Configuration.RegistryExternalIPKeyValue, IPHostHelper.GetExternalIP().ToString());
    }

    /// <summary>
    /// -1 when no external port is stored.
    /// </summary>
    public virtual int GetExternalPort()
    {
      return RegKey.GetKey(HKEYRoot.HKLM, Configuration.RegistrySubKey, Configuration.RegistryExternalPortKeyValue, -1);
    }

    public virtual string GetAPIVersion()
    {
      return typeof(CALVEZASpecific).Assembly.GetName().Version.ToString();
    }

    private static string[] GetPracticeKeys(RegistryKey key)
    {
      string[] hostValues = { Configuration.RegistryKeyValue, Configuration.RegistryInternalIPKeyValue, Configuration.RegistryExternalIPKeyValue, Configuration.RegistryExternalPortKeyValue };
      return key.GetValueNames().Except(hostValues).ToArray();
    }

    public virtual int GetNumberOfPracticesLoaded()
    {
      using (RegistryKey key = OpenHostKey())
        return GetPracticeKeys(key).Length;
    }

    /// <summary>
    /// Errors go to the log and return false.
    /// </summary>
    public virtual bool ClearAndDeleteAllPracticeKeys()
    {
      try
      {
        using (RegistryKey key = OpenHostKey())
          foreach (string practiceKey in GetPracticeKeys(key))
            key.DeleteValue(practiceKey);
        return true;
      }
      catch (Exception e)
      {
        DalledexService.Log(String.Format("Failed to delete the practice keys: {0}", e.Message));
        return false;
      }
    }
  }
}
