// Stands in for the RemObjects SDK remoting library (assembly RemObjects.SDK): the binary message,
// read by position (field names are ignored), and the AES message envelope.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;

namespace RemObjects.SDK
{
  /// <summary>
  /// Positional binary body: strings and XML as a length (-1 for null) and UTF-8 bytes, DateTime
  /// as its binary form, enums as Int32, records and arrays behind a presence flag, arrays as a
  /// count and their elements. Names are not written; reader and writer must agree on the order.
  /// </summary>
  public abstract class Serializer
  {
    internal readonly MemoryStream Body = new MemoryStream();
    readonly BinaryReader r;
    readonly BinaryWriter w;

    protected Serializer() { r = new BinaryReader(Body, Encoding.UTF8, true); w = new BinaryWriter(Body, Encoding.UTF8, true); }

    /// <summary>Records are always written in declaration order.</summary>
    public virtual bool RecordStrictOrder => true;

    public string ReadAnsiString(string name) { int n = r.ReadInt32(); return n < 0 ? null : Encoding.UTF8.GetString(r.ReadBytes(n)); }
    public void WriteAnsiString(string name, string value)
    {
      if (value == null) { w.Write(-1); return; }
      var b = Encoding.UTF8.GetBytes(value); w.Write(b.Length); w.Write(b);
    }
    public int ReadInt32(string name) => r.ReadInt32();
    public void WriteInt32(string name, int value) => w.Write(value);
    public long ReadInt64(string name) => r.ReadInt64();
    public void WriteInt64(string name, long value) => w.Write(value);
    public bool ReadBoolean(string name) => r.ReadBoolean();
    public void WriteBoolean(string name, bool value) => w.Write(value);
    public double ReadDouble(string name) => r.ReadDouble();
    public void WriteDouble(string name, double value) => w.Write(value);
    public DateTime ReadDateTime(string name) => DateTime.FromBinary(r.ReadInt64());
    public void WriteDateTime(string name, DateTime value) => w.Write(value.ToBinary());

    public XmlNode ReadXml(string name)
    {
      string s = ReadAnsiString(name);
      if (s == null) return null;
      var doc = new XmlDocument(); doc.LoadXml(s); return doc.DocumentElement;
    }
    public void WriteXml(string name, XmlNode value) => WriteAnsiString(name, value?.OuterXml);

    /// <summary>Enums, records (created through their [Remotable] activator) and arrays of them.</summary>
    public object Read(string name, Type type, StreamingFormat format)
    {
      if (type.IsEnum) return Enum.ToObject(type, r.ReadInt32());
      if (!r.ReadBoolean()) return null;
      if (type.IsArray)
      {
        var a = Array.CreateInstance(type.GetElementType(), r.ReadInt32());
        for (int i = 0; i < a.Length; i++) a.SetValue(Read(name, type.GetElementType(), format), i);
        return a;
      }
      var ra = (RemotableAttribute)Attribute.GetCustomAttribute(type, typeof(RemotableAttribute));
      var item = (ComplexType)(ra?.ActivatorClass != null
        ? ((TypeActivator)Activator.CreateInstance(ra.ActivatorClass)).CreateInstance()
        : Activator.CreateInstance(type));
      item.ReadComplex(this);
      return item;
    }

    public void Write(string name, object value, Type type, StreamingFormat format)
    {
      if (type.IsEnum) { w.Write(Convert.ToInt32(value)); return; }
      w.Write(value != null);
      if (value == null) return;
      if (type.IsArray)
      {
        var a = (Array)value;
        w.Write(a.Length);
        foreach (var e in a) Write(name, e, type.GetElementType(), format);
      }
      else ((ComplexType)value).WriteComplex(this);
    }

    public object Read(string name, Type type) => Read(name, type, StreamingFormat.Default);
    public void Write(string name, object value, Type type) => Write(name, value, type, StreamingFormat.Default);
  }

  public interface IMessage
  {
    void InitializeRequestMessage(IClientChannel channel, string libraryName, string interfaceName, string messageName);
    void InitializeResponseMessage(IChannel channel, string libraryName, string interfaceName, string messageName);
    void InitializeEventMessage(IServerEventChannel channel, string interfaceName, string eventName);
    void FinalizeMessage();
    void Clear();
    string ReadAnsiString(string name);
    void WriteAnsiString(string name, string value);
    int ReadInt32(string name);
    void WriteInt32(string name, int value);
    long ReadInt64(string name);
    void WriteInt64(string name, long value);
    bool ReadBoolean(string name);
    void WriteBoolean(string name, bool value);
    DateTime ReadDateTime(string name);
    void WriteDateTime(string name, DateTime value);
    XmlNode ReadXml(string name);
    void WriteXml(string name, XmlNode value);
    object Read(string name, Type type, StreamingFormat format);
    object Read(string name, Type type);
    void Write(string name, object value, Type type, StreamingFormat format);
    void Write(string name, object value, Type type);
  }

  /// <summary>
  /// One message object serves a whole call: the request is written into it, and the reply is
  /// loaded into it (Dispatch) or written over it (invoker). On the wire it is a kind byte, the
  /// interface and message names and the body, wrapped by each envelope in turn.
  /// </summary>
  public class BinMessage : Serializer, IMessage
  {
    internal const byte Request = 0, Response = 1, Error = 2, Event = 3;
    internal byte Kind;
    internal string InterfaceName, MessageName;

    public string ContentType { get; set; }
    /// <summary>Accepted for the designer code; the body format is always this class's own.</summary>
    public Serializer SerializerInstance { get; set; }
    public List<MessageEnvelopeItem> Envelopes { get; } = new List<MessageEnvelopeItem>();

    void Start(byte kind, string interfaceName, string messageName)
    {
      Kind = kind; InterfaceName = interfaceName ?? ""; MessageName = messageName ?? "";
      Body.SetLength(0);
    }
    public void InitializeRequestMessage(IClientChannel channel, string libraryName, string interfaceName, string messageName) => Start(Request, interfaceName, messageName);
    public void InitializeResponseMessage(IChannel channel, string libraryName, string interfaceName, string messageName) => Start(Response, interfaceName, messageName);
    public void InitializeEventMessage(IServerEventChannel channel, string interfaceName, string eventName) => Start(Event, interfaceName, eventName);
    public void FinalizeMessage() { }
    public void Clear() => Start(Request, "", "");
    internal void Fail(string text) { Start(Error, InterfaceName, MessageName); WriteAnsiString("Message", text); }

    /// <summary>A fresh message with the same envelopes, for one server call.</summary>
    internal BinMessage CloneEmpty()
    {
      var m = new BinMessage { ContentType = ContentType };
      m.Envelopes.AddRange(Envelopes);
      return m;
    }

    internal byte[] Encode()
    {
      var ms = new MemoryStream();
      var bw = new BinaryWriter(ms, Encoding.UTF8);
      bw.Write(Kind); bw.Write(InterfaceName ?? ""); bw.Write(MessageName ?? ""); bw.Write(Body.ToArray());
      var data = ms.ToArray();
      foreach (var e in Envelopes) data = e.Envelope.Wrap(data);
      return data;
    }

    /// <summary>Opens the envelopes, loads header and body for reading; an error reply throws its text.</summary>
    internal void Decode(byte[] data)
    {
      foreach (var e in Enumerable.Reverse(Envelopes)) data = e.Envelope.Unwrap(data);
      var br = new BinaryReader(new MemoryStream(data), Encoding.UTF8);
      Kind = br.ReadByte(); InterfaceName = br.ReadString(); MessageName = br.ReadString();
      Body.SetLength(0);
      Body.Write(data, (int)br.BaseStream.Position, data.Length - (int)br.BaseStream.Position);
      Body.Position = 0;
      if (Kind == Error) throw new Exception(ReadAnsiString("Message"));
    }
  }

  public abstract class MessageEnvelope
  {
    public string EnvelopeMarker { get; set; }
    protected internal abstract byte[] Wrap(byte[] data);
    protected internal abstract byte[] Unwrap(byte[] data);
  }

  public class MessageEnvelopeItem
  {
    public MessageEnvelopeItem(MessageEnvelope envelope) { Envelope = envelope; }
    public MessageEnvelope Envelope { get; }
  }

  /// <summary>
  /// AES-256-CBC with a key derived from Password (PBKDF2 over a random salt that doubles as IV).
  /// Frame: marker bytes, 16-byte IV, cipher text. A frame without the marker, or one that does not
  /// decrypt with this password, throws.
  /// </summary>
  public class AesEncryptionEnvelope : MessageEnvelope
  {
    public AesEncryptionEnvelope() { EnvelopeMarker = "AES"; }
    public string Password { get; set; }

    static ICryptoTransform Transform(string password, byte[] iv, bool encrypt)
    {
      using (var kdf = new Rfc2898DeriveBytes(password ?? "", iv, 1000))
      using (var aes = Aes.Create())
        return encrypt ? aes.CreateEncryptor(kdf.GetBytes(32), iv) : aes.CreateDecryptor(kdf.GetBytes(32), iv);
    }

    protected internal override byte[] Wrap(byte[] data)
    {
      var marker = Encoding.UTF8.GetBytes(EnvelopeMarker ?? "");
      var iv = new byte[16];
      using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(iv);
      var cipher = Transform(Password, iv, true).TransformFinalBlock(data, 0, data.Length);
      return marker.Concat(iv).Concat(cipher).ToArray();
    }

    protected internal override byte[] Unwrap(byte[] data)
    {
      var marker = Encoding.UTF8.GetBytes(EnvelopeMarker ?? "");
      if (data.Length < marker.Length + 16 || !data.Take(marker.Length).SequenceEqual(marker))
        throw new CryptographicException("Message does not carry envelope " + EnvelopeMarker);
      var iv = data.Skip(marker.Length).Take(16).ToArray();
      int at = marker.Length + 16;
      return Transform(Password, iv, false).TransformFinalBlock(data, at, data.Length - at);
    }
  }
}
