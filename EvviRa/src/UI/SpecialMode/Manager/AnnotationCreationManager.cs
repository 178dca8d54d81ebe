/*
 * Defines three event-argument types that each carry one annotation creation controller to event
 * handlers. Each stores the controller given to its constructor, with no null check, and hands
 * back that same reference through the read-only P0 property.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.SpecialMode.Manager
{

	public class ChangeAnnotationCreationModeEventArgs : EventArgs
	{
		private EvviRa.UI.SpecialMode.Controller.IAnnotationCreationController p0;

		public ChangeAnnotationCreationModeEventArgs (EvviRa.UI.SpecialMode.Controller.IAnnotationCreationController p0)
		{
			this.p0 = p0;
		}

		/// <summary>
		/// P0 has no setter and p0 is assigned only in the constructor, so handlers cannot swap the
		/// controller after the event is raised.
		/// </summary>
		public EvviRa.UI.SpecialMode.Controller.IAnnotationCreationController P0 {
			get { return p0; }
		}
	}

	public class EnterAnnotationCreationModeEventArgs : EventArgs
	{
		private EvviRa.UI.SpecialMode.Controller.IAnnotationCreationController p0;

		public EnterAnnotationCreationModeEventArgs (EvviRa.UI.SpecialMode.Controller.IAnnotationCreationController p0)
		{
			this.p0 = p0;
		}

		public EvviRa.UI.SpecialMode.Controller.IAnnotationCreationController P0 {
			get { return p0; }
		}
	}

	public class ExitAnnotationCreationModeEventArgs : EventArgs
	{
		private EvviRa.UI.SpecialMode.Controller.IAnnotationCreationController p0;

		public ExitAnnotationCreationModeEventArgs (EvviRa.UI.SpecialMode.Controller.IAnnotationCreationController p0)
		{
			this.p0 = p0;
		}

		public EvviRa.UI.SpecialMode.Controller.IAnnotationCreationController P0 {
			get { return p0; }
		}
	}
}
