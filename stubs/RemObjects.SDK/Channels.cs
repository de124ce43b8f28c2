// Stands in for the RemObjects SDK remoting library (assembly RemObjects.SDK): client proxies, the
// TCP client channel and the TCP server channel that routes requests to [Service] classes.
// Wire: request = path (BinaryWriter string), Int32 length, message bytes; reply = Int32 length,
// message bytes. Exactly one reply per request; a request that cannot be read or opened closes
// the connection instead.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using RemObjects.SDK.Server;

namespace RemObjects.SDK
{
  /// <summary>Base of the generated synchronous proxies; a URL tcp://host:port/path makes its own channel and BinMessage.</summary>
  public abstract class Proxy
  {
    readonly IMessage message;
    readonly string overrideInterfaceName;

    protected Proxy(IMessage aMessage, IClientChannel aClientChannel) : this(aMessage, aClientChannel, null) { }
    protected Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName)
    {
      message = aMessage; __ClientChannel = aClientChannel; overrideInterfaceName = aOverrideInterfaceName;
    }
    protected Proxy(IRemoteService aRemoteService) : this(aRemoteService, null) { }
    protected Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName)
      : this(aRemoteService.Message, aRemoteService.ClientChannel, aOverrideInterfaceName) { }
    protected Proxy(Uri aUri) : this(new BinMessage(), new IpTcpClientChannel(aUri)) { }
    protected Proxy(string aUrl) : this(new Uri(aUrl)) { }

    protected IClientChannel __ClientChannel { get; }
    protected IMessage __GetMessage() => message;
    protected string __GetActiveInterfaceName() => overrideInterfaceName ?? __GetInterfaceName();
    protected abstract string __GetInterfaceName();
  }

  /// <summary>Base of the generated Begin/End proxies.</summary>
  public abstract class AsyncProxy : Proxy
  {
    protected AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) { }
    protected AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) { }
    protected AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) { }
    protected AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) { }
    protected AsyncProxy(Uri aUri) : base(aUri) { }
    protected AsyncProxy(string aUrl) : base(aUrl) { }
  }

  /// <summary>Client side of the TCP channel: one connection per call, to Host:Port, addressed to the dispatcher Path.</summary>
  public class IpTcpClientChannel : IClientChannel
  {
    public IpTcpClientChannel(string host, int port, string path = "bin") { Host = host; Port = port; Path = path; }
    public IpTcpClientChannel(Uri uri) : this(uri.Host, uri.Port, uri.AbsolutePath) { }

    public string Host { get; set; }
    public int Port { get; set; }
    public string Path { get; set; }

    public void Dispatch(IMessage message)
    {
      var m = (BinMessage)message;
      byte[] reply;
      using (var client = new TcpClient(Host, Port))
      {
        var stream = client.GetStream();
        var data = m.Encode();
        var bw = new BinaryWriter(stream);
        bw.Write(Path ?? ""); bw.Write(data.Length); bw.Write(data); bw.Flush();
        reply = ReadFrame(new BinaryReader(stream));
      }
      m.Decode(reply);
    }

    public IAsyncResult AsyncDispatch(IMessage message, AsyncCallback callback, object userData)
      => new ClientAsyncResult(this, message, callback, userData);

    internal static byte[] ReadFrame(BinaryReader br)
    {
      int n = br.ReadInt32();
      var data = br.ReadBytes(n);
      if (data.Length < n) throw new EndOfStreamException("Connection closed before the whole message arrived");
      return data;
    }

    sealed class ClientAsyncResult : IClientAsyncResult
    {
      readonly Task task;
      readonly IMessage message;

      public ClientAsyncResult(IClientChannel channel, IMessage message, AsyncCallback callback, object state)
      {
        this.message = message; AsyncState = state;
        task = Task.Run(() => channel.Dispatch(message));
        if (callback != null) task.ContinueWith(_ => callback(this));
      }

      public IMessage Message
      {
        get
        {
          try { task.Wait(); }
          catch (AggregateException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
          return message;
        }
      }
      public object AsyncState { get; }
      public WaitHandle AsyncWaitHandle => ((IAsyncResult)task).AsyncWaitHandle;
      public bool CompletedSynchronously => false;
      public bool IsCompleted => task.IsCompleted;
    }
  }
}

namespace RemObjects.SDK.Server
{
  /// <summary>Serves requests sent to Path with a copy of Message (its envelopes included).</summary>
  public class MessageDispatcher
  {
    public MessageDispatcher(string path, IMessage message) { Path = path; Message = message; }
    public string Path { get; }
    public IMessage Message { get; }
  }

  public class TcpServerSettings { public int Port { get; set; } }

  /// <summary>
  /// Listens on 127.0.0.1:Port while active, on a foreground thread (it keeps the process alive
  /// until Deactivate). Each request goes to Invoke_&lt;method&gt; of the invoker of the [Service]
  /// whose Name equals the request's interface name, on a new instance from its activator,
  /// disposed after the call. A failed call is answered with its exception's message.
  /// </summary>
  public class IpTcpServerChannel : Component, ISupportInitialize, IServerChannelInfo
  {
    static readonly Dictionary<string, (Type type, ServiceAttribute attr)> services = new Dictionary<string, (Type, ServiceAttribute)>();
    TcpListener listener;

    public IpTcpServerChannel() { }
    public IpTcpServerChannel(IContainer container) { container?.Add(this); }

    public List<MessageDispatcher> Dispatchers { get; } = new List<MessageDispatcher>();
    public TcpServerSettings TcpServer { get; } = new TcpServerSettings();
    /// <summary>The same value as TcpServer.Port.</summary>
    public int Port { get => TcpServer.Port; set => TcpServer.Port = value; }

    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() { }

    public void Activate()
    {
      if (listener != null) return;
      var l = new TcpListener(IPAddress.Loopback, Port);
      l.Start();
      listener = l;
      new Thread(() => Listen(l)) { IsBackground = false, Name = "IpTcpServerChannel:" + Port }.Start();
    }

    public void Deactivate()
    {
      var l = listener;
      listener = null;
      l?.Stop();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing) Deactivate();
      base.Dispose(disposing);
    }

    void Listen(TcpListener l)
    {
      while (true)
      {
        TcpClient client;
        try { client = l.AcceptTcpClient(); }
        catch (Exception) { return; } // Stop() ends the loop
        ThreadPool.QueueUserWorkItem(_ => Serve(client));
      }
    }

    void Serve(TcpClient client)
    {
      using (client)
        try
        {
          var stream = client.GetStream();
          var br = new BinaryReader(stream);
          string path = br.ReadString().Trim('/');
          var dispatcher = Dispatchers.First(d => (d.Path ?? "").Trim('/') == path);
          var msg = ((BinMessage)dispatcher.Message).CloneEmpty();
          msg.Decode(IpTcpClientChannel.ReadFrame(br));
          Handle(msg);
          var data = msg.Encode();
          var bw = new BinaryWriter(stream);
          bw.Write(data.Length); bw.Write(data); bw.Flush();
        }
        catch (Exception) { } // unknown path, unreadable or unopenable request: the connection closes
    }

    void Handle(BinMessage msg)
    {
      IROService instance = null;
      try
      {
        var (type, attr) = FindService(msg.InterfaceName);
        if (attr == null) throw new InvalidOperationException("Unknown service " + msg.InterfaceName);
        var invoke = attr.InvokerClass?.GetMethod("Invoke_" + msg.MessageName, BindingFlags.Public | BindingFlags.Static);
        if (invoke == null) throw new InvalidOperationException("Unknown method " + msg.InterfaceName + "." + msg.MessageName);
        instance = attr.ActivatorClass != null
          ? ((ServiceActivator)Activator.CreateInstance(attr.ActivatorClass)).CreateInstance()
          : (IROService)Activator.CreateInstance(type);
        var args = new object[] { instance, msg, this, null };
        invoke.Invoke(null, args);
        if ((ResponseOptions)args[3] == ResponseOptions.roNoResponse)
          msg.InitializeResponseMessage(this, "", msg.InterfaceName, msg.MessageName + "Response");
      }
      catch (Exception e)
      {
        msg.Fail((e as TargetInvocationException)?.InnerException?.Message ?? e.Message);
      }
      finally
      {
        (instance as IDisposable)?.Dispose();
      }
    }

    static (Type, ServiceAttribute) FindService(string name)
    {
      lock (services)
      {
        if (!services.ContainsKey(name))
          foreach (var a in AppAssemblies())
            try
            {
              foreach (var t in TypesOf(a))
                if (!t.IsAbstract && Attribute.GetCustomAttribute(t, typeof(ServiceAttribute)) is ServiceAttribute s && s.Name != null)
                  services[s.Name] = (t, s);
            }
            catch (Exception) { } // an assembly whose types cannot be inspected holds no service for us
        services.TryGetValue(name, out var found);
        return found;
      }
    }

    /// <summary>The loaded non-GAC assemblies and, transitively, their references found in the application folder.</summary>
    static IEnumerable<Assembly> AppAssemblies()
    {
      var found = new Dictionary<string, Assembly>();
      var todo = new Stack<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
      if (Assembly.GetEntryAssembly() != null) todo.Push(Assembly.GetEntryAssembly());
      string dir = AppDomain.CurrentDomain.BaseDirectory;
      while (todo.Count > 0)
      {
        var a = todo.Pop();
        if (a.IsDynamic || a.GlobalAssemblyCache || found.ContainsKey(a.FullName)) continue;
        found[a.FullName] = a;
        foreach (var r in a.GetReferencedAssemblies())
          if (File.Exists(System.IO.Path.Combine(dir, r.Name + ".dll")) || File.Exists(System.IO.Path.Combine(dir, r.Name + ".exe")))
            try { todo.Push(Assembly.Load(r)); } catch (Exception) { }
      }
      return found.Values;
    }

    static IEnumerable<Type> TypesOf(Assembly a)
    {
      try { return a.GetTypes(); }
      catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
    }
  }
}
