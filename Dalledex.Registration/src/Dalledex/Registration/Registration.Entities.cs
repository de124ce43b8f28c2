using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;

#pragma warning disable

namespace Dalledex.Registration
{
	/// <summary>
	/// Use of this class is internal and should be ignored.
	/// </summary>
	[global::RemObjects.SDK.Remotable(ActivatorClass = typeof(Host_Activator))]
	[global::System.Reflection.ObfuscationAttribute(Exclude=true)]
	public class Host : global::RemObjects.SDK.Types.ComplexType
	{
		/// <summary>
		/// Creates a new instance of Host.
		/// </summary>
		public Host()
		{
		}
		
		/// <summary>
		/// Stores the value of the host property
		/// </summary>
		/// <remarks>
		/// Do not use this field directly, this is used to store the value for property host
		/// </remarks>
		private String __host;
		
		/// <summary>
		/// Gets or sets the value of host
		/// </summary>
		[global::RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString) ]
		public virtual System.String host
		{
			// Host carries the address, port and practice name returned by the lookup calls.
			get
			{
				return this.__host;
			}
			set
			{
				this.__host = value;
				// Change notification is raised on every set, even when the value is unchanged.
				this.TriggerPropertyChanged("host");
			}
		}
		
		/// <summary>
		/// Stores the value of the port property
		/// </summary>
		/// <remarks>
		/// Do not use this field directly, this is used to store the value for property port
		/// </remarks>
		private Int32 __port;
		
		/// <summary>
		/// Gets or sets the value of port
		/// </summary>
		public virtual System.Int32 port
		{
			get
			{
				return this.__port;
			}
			set
			{
				this.__port = value;
				this.TriggerPropertyChanged("port");
			}
		}
		
		/// <summary>
		/// Stores the value of the practiceName property
		/// </summary>
		/// <remarks>
		/// Do not use this field directly, this is used to store the value for property practiceName
		/// </remarks>
		private String __practiceName;
		
		/// <summary>
		/// Gets or sets the value of practiceName
		/// </summary>
		[global::RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString) ]
		public virtual System.String practiceName
		{
			get
			{
				return this.__practiceName;
			}
			set
			{
				this.__practiceName = value;
				this.TriggerPropertyChanged("practiceName");
			}
		}
		
		/// <summary>
		/// Used internally during marshalling
		/// </summary>
		/// <param name="aSerializer">The serializer to use</param>
		public override void ReadComplex(global::RemObjects.SDK.Serializer aSerializer)
		{
			// Both branches read the same order because the declaration order (host, port,
			// practiceName) is already alphabetical. The non-strict branch uses name order, as
			// Server shows.
			if (aSerializer.RecordStrictOrder)
			{
				// host and practiceName are streamed as ANSI strings, so characters outside the
				// ANSI code page may not survive the round trip.
				this.host = aSerializer.ReadAnsiString("host");
				// There is no range check, so any Int32, including zero or a negative value, is
				// accepted as the port.
				this.port = aSerializer.ReadInt32("port");
				this.practiceName = aSerializer.ReadAnsiString("practiceName");
				return;
			}
			this.host = aSerializer.ReadAnsiString("host");
			this.port = aSerializer.ReadInt32("port");
			this.practiceName = aSerializer.ReadAnsiString("practiceName");
		}
		
		/// <summary>
		/// Used internally during marshalling
		/// </summary>
		/// <param name="aSerializer">The serializer to use</param>
		public override void WriteComplex(global::RemObjects.SDK.Serializer aSerializer)
		{
			// Fields must be written in exactly the order ReadComplex reads them for the same
			// RecordStrictOrder setting.
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteAnsiString("host", this.host);
				aSerializer.WriteInt32("port", this.port);
				aSerializer.WriteAnsiString("practiceName", this.practiceName);
				return;
			}
			aSerializer.WriteAnsiString("host", this.host);
			aSerializer.WriteInt32("port", this.port);
			aSerializer.WriteAnsiString("practiceName", this.practiceName);
		}
	}

	/// <summary>
	/// Use of this class is internal and should be ignored.
	/// </summary>
	[global::RemObjects.SDK.Remotable(ActivatorClass = typeof(Server_Activator))]
	[global::System.Reflection.ObfuscationAttribute(Exclude=true)]
	public class Server : global::RemObjects.SDK.Types.ComplexType
	{
		/// <summary>
		/// Creates a new instance of Server.
		/// </summary>
		public Server()
		{
		}
		
		/// <summary>
		/// Stores the value of the HostGUID property
		/// </summary>
		/// <remarks>
		/// Do not use this field directly, this is used to store the value for property HostGUID
		/// </remarks>
		private String __HostGUID;
		
		/// <summary>
		/// Gets or sets the value of HostGUID
		/// </summary>
		[global::RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString) ]
		public virtual System.String HostGUID
		{
			// Server describes a practice server: its GUID, inside and outside addresses, and
			// port.
			get
			{
				return this.__HostGUID;
			}
			set
			{
				this.__HostGUID = value;
				this.TriggerPropertyChanged("HostGUID");
			}
		}
		
		/// <summary>
		/// Stores the value of the InternalIP property
		/// </summary>
		/// <remarks>
		/// Do not use this field directly, this is used to store the value for property InternalIP
		/// </remarks>
		private String __InternalIP;
		
		/// <summary>
		/// Gets or sets the value of InternalIP
		/// </summary>
		[global::RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString) ]
		public virtual System.String InternalIP
		{
			get
			{
				return this.__InternalIP;
			}
			set
			{
				this.__InternalIP = value;
				this.TriggerPropertyChanged("InternalIP");
			}
		}
		
		/// <summary>
		/// Stores the value of the ExternalIP property
		/// </summary>
		/// <remarks>
		/// Do not use this field directly, this is used to store the value for property ExternalIP
		/// </remarks>
		private String __ExternalIP;
		
		/// <summary>
		/// Gets or sets the value of ExternalIP
		/// </summary>
		[global::RemObjects.SDK.StreamAsAttribute(RemObjects.SDK.StreamingFormat.AnsiString) ]
		public virtual System.String ExternalIP
		{
			get
			{
				return this.__ExternalIP;
			}
			set
			{
				this.__ExternalIP = value;
				this.TriggerPropertyChanged("ExternalIP");
			}
		}
		
		/// <summary>
		/// Stores the value of the Port property
		/// </summary>
		/// <remarks>
		/// Do not use this field directly, this is used to store the value for property Port
		/// </remarks>
		private Int32 __Port;
		
		/// <summary>
		/// Gets or sets the value of Port
		/// </summary>
		public virtual System.Int32 Port
		{
			get
			{
				return this.__Port;
			}
			set
			{
				this.__Port = value;
				this.TriggerPropertyChanged("Port");
			}
		}
		
		/// <summary>
		/// Used internally during marshalling
		/// </summary>
		/// <param name="aSerializer">The serializer to use</param>
		public override void ReadComplex(global::RemObjects.SDK.Serializer aSerializer)
		{
			// Strict order follows declaration order: HostGUID, InternalIP, ExternalIP, Port.
			if (aSerializer.RecordStrictOrder)
			{
				this.HostGUID = aSerializer.ReadAnsiString("HostGUID");
				this.InternalIP = aSerializer.ReadAnsiString("InternalIP");
				this.ExternalIP = aSerializer.ReadAnsiString("ExternalIP");
				this.Port = aSerializer.ReadInt32("Port");
				return;
			}
			// Non-strict order is alphabetical by name: ExternalIP, HostGUID, InternalIP, Port. A
			// new field must be placed in both orders here and in WriteComplex.
			this.ExternalIP = aSerializer.ReadAnsiString("ExternalIP");
			this.HostGUID = aSerializer.ReadAnsiString("HostGUID");
			this.InternalIP = aSerializer.ReadAnsiString("InternalIP");
			this.Port = aSerializer.ReadInt32("Port");
		}
		
		/// <summary>
		/// Used internally during marshalling
		/// </summary>
		/// <param name="aSerializer">The serializer to use</param>
		public override void WriteComplex(global::RemObjects.SDK.Serializer aSerializer)
		{
			// Both branches must mirror ReadComplex exactly. In an order-based format, swapping
			// two AnsiString fields would still read back, but each value would land in the
			// other's property.
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteAnsiString("HostGUID", this.HostGUID);
				aSerializer.WriteAnsiString("InternalIP", this.InternalIP);
				aSerializer.WriteAnsiString("ExternalIP", this.ExternalIP);
				aSerializer.WriteInt32("Port", this.Port);
				return;
			}
			aSerializer.WriteAnsiString("ExternalIP", this.ExternalIP);
			aSerializer.WriteAnsiString("HostGUID", this.HostGUID);
			aSerializer.WriteAnsiString("InternalIP", this.InternalIP);
			aSerializer.WriteInt32("Port", this.Port);
		}
	}
}
