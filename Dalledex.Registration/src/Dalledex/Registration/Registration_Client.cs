/*
 * Defines three RemObjects SDK remotable types: Host (host name, port, practice name), Server
 * (host GUID, internal and external IP, port) and Client (an API key plus a nested Host). Each
 * type has an activator class that the SDK uses to create instances. Every property setter raises
 * TriggerPropertyChanged with the property's own name. ReadComplex and WriteComplex stream the
 * fields in declaration order when the serializer's RecordStrictOrder is true, and otherwise in
 * alphabetical order by field name. Each type's reader and writer must use the same order within
 * each branch, or values land in the wrong fields.
 */
using Dalledex.Registration;
using RemObjects.SDK;
using System;
using RemObjects.SDK.Types;

namespace Dalledex.Registration
{
    /// <summary>
    /// Host instance on a machine.
    /// </summary>
    [RemObjects.SDK.Remotable(ActivatorClass=typeof(Host_Activator))]
    public class Host : ComplexType
    {
        /// <summary>
        /// Host name
        /// </summary>
        private string __host;
        
        /// <summary>
        /// Streamed as an ANSI string rather than Unicode, which matches the ReadAnsiString and
        /// WriteAnsiString calls in ReadComplex and WriteComplex.
        /// </summary>
        [StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
        public virtual string host {
            get { return __host; }
            // The string passed is the property's name, so renaming the property means changing
            // this literal too.
            set { __host = value; this.TriggerPropertyChanged("host"); }
        }

        private int  __port;
         
        /// <summary>
        /// A plain Int32 with no StreamAs attribute, carried by ReadInt32 and WriteInt32.
        /// </summary>
        public virtual int port {
            get { return __port; }
            set { __port = value; this.TriggerPropertyChanged("port"); }
        }

        private string __practiceName;

        [StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
        public virtual string practiceName {
            get { return __practiceName; }
            set { __practiceName = value; this.TriggerPropertyChanged("practiceName"); }
        }
        
        /// <summary>
        /// Both branches read the same sequence because, for Host, declaration order and
        /// alphabetical order coincide: host, port, practiceName.
        /// </summary>
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                host = aSerializer.ReadAnsiString("host");
                port = aSerializer.ReadInt32("port");
                practiceName = aSerializer.ReadAnsiString("practiceName");
                return;
            }

            host = aSerializer.ReadAnsiString("host");
            port = aSerializer.ReadInt32("port");
            practiceName = aSerializer.ReadAnsiString("practiceName");
        }

        /// <summary>
        /// Writes fields in exactly the order ReadComplex reads them, so a round trip restores each
        /// value to its own property.
        /// </summary>
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                aSerializer.WriteAnsiString("host", host);
                aSerializer.WriteInt32("port", port);
                aSerializer.WriteAnsiString("practiceName", practiceName);
                return;
            }
            aSerializer.WriteAnsiString("host", host);
            aSerializer.WriteInt32("port", port);
            aSerializer.WriteAnsiString("practiceName", practiceName);
        }
    }


    /// <summary>
    /// The Remotable attribute on Host names this class, so the SDK can obtain a fresh Host, with
    /// every field at its default, through CreateInstance.
    /// </summary>
    [RemObjects.SDK.Activator]
    public class Host_Activator : RemObjects.SDK.TypeActivator
    {

       public override System.Object CreateInstance()
       {
            return new Dalledex.Registration.Host();
       }
    }

    /// <summary>
    /// Server instance used by a specific host on a machine
    /// </summary>
    [RemObjects.SDK.Remotable(ActivatorClass=typeof(Server_Activator))]
    public class Server : ComplexType
    {
        private string __HostGUID;

        [StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
        public virtual string HostGUID {
            get { return __HostGUID; }
            set { __HostGUID = value; this.TriggerPropertyChanged("HostGUID"); }
        }

        private string __InternalIP;

        [StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
        public virtual string InternalIP {
            get { return __InternalIP; }
            set { __InternalIP = value; this.TriggerPropertyChanged("InternalIP"); }
        }

        private string __ExternalIP;

        [StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
        public virtual string ExternalIP {
            get { return __ExternalIP; }
            set { __ExternalIP = value; this.TriggerPropertyChanged("ExternalIP"); }
        }

        private int __Port;
        
        public virtual int Port {
            get { return __Port; }
            set { __Port = value; this.TriggerPropertyChanged("Port"); }
        }

        /// <summary>
        /// In strict order the first string read is HostGUID; in the non-strict branch it is
        /// ExternalIP. If this reader and the peer's writer disagreed on the branch, a GUID would
        /// end up in ExternalIP.
        /// </summary>
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                HostGUID = aSerializer.ReadAnsiString("HostGUID");
                InternalIP = aSerializer.ReadAnsiString("InternalIP");
                ExternalIP = aSerializer.ReadAnsiString("ExternalIP");
                Port = aSerializer.ReadInt32("Port");
                return;
            }

            // Non-strict order is alphabetical: ExternalIP, HostGUID, InternalIP, Port.
            ExternalIP = aSerializer.ReadAnsiString("ExternalIP");
            HostGUID = aSerializer.ReadAnsiString("HostGUID");
            InternalIP = aSerializer.ReadAnsiString("InternalIP");
            Port = aSerializer.ReadInt32("Port");
        }

        /// <summary>
        /// Mirrors ReadComplex branch for branch; changing one order requires the same change in
        /// the other.
        /// </summary>
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                aSerializer.WriteAnsiString("HostGUID", HostGUID);
                aSerializer.WriteAnsiString("InternalIP", InternalIP);
                aSerializer.WriteAnsiString("ExternalIP", ExternalIP);
                aSerializer.WriteInt32("Port", Port);
                return;
            }
            aSerializer.WriteAnsiString("ExternalIP", ExternalIP);
            aSerializer.WriteAnsiString("HostGUID", HostGUID);
            aSerializer.WriteAnsiString("InternalIP", InternalIP);
            aSerializer.WriteInt32("Port", Port);
        }
    }

    /// <summary>
    /// Named by the Remotable attribute on Server; returns an empty Server for the SDK to fill.
    /// </summary>
    [RemObjects.SDK.Activator]
    public class Server_Activator : RemObjects.SDK.TypeActivator
    {
       public override System.Object CreateInstance()
       {
            return new Dalledex.Registration.Server();
        }
    }

    [RemObjects.SDK.Remotable(ActivatorClass=typeof(Client_Activator))]
    public class Client : ComplexType
    {
        private string __systemApiKey;
        [StreamAs(RemObjects.SDK.StreamingFormat.AnsiString)]
        public virtual string systemApiKey {
            get { return __systemApiKey; }
            set { __systemApiKey = value; this.TriggerPropertyChanged("systemApiKey"); }
        }

        /// <summary>
        /// Holds a nested complex object, not a string, so it is streamed through the generic Read
        /// and Write calls with typeof(Host).
        /// </summary>
        private Host __host;
        public virtual Host host {
            get { return __host; }
            set { __host = value; this.TriggerPropertyChanged("host"); }
        }

        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                systemApiKey = aSerializer.ReadAnsiString("systemApiKey");
                // The serializer is given the Host type and the default streaming format for this
                // value, and the result is cast back to Host.
                host =         (Host)aSerializer.Read("host", typeof(Dalledex.Registration.Host), StreamingFormat.Default);
                return;
            }
            // Alphabetical order puts host before systemApiKey, the reverse of declaration order.
            host =         (Host)aSerializer.Read("host", typeof(Dalledex.Registration.Host), StreamingFormat.Default);
            systemApiKey = aSerializer.ReadAnsiString("systemApiKey");
        }

        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                aSerializer.WriteAnsiString("systemApiKey", systemApiKey);
                aSerializer.Write("host", host, typeof(Dalledex.Registration.Host), StreamingFormat.Default);
                return;
            }
            // Same order as the non-strict branch of ReadComplex: host first, then systemApiKey.
            aSerializer.Write("host", host, typeof(Dalledex.Registration.Host), StreamingFormat.Default);
            aSerializer.WriteAnsiString("systemApiKey", systemApiKey);
        }
    }

    /// <summary>
    /// Named by the Remotable attribute on Client; returns an empty Client whose host stays null
    /// until one is set or read.
    /// </summary>
    [RemObjects.SDK.Activator]
    public class Client_Activator : RemObjects.SDK.TypeActivator
    {

       public override System.Object CreateInstance()
       {
            return new Dalledex.Registration.Client();
       }
    }

}
