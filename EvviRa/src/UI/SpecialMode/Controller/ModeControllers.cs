using System;
using Android.Runtime;

namespace EvviRa.UI.SpecialMode.Controller
{
	[Register ("com/evvira/ui/special_mode/controller/AnnotationCreationController", "", "")]
	public partial interface IAnnotationCreationController : IJavaObject
	{
	}

	[Register ("com/evvira/ui/special_mode/controller/AnnotationEditingController", "", "")]
	public partial interface IAnnotationEditingController : IJavaObject
	{
	}

	[Register ("com/evvira/ui/special_mode/controller/DocumentEditingController", "", "")]
	public partial interface IDocumentEditingController : IJavaObject
	{
	}
}
