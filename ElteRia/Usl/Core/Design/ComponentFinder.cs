/*
 * Looks up components of a given type in the designer container reached through a service
 * provider, by asking it for IDesignerHost and scanning Container.Components in order. A missing
 * provider or host gives null or an empty list instead of an error.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
namespace ElteRia.Usl.Core.Design {
	public static class ComponentFinder {
		public static T FindComponentOfType<T>(IServiceProvider serviceProvider) where T : System.ComponentModel.Component {
			if(serviceProvider == null) return null;
			IDesignerHost designerHost = (IDesignerHost)serviceProvider.GetService(typeof(IDesignerHost));
			if(designerHost == null) return null;
			// Subclasses of T match too, and the first match in container order is returned.
			foreach(IComponent component in designerHost.Container.Components) if(typeof(T).IsAssignableFrom(component.GetType())) return (T)component;
			return null;
		}
		public static List<T> FindComponentsOfType<T>(IServiceProvider serviceProvider) where T : System.ComponentModel.Component {
			List<T> list = new List<T>();
			if(serviceProvider == null) return list;
			IDesignerHost designerHost = (IDesignerHost)serviceProvider.GetService(typeof(IDesignerHost));
			if(designerHost == null) return list;
			foreach(IComponent component in designerHost.Container.Components) if(typeof(T).IsAssignableFrom(component.GetType())) list.Add((T)component);
			return list;
		}
	}
}
