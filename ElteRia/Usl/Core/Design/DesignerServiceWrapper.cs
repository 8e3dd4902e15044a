/*
 * Keeps one shared designer service per host and service type, with a reference count. The static
 * InstallService adds a reference to a wrapper already registered under the type, or creates one
 * through the delegate, registers it in the host's IServiceContainer and starts it. The static
 * UnInstallService releases one reference, and the last release removes the registration and calls
 * the subclass's UnInstallService.
 */
using System;
using System.ComponentModel.Design;
namespace ElteRia.Usl.Core.Design {
	public abstract class DesignerServiceWrapper {
		private IDesignerHost host = null;
		private int refCount = 0;
		private Type serviceType;
		protected abstract void UnInstallService();
		protected abstract void InstallServiceCore();
		public static void InstallService(IDesignerHost host, Type serviceType, DesignerServiceWrapperCreator createMethod) {
			if(host == null) return;
			DesignerServiceWrapper wrapper = host.GetService(serviceType) as DesignerServiceWrapper;
			if(wrapper != null) { wrapper.AddRef(); return; }
			wrapper = createMethod() as DesignerServiceWrapper;
			if(wrapper != null) {
				((IServiceContainer)host).AddService(serviceType, wrapper);
				wrapper.InstallService(serviceType, host);
			}
		}
		public static void UnInstallService(IDesignerHost host, Type serviceType) {
			if(host == null) return;
			DesignerServiceWrapper wrapper = host.GetService(serviceType) as DesignerServiceWrapper;
			if(wrapper != null) { wrapper.Release(); return; }
		}
		protected internal void Release() {
			refCount--;
			// This fires once the count drops below one, e.g. after two installs and two releases;
			// host is then cleared, so later releases do not remove the service again.
			if(refCount < 1) {
				if(host != null) {
					((IServiceContainer)host).RemoveService(serviceType);
					UnInstallService();
				}
				host = null;
			}
		}
		protected internal void AddRef() { refCount++; }
		public IDesignerHost Host {
			get { return host; }
		}
		protected void InstallService(Type serviceType, IDesignerHost host) {
			this.serviceType = serviceType;
			this.host = host;
			AddRef();
			// Exceptions from the subclass setup are swallowed, so the service stays registered
			// and counted.
			try {
				InstallServiceCore();
			} catch { }
		}
	}
}
