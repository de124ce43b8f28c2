/*
 * Three RemObjects SDK activator classes, each marked [Activator], override CreateInstance to
 * return a new default-constructed ProviderInfo1, UserInfo1 or AddressInfo1 respectively.
 */
using System;
using RemObjects.SDK;

namespace Dalledex.Api {
	[Activator]
	public class ProviderInfo1_Activator : TypeActivator {
		public override object CreateInstance() {
			return new ProviderInfo1();
		}
	}

	[Activator]
	public class UserInfo1_Activator : TypeActivator {
		public override object CreateInstance() {
			return new UserInfo1();
		}
	}

	[Activator]
	public class AddressInfo1_Activator : TypeActivator {
		public override object CreateInstance() {
			return new AddressInfo1();
		}
	}
}
