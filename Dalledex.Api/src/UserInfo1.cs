/*
 * Holds a user record as a streamable RemObjects SDK complex type. The record has a string id,
 * first and last name, a separate display Name, a UserName, an IsProvider flag and an AuthToken
 * string. Each setter stores the value and then raises a change notification carrying the property
 * name. ReadComplex and WriteComplex stream all seven fields, in declaration order for
 * strict-order serializers and alphabetically otherwise. So the token travels with the rest of the
 * record in both directions.
 */
using System;

using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;

namespace Dalledex.Api
{
    /// <remarks/>
    [Remotable(ActivatorClass = typeof(UserInfo1_Activator))]
    [System.Reflection.Obfuscation(Exclude = true)]
    public class UserInfo1 : ComplexType
    {
        /// <summary>
        /// String id, the same kind of value as ProviderInfo1.UserId; the link between the two is
        /// not made in this class.
        /// </summary>
        private string __Id;
        private string __LastName;
        private string __FirstName;
        /// <summary>
        /// Name is stored apart from FirstName and LastName, and nothing here builds it from them,
        /// so it stays in step only if callers set it that way.
        /// </summary>
        private string __Name;
        private string __UserName;
        /// <summary>
        /// The only non-string field, streamed with ReadBoolean and WriteBoolean; a new instance
        /// starts as false.
        /// </summary>
        private bool __IsProvider;
        /// <summary>
        /// A plain string property with no special handling, so every serialized UserInfo1 includes
        /// whatever token is set.
        /// </summary>
        private string __AuthToken;

        /// <summary>
        /// The AnsiString attribute pairs with the ReadAnsiString and WriteAnsiString calls for
        /// this field; change them together.
        /// </summary>
        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string Id
        {
            get { return __Id; }
            set
            {
                __Id = value;
                TriggerPropertyChanged("Id");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string LastName
        {
            get { return __LastName; }
            set
            {
                __LastName = value;
                TriggerPropertyChanged("LastName");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string FirstName
        {
            get { return __FirstName; }
            set
            {
                __FirstName = value;
                TriggerPropertyChanged("FirstName");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string Name
        {
            get { return __Name; }
            set
            {
                __Name = value;
                TriggerPropertyChanged("Name");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string UserName
        {
            get { return __UserName; }
            set
            {
                __UserName = value;
                TriggerPropertyChanged("UserName");
            }
        }

        public virtual bool IsProvider
        {
            get { return __IsProvider; }
            set
            {
                __IsProvider = value;
                TriggerPropertyChanged("IsProvider");
            }
        }

        [StreamAs(StreamingFormat.AnsiString)]
        public virtual string AuthToken
        {
            get { return __AuthToken; }
            set
            {
                __AuthToken = value;
                TriggerPropertyChanged("AuthToken");
            }
        }

        /// <summary>
        /// Assigns through the setters, so one read raises seven change notifications.
        /// </summary>
        public override void ReadComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                Id = aSerializer.ReadAnsiString("Id");
                LastName = aSerializer.ReadAnsiString("LastName");
                FirstName = aSerializer.ReadAnsiString("FirstName");
                Name = aSerializer.ReadAnsiString("Name");
                UserName = aSerializer.ReadAnsiString("UserName");
                IsProvider = aSerializer.ReadBoolean("IsProvider");
                AuthToken = aSerializer.ReadAnsiString("AuthToken");
            }
            else
            {
                // Alphabetical order: AuthToken, FirstName, Id, IsProvider, LastName, Name,
                // UserName; Id sorts before IsProvider because "d" comes before "s".
                AuthToken = aSerializer.ReadAnsiString("AuthToken");
                FirstName = aSerializer.ReadAnsiString("FirstName");
                Id = aSerializer.ReadAnsiString("Id");
                IsProvider = aSerializer.ReadBoolean("IsProvider");
                LastName = aSerializer.ReadAnsiString("LastName");
                Name = aSerializer.ReadAnsiString("Name");
                UserName = aSerializer.ReadAnsiString("UserName");
            }
        }

        /// <summary>
        /// Mirror of ReadComplex; a strict-order reader takes values in written order, so the
        /// sequences on both sides must match exactly.
        /// </summary>
        public override void WriteComplex(Serializer aSerializer)
        {
            if (aSerializer.RecordStrictOrder)
            {
                aSerializer.WriteAnsiString("Id", Id);
                aSerializer.WriteAnsiString("LastName", LastName);
                aSerializer.WriteAnsiString("FirstName", FirstName);
                aSerializer.WriteAnsiString("Name", Name);
                aSerializer.WriteAnsiString("UserName", UserName);
                aSerializer.WriteBoolean("IsProvider", IsProvider);
                aSerializer.WriteAnsiString("AuthToken", AuthToken);
            }
            else
            {
                // AuthToken leads the non-strict sequence, while the strict branch writes it last.
                aSerializer.WriteAnsiString("AuthToken", AuthToken);
                aSerializer.WriteAnsiString("FirstName", FirstName);
                aSerializer.WriteAnsiString("Id", Id);
                aSerializer.WriteBoolean("IsProvider", IsProvider);
                aSerializer.WriteAnsiString("LastName", LastName);
                aSerializer.WriteAnsiString("Name", Name);
                aSerializer.WriteAnsiString("UserName", UserName);
            }
        }
    }

    /// <summary>
    /// Creates instances of <see cref="Dalledex.Api.UserInfo1"/>.
    /// you can safely ignore this class. It is used internally by the generated code.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
    [RemObjects.SDK.Activator()]
    public class UserInfo1_Activator : TypeActivator
    {
        /// <summary>
        /// Called by the framework to create a instances of <see cref="Dalledex.Api.UserInfo1"/>.
        /// you can safely ignore this method. It is used by the framework to create type instances.
        /// </summary>
        public override object CreateInstance()
        {
            // The new user has IsProvider false and every string, AuthToken included, null.
            return new Dalledex.Api.UserInfo1();
        }
    }
}
