/*
 * Event data that holds the PropertyInspector given to the constructor and exposes it read-only
 * through P0 for Remove handlers.
 */
using System;

using Android.Runtime;

namespace EvviRa.UI.Inspector {
	public class RemovePropertyInspectorEventArgs : global::System.EventArgs {

		public RemovePropertyInspectorEventArgs (global::EvviRa.UI.Inspector.PropertyInspector p0)
		{
			this.p0 = p0;
		}


		global::EvviRa.UI.Inspector.PropertyInspector p0;
		public global::EvviRa.UI.Inspector.PropertyInspector P0 {
			get { return p0; }
		}
	}
}
