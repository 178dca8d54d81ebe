/*
 * Binds the Java interface com/evvira/analytics/AnalyticsClient, whose single callback receives a
 * string and an Android Bundle through the invoker type named in its Register.
 */
using System;
using Android.Runtime;

namespace EvviRa.AnalyticsSdk
{
	[Register ("com/evvira/analytics/AnalyticsClient", "", "EvviRa.AnalyticsSdk.IAnalyticsClientInvoker")]
	public partial interface IAnalyticsClient : IJavaObject
	{
		[Register ("onEvent", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetOnEvent_Ljava_lang_String_Landroid_os_Bundle_Handler:EvviRa.AnalyticsSdk.IAnalyticsClientInvoker, EvviRa.Android")]
		void OnEvent (string p0, global::Android.OS.Bundle p1);
	}
}
