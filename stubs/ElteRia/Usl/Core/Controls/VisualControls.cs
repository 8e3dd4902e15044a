// Stand-in for the ElteRia suite's light-weight visual control types: a collection, the event args, the handler base (signature only).
using System;
using System.Collections.Generic;

namespace ElteRia.Usl.Core.Controls {
	public class VisualControlCollection : List<IWSVisualControl> {
	}
	public class ProcessEventEventArgs : EventArgs {
	}
	public class BaseHandler {
	}
}
