/*
 * Three event-argument types, one per editing mode callback, each carrying the controller that
 * came with the callback. The controller is stored in the constructor exactly as given, null
 * included, and exposed only through the read-only P0 property.
 */
using System;

namespace EvviRa.UI.SpecialMode.Manager {
	public class ChangeAnnotationEditingModeEventArgs : EventArgs
	{
		public ChangeAnnotationEditingModeEventArgs (global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0)
		{
			this.p0 = p0;
		}
		
		/// <summary>
		/// Assigned only in the constructor, so P0 never changes after the object is created.
		/// </summary>
		global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0;
		public global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController P0 {
			get { return p0; }
		}
	}

	public class EnterAnnotationEditingModeEventArgs : EventArgs
	{
		public EnterAnnotationEditingModeEventArgs (global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0)
		{
			this.p0 = p0;
		}
		
		global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0;
		public global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController P0 {
			get { return p0; }
		}
	}

	public class ExitAnnotationEditingModeEventArgs : EventArgs
	{
		public ExitAnnotationEditingModeEventArgs (global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0)
		{
			this.p0 = p0;
		}
		
		global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController p0;
		public global::EvviRa.UI.SpecialMode.Controller.IAnnotationEditingController P0 {
			get { return p0; }
		}
	}
}
