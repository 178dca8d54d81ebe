using System;
using Android.Runtime;

namespace EvviRa.Document.Providers
{
	[Register ("com/evvira/document/providers/DataProvider", "", "")]
	public partial interface IDataProvider : IJavaObject
	{
	}
}
