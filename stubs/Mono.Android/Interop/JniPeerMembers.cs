// Stand-in for Mono.Android (Java.Interop): peer-member lookups of the newer binding style; the Java side is absent, so calls return defaults.
using System;

namespace Java.Interop
{
	public partial struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public partial struct JniArgumentValue
	{
		readonly long value;

		public JniArgumentValue (bool value) { this.value = value ? 1 : 0; }
		public JniArgumentValue (int value) { this.value = value; }
		public JniArgumentValue (long value) { this.value = value; }
		public JniArgumentValue (float value) { this.value = BitConverter.SingleToInt32Bits (value); }
		public JniArgumentValue (double value) { this.value = BitConverter.DoubleToInt64Bits (value); }
		public JniArgumentValue (IntPtr value) { this.value = (long) value; }
	}

	public partial class JniType
	{
		/// <summary>
		/// This is always the default reference, with a zero handle. Java.Interop's JniType holds a
		/// real class reference.
		/// </summary>
		public JniObjectReference PeerReference { get; }
	}

	public unsafe partial class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; } = new JniType ();
		public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods ();
		public JniStaticMethods StaticMethods { get; } = new JniStaticMethods ();
		public JniInstanceFields InstanceFields { get; } = new JniInstanceFields ();
		public JniStaticFields StaticFields { get; } = new JniStaticFields ();

		public partial class JniInstanceMethods
		{
			/// <summary>
			/// None of these methods reaches Java, where Java.Interop would invoke the member.
			/// Object results are default references with zero handles, numbers are zero and void
			/// calls do nothing.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) { return default; }
			public void FinishCreateInstance (string constructorSignature, Java.Lang.Object self, JniArgumentValue* parameters) { }
			public void InvokeVirtualVoidMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) { }
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) { return default; }
			public int InvokeVirtualInt32Method (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) { return 0; }
			public double InvokeVirtualDoubleMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) { return 0; }
		}

		public partial class JniStaticMethods
		{
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) { return default; }
		}

		public partial class JniInstanceFields
		{
			public JniObjectReference GetObjectValue (string encodedMember, Java.Lang.Object self) { return default; }
			public void SetValue (string encodedMember, Java.Lang.Object self, JniObjectReference value) { }
		}

		public partial class JniStaticFields
		{
			public JniObjectReference GetObjectValue (string encodedMember) { return default; }
		}
	}
}
