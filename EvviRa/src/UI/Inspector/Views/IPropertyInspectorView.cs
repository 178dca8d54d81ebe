/*
 * Describes a view that can sit inside the property inspector: it reports maximum, minimum and
 * suggested heights as plain ints, exposes its Android View, and is attached to and detached from
 * an IPropertyInspectorController through BindController and UnbindController.
 */
using System;
using Android.Runtime;

namespace EvviRa.UI.Inspector.Views
{
	[Register ("com/evvira/ui/inspector/views/PropertyInspectorView", "", "")]
	public partial interface IPropertyInspectorView : IJavaObject
	{
		int PropertyInspectorMaxHeight { [Register ("getPropertyInspectorMaxHeight", "()I", "")] get; }

		int PropertyInspectorMinHeight { [Register ("getPropertyInspectorMinHeight", "()I", "")] get; }

		int SuggestedHeight { [Register ("getSuggestedHeight", "()I", "")] get; }

		global::Android.Views.View View { [Register ("getView", "()Landroid/view/View;", "")] get; }

		[Register ("bindController", "(Lcom/evvira/ui/inspector/PropertyInspectorController;)V", "")]
		void BindController (global::EvviRa.UI.Inspector.IPropertyInspectorController p0);

		[Register ("unbindController", "()V", "")]
		void UnbindController ();
	}
}
