// Stands in for the RemObjects SDK remoting library (assembly RemObjects.SDK): the attributes, enums,
// interfaces and base classes that the generated proxies, invokers, activators and records use.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RemObjects.SDK
{
  public enum StreamingFormat { Default, Auto, AnsiString }

  [AttributeUsage(AttributeTargets.Class)]
  public class ActivatorAttribute : Attribute { }

  /// <summary>Marks a record or enum that crosses the wire; records are created through ActivatorClass.</summary>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum)]
  public class RemotableAttribute : Attribute { public Type ActivatorClass { get; set; } }

  [AttributeUsage(AttributeTargets.Property)]
  public class StreamAsAttribute : Attribute
  {
    public StreamAsAttribute(StreamingFormat format) { Format = format; }
    public StreamingFormat Format { get; }
  }

  [AttributeUsage(AttributeTargets.Interface)]
  public class EventSinkAttribute : Attribute
  {
    public string Name { get; set; }
    public Type InvokerClass { get; set; }
  }

  [AttributeUsage(AttributeTargets.Interface)]
  public class InterfaceAttribute : Attribute
  {
    public InterfaceAttribute(string name) { Name = name; }
    public string Name { get; }
    public string ClassID { get; set; }
  }

  /// <summary>Lets <c>[ClassFactories.StandardClassFactory]</c> bind in files that import only RemObjects.SDK(.Server).</summary>
  public static class ClassFactories
  {
    public sealed class StandardClassFactoryAttribute : Server.ClassFactories.StandardClassFactoryAttribute { }
  }

  public interface IROService { }
  public interface IROService_Async { }
  public interface IROEventSink { }
  public interface IChannel { }

  public interface IClientChannel : IChannel
  {
    /// <summary>Sends the request and blocks until the reply has been loaded into the same message.</summary>
    void Dispatch(IMessage message);
    IAsyncResult AsyncDispatch(IMessage message, AsyncCallback callback, object userData);
  }

  public interface IClientAsyncResult : IAsyncResult
  {
    /// <summary>Waits for the reply; rethrows what the call failed with.</summary>
    IMessage Message { get; }
  }

  public interface IRemoteService
  {
    IMessage Message { get; }
    IClientChannel ClientChannel { get; }
  }

  public interface IROEventSinkHandlers
  {
    int Count { get; }
    object this[int index] { get; }
  }

  public abstract class TypeActivator
  {
    public abstract object CreateInstance();
  }

  public class EventSinkInvoker { }

  /// <summary>Disposes, at the end of an invoke, whatever disposable objects were added.</summary>
  public class ObjectDisposer : IDisposable
  {
    readonly List<object> items;
    public ObjectDisposer(int capacity) { items = new List<object>(capacity); }
    public void Add(object item) { items.Add(item); }
    public void Dispose()
    {
      foreach (var item in items) (item as IDisposable)?.Dispose();
      items.Clear();
    }
  }
}

namespace RemObjects.SDK.Types
{
  /// <summary>A record streamed field by field through its own ReadComplex/WriteComplex.</summary>
  public abstract class ComplexType : INotifyPropertyChanged
  {
    public event PropertyChangedEventHandler PropertyChanged;
    protected void TriggerPropertyChanged(string propertyName) { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    public abstract void ReadComplex(Serializer aSerializer);
    public abstract void WriteComplex(Serializer aSerializer);
  }
}

namespace RemObjects.SDK.Server
{
  /// <summary>roNoResponse/NoAutoresponse: the invoker's message is not sent back (the caller still gets an empty reply).</summary>
  public enum ResponseOptions { roDefault = 0, Autoresponse = 0, roNoResponse = 1, NoAutoresponse = 1 }

  /// <summary>Routes requests whose interface name equals Name to InvokerClass.Invoke_&lt;method&gt; on an ActivatorClass instance.</summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class ServiceAttribute : Attribute
  {
    public string Name { get; set; }
    public Type InvokerClass { get; set; }
    public Type ActivatorClass { get; set; }
  }

  [AttributeUsage(AttributeTargets.Class)]
  public class InvokerAttribute : Attribute { }

  [AttributeUsage(AttributeTargets.Class)]
  public class EventSinkProxyAttribute : Attribute
  {
    public string Name { get; set; }
    public Type EventSink { get; set; }
  }

  public class Service : Component, IROService { }
  public class Invoker { }

  public abstract class ServiceActivator
  {
    public abstract IROService CreateInstance();
  }

  public interface IServerChannelInfo : IChannel { }
  public interface IEventTargets { }
  public interface IServerEventChannel : IChannel
  {
    void DispatchEvent(IMessage message, Type sinkType, IEventTargets targets);
  }

  /// <summary>Server-side sender of event-sink calls (compiled against; nothing in the project raises events).</summary>
  public abstract class EventSinkProxy
  {
    protected IMessage __Message;
    protected IServerEventChannel __ServerEventChannel;
    protected IEventTargets __EventTargets;
    protected EventSinkProxy(IMessage aMessage, IServerEventChannel aServerEventChannel, IEventTargets aEventTargets)
    {
      __Message = aMessage; __ServerEventChannel = aServerEventChannel; __EventTargets = aEventTargets;
    }
    protected abstract string __GetInterfaceName();
    protected abstract Type __GetEventSinkType();
  }
}

namespace RemObjects.SDK.Server.ClassFactories
{
  /// <summary>A new service instance per call (the only lifetime the server channel knows).</summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class StandardClassFactoryAttribute : Attribute { }
}

// Namespaces the code imports without using anything in them; a public type makes each one exist.
namespace RemObjects.SDK.IRO { public static class IroNamespace { } }
namespace RemObjects.SDK.Client { public static class ClientNamespace { } }
namespace RemObjects.SDK.Server.ServiceBrokers { public static class ServiceBrokersNamespace { } }
