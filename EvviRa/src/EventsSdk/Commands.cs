/*
 * Exposes Java command-event classes to .NET through JNI, so that .NET code can build, read and
 * change command objects that live on the Java side. Each nested class is tied to one Java class
 * by its JNI name. It finds that class once through class_ref and keeps the result in its own
 * java_class_handle. Field and constructor IDs are looked up on first use and then kept in static
 * IntPtr fields. Properties read and write the Java object's fields directly through Handle, so no
 * command data is held on the .NET side. Only Command and ClearSelectedAnnotations offer
 * parameterless constructors that create a new Java object; the other commands can only wrap an
 * existing Java reference.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace EvviRa.EventsSdk
{
	/// <summary>
	/// <para>A decoupling utility for <see cref="!:EventBus" />. This class allows listeners to post events causing activities to run various commands.
	/// Listeners send events just like with regular events, but instead of providing custom events they use built in command events.
	/// Builtin commands include things like <see cref="!:ShowAnnotationEditor" /> or <see cref="!:ToggleSystemBars" />.
	/// This class is accessible from activities by using <see cref="M:com.evvira.ui.PdfFragment.getCommandBus" />.</para>
	/// </summary>
	/// <remarks>
	///   <para>A decoupling utility for <see cref="!:EventBus" />. This class allows listeners to post events causing activities to run various commands.
	///    Listeners send events just like with regular events, but instead of providing custom events they use built in command events.
	///    Builtin commands include things like <see cref="!:ShowAnnotationEditor" /> or <see cref="!:ToggleSystemBars" />.
	///    This class is accessible from activities by using <see cref="M:com.evvira.ui.PdfFragment.getCommandBus" />.</para>
	/// </remarks>
	[global::Android.Runtime.Register("com/evvira/events/Commands", DoNotGenerateAcw=true)]
	public sealed class Commands : global::Java.Lang.Object {
		/// <summary>
		/// Wraps an existing Java Commands object; transfer tells the base whether the wrapper
		/// takes over the JNI reference or leaves it with the caller.
		/// </summary>
		internal Commands (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
		/// <java-name>
		/// com/evvira/events/Commands$ClearSelectedAnnotations
		/// </java-name>
		[global::Android.Runtime.Register ("com/evvira/events/Commands$ClearSelectedAnnotations", DoNotGenerateAcw=true)]
		public class ClearSelectedAnnotations : global::EvviRa.EventsSdk.Commands.Command {
			/// <summary>
			/// Per-class cache of the Java class reference, filled by JNIEnv.FindClass through
			/// class_ref; "new" hides Command's field so each nested type keeps its own class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Used when the runtime wraps a Java object that already exists, for example one
			/// returned from a Java field or passed to a callback.
			/// </summary>
			protected ClearSelectedAnnotations (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Method ID of the Java no-argument constructor; IntPtr.Zero means it has not been
			/// looked up yet, and the first construction of this exact type fills it.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.ClearSelectedAnnotations']/constructor[@name='Commands.ClearSelectedAnnotations' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ClearSelectedAnnotations ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes IntPtr.Zero, so normally no handle exists yet; if one is
				// already attached, no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A .NET subclass needs a Java object of its own registered Java type, so
					// creation goes by GetType() and the "()V" signature instead of this class's
					// cached constructor ID; for example, a type derived from
					// ClearSelectedAnnotations takes this branch.
					if (GetType () != typeof (ClearSelectedAnnotations)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
								JniHandleOwnership.TransferLocalRef);
						// SetHandle runs between StartCreateInstance and FinishCreateInstance, so
						// the managed object is bound to the new Java object before the Java
						// constructor runs on it.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The lookup runs once per process; later instances reuse the stored ID.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// TransferLocalRef lets the wrapper take ownership of the local reference
					// returned for the new object.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
			/// <summary>
			/// Resolves the class by its JNI name on first access and returns the cached value
			/// after that; a misspelled name here would break every field and constructor lookup in
			/// this type.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/events/Commands$ClearSelectedAnnotations", ref java_class_handle);
				}
			}
			/// <summary>
			/// The Java class the base type uses when it must call into exactly this class rather
			/// than a subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() to tell whether the running object is exactly this type or a
			/// .NET subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ClearSelectedAnnotations); }
			}
		}
		
		/// <summary>
		/// <para>A custom command.
		///   Is used to define and register new commands. For examples of this see the builtin commands provided in <see cref="!:Commands" />.
		///   Be aware that handling new commands in activities has to be done manually, this class allows the users to decouple the command
		///   providers from the activity providers, but the new command still has to be handled directly inside the activity.</para>
		/// </summary>
		[global::Android.Runtime.Register ("com/evvira/events/Commands$Command", DoNotGenerateAcw=true)]
		public abstract class Command : global::EvviRa.EventsSdk.Events.Event {
			/// <summary>
			/// Own class-reference cache for Command, separate from the one that Events.Event
			/// keeps.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Handle-wrapping constructor that subclasses such as ShowPage chain to when the
			/// runtime wraps one of their Java objects.
			/// </summary>
			protected Command (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Constructor ID for the Java Command class itself; it is only used when GetType() is
			/// exactly Command.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.Command']/constructor[@name='Commands.Command' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Command ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as in ClearSelectedAnnotations: only a fresh, unbound wrapper goes on
				// to create a Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Command is abstract, so GetType() is always a subclass here and this branch
					// creates the Java object of that subclass's registered type.
					if (GetType () != typeof (Command)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// This path is reached only when GetType() equals typeof(Command), which an
					// abstract class cannot produce.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
			/// <summary>
			/// Each subclass hides this property with its own class_ref, so code in Command
			/// resolves Command's Java class rather than a subclass's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/events/Commands$Command", ref java_class_handle);
				}
			}
			/// <summary>
			/// Subclasses override this so that calls made for their type go to their own Java
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// For a ShowPage instance, GetType() is ShowPage and ThresholdType is ShowPage, so the
			/// two match.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Command); }
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.Command']"
		[global::Android.Runtime.Register ("com/evvira/events/Commands$Command", DoNotGenerateAcw=true)]
		internal class CommandInvoker : global::EvviRa.EventsSdk.Commands.Command {
			/// <summary>
			/// Concrete type registered under the same Java name as Command, so a Java Command
			/// whose class has no more specific .NET type can still be wrapped; Command itself is
			/// abstract and cannot be instantiated.
			/// </summary>
			public CommandInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Reports CommandInvoker so that GetType() matches; ThresholdClass is inherited from
			/// Command and still points at the Java Command class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CommandInvoker); }
			}
		}
		
		/// <java-name>
		/// com/evvira/events/Commands$ExecuteAction
		/// </java-name>
		[global::Android.Runtime.Register ("com/evvira/events/Commands$ExecuteAction", DoNotGenerateAcw=true)]
		public class ExecuteAction : global::EvviRa.EventsSdk.Commands.Command {
			/// <summary>
			/// Field ID of the Java "action" field of type com/evvira/annotations/actions/Action;
			/// the getter and the setter share it, and whichever runs first fills it.
			/// </summary>
			static IntPtr action_jfieldId;
			internal static IntPtr java_class_handle;
			protected ExecuteAction (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.ExecuteAction']/field[@name='action']"
			[global::Android.Runtime.Register ("action")]
			public global::EvviRa.Annotations.Actions.Action Action {
				get {
					// The signature string must match the Java field's declared type exactly, or
					// GetFieldID fails.
					if (action_jfieldId == IntPtr.Zero)
						action_jfieldId = JNIEnv.GetFieldID (class_ref, "action", "Lcom/evvira/annotations/actions/Action;");
					// GetObjectField returns a new local reference to the field's current value.
					var __ret = JNIEnv.GetObjectField (Handle, action_jfieldId);
					// GetObject takes ownership of that local reference and returns a .NET wrapper
					// for the object; a Java null yields null.
					return global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Actions.Action> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (action_jfieldId == IntPtr.Zero)
						action_jfieldId = JNIEnv.GetFieldID (class_ref, "action", "Lcom/evvira/annotations/actions/Action;");
					// Makes a local JNI reference for the wrapper so it can be passed to SetField.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// Once stored, the Java field holds its own reference to the object, so
						// the local reference is no longer needed.
						JNIEnv.SetField (Handle, action_jfieldId, native_value);
					} finally {
						// Releasing the local reference in finally keeps the JNI local-reference
						// table from filling up, even when SetField throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Hides Command.class_ref so that the field lookups in this class resolve against
			/// ExecuteAction's Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/events/Commands$ExecuteAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ExecuteAction); }
			}
			static IntPtr id_ctor_Lcom_evvira_annotations_actions_Action_;
		}
		
		/// <java-name>
		/// com/evvira/events/Commands$SearchSelectedText
		/// </java-name>
		[global::Android.Runtime.Register ("com/evvira/events/Commands$SearchSelectedText", DoNotGenerateAcw=true)]
		public class SearchSelectedText : global::EvviRa.EventsSdk.Commands.Command {
			/// <summary>
			/// Field ID of the Java "selectedText" String field; it is looked up on first use by
			/// either accessor.
			/// </summary>
			static IntPtr selectedText_jfieldId;
			internal static IntPtr java_class_handle;
			protected SearchSelectedText (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.SearchSelectedText']/field[@name='selectedText']"
			[global::Android.Runtime.Register ("selectedText")]
			public string SelectedText {
				get {
					if (selectedText_jfieldId == IntPtr.Zero)
						selectedText_jfieldId = JNIEnv.GetFieldID (class_ref, "selectedText", "Ljava/lang/String;");
					var __ret = JNIEnv.GetObjectField (Handle, selectedText_jfieldId);
					// GetString turns the Java string into a .NET string and frees the local
					// reference, because ownership is passed with TransferLocalRef.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (selectedText_jfieldId == IntPtr.Zero)
						selectedText_jfieldId = JNIEnv.GetFieldID (class_ref, "selectedText", "Ljava/lang/String;");
					// NewString makes a Java string holding the text of value; that local
					// reference is released after the store.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, selectedText_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/events/Commands$SearchSelectedText", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SearchSelectedText); }
			}
			static IntPtr id_ctor_Ljava_lang_String_;
		}
		
		/// <java-name>
		/// com/evvira/events/Commands$SelectAnnotation
		/// </java-name>
		[global::Android.Runtime.Register ("com/evvira/events/Commands$SelectAnnotation", DoNotGenerateAcw=true)]
		public class SelectAnnotation : global::EvviRa.EventsSdk.Commands.Command {
			/// <summary>
			/// Field ID of this class's "annotation" field. It is separate from
			/// ShowAnnotationEditor's field of the same name because field IDs belong to a class.
			/// </summary>
			static IntPtr annotation_jfieldId;
			internal static IntPtr java_class_handle;
			protected SelectAnnotation (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.SelectAnnotation']/field[@name='annotation']"
			[global::Android.Runtime.Register ("annotation")]
			public global::EvviRa.Annotations.Annotation Annotation {
				// Each get reads the Java field again, so a change made on the Java side shows up
				// on the next read.
				get {
					if (annotation_jfieldId == IntPtr.Zero)
						annotation_jfieldId = JNIEnv.GetFieldID (class_ref, "annotation", "Lcom/evvira/annotations/Annotation;");
					var __ret = JNIEnv.GetObjectField (Handle, annotation_jfieldId);
					return global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Annotation> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (annotation_jfieldId == IntPtr.Zero)
						annotation_jfieldId = JNIEnv.GetFieldID (class_ref, "annotation", "Lcom/evvira/annotations/Annotation;");
					// As in ExecuteAction.Action, the local reference only carries the value into
					// SetField and is deleted afterwards.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, annotation_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/events/Commands$SelectAnnotation", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SelectAnnotation); }
			}
			static IntPtr id_ctor_Lcom_evvira_annotations_Annotation_;
		}
		
		/// <java-name>
		/// com/evvira/events/Commands$ShowAnnotationEditor
		/// </java-name>
		[global::Android.Runtime.Register ("com/evvira/events/Commands$ShowAnnotationEditor", DoNotGenerateAcw=true)]
		public class ShowAnnotationEditor : global::EvviRa.EventsSdk.Commands.Command {
			/// <summary>
			/// ShowAnnotationEditor holds three Java fields, each with its own lazily filled field
			/// ID.
			/// </summary>
			static IntPtr annotation_jfieldId;
			static IntPtr deleteOnEmpty_jfieldId;
			static IntPtr isReadOnly_jfieldId;
			internal static IntPtr java_class_handle;
			protected ShowAnnotationEditor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.ShowAnnotationEditor']/field[@name='annotation']"
			[global::Android.Runtime.Register ("annotation")]
			public global::EvviRa.Annotations.Annotation Annotation {
				get {
					if (annotation_jfieldId == IntPtr.Zero)
						annotation_jfieldId = JNIEnv.GetFieldID (class_ref, "annotation", "Lcom/evvira/annotations/Annotation;");
					var __ret = JNIEnv.GetObjectField (Handle, annotation_jfieldId);
					return global::Java.Lang.Object.GetObject<global::EvviRa.Annotations.Annotation> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (annotation_jfieldId == IntPtr.Zero)
						annotation_jfieldId = JNIEnv.GetFieldID (class_ref, "annotation", "Lcom/evvira/annotations/Annotation;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, annotation_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.ShowAnnotationEditor']/field[@name='deleteOnEmpty']"
			[global::Android.Runtime.Register ("deleteOnEmpty")]
			public bool DeleteOnEmpty {
				// "Z" is the JNI signature for a Java boolean, so the value passes straight
				// through with no local references to manage.
				get {
					if (deleteOnEmpty_jfieldId == IntPtr.Zero)
						deleteOnEmpty_jfieldId = JNIEnv.GetFieldID (class_ref, "deleteOnEmpty", "Z");
					return JNIEnv.GetBooleanField (Handle, deleteOnEmpty_jfieldId);
				} 
				set {
					if (deleteOnEmpty_jfieldId == IntPtr.Zero)
						deleteOnEmpty_jfieldId = JNIEnv.GetFieldID (class_ref, "deleteOnEmpty", "Z");
					try {
					// Writes the value straight into the Java field; nothing is checked or
					// converted first.
					JNIEnv.SetField (Handle, deleteOnEmpty_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.ShowAnnotationEditor']/field[@name='isReadOnly']"
			[global::Android.Runtime.Register ("isReadOnly")]
			public bool IsReadOnly {
				// Reads the Java "isReadOnly" boolean fresh from the object on each access.
				get {
					if (isReadOnly_jfieldId == IntPtr.Zero)
						isReadOnly_jfieldId = JNIEnv.GetFieldID (class_ref, "isReadOnly", "Z");
					return JNIEnv.GetBooleanField (Handle, isReadOnly_jfieldId);
				} 
				set {
					if (isReadOnly_jfieldId == IntPtr.Zero)
						isReadOnly_jfieldId = JNIEnv.GetFieldID (class_ref, "isReadOnly", "Z");
					try {
					JNIEnv.SetField (Handle, isReadOnly_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Must name ShowAnnotationEditor's Java class, since all three field IDs are resolved
			/// against it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/events/Commands$ShowAnnotationEditor", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ShowAnnotationEditor); }
			}
			static IntPtr id_ctor_Lcom_evvira_annotations_Annotation_Z;
			static IntPtr id_ctor_Lcom_evvira_annotations_Annotation_ZZ;
		}
		
		/// <java-name>
		/// com/evvira/events/Commands$ShowPage
		/// </java-name>
		[global::Android.Runtime.Register ("com/evvira/events/Commands$ShowPage", DoNotGenerateAcw=true)]
		public class ShowPage : global::EvviRa.EventsSdk.Commands.Command {
			/// <summary>
			/// Field ID of the Java int field "pageIndex" (signature "I"); nothing here checks the
			/// range, so any int, negative ones included, is stored as given.
			/// </summary>
			static IntPtr pageIndex_jfieldId;
			static IntPtr quickSnap_jfieldId;
			internal static IntPtr java_class_handle;
			protected ShowPage (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.ShowPage']/field[@name='pageIndex']"
			[global::Android.Runtime.Register ("pageIndex")]
			public int PageIndex {
				get {
					if (pageIndex_jfieldId == IntPtr.Zero)
						pageIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "pageIndex", "I");
					// Returns the field as a .NET int with no conversion, since Java int and .NET
					// int are both 32-bit.
					return JNIEnv.GetIntField (Handle, pageIndex_jfieldId);
				} 
				set {
					if (pageIndex_jfieldId == IntPtr.Zero)
						pageIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "pageIndex", "I");
					try {
					JNIEnv.SetField (Handle, pageIndex_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.ShowPage']/field[@name='quickSnap']"
			[global::Android.Runtime.Register ("quickSnap")]
			public bool QuickSnap {
				// quickSnap is a Java boolean field read and written the same way as pageIndex,
				// with its own cached ID.
				get {
					if (quickSnap_jfieldId == IntPtr.Zero)
						quickSnap_jfieldId = JNIEnv.GetFieldID (class_ref, "quickSnap", "Z");
					return JNIEnv.GetBooleanField (Handle, quickSnap_jfieldId);
				} 
				set {
					if (quickSnap_jfieldId == IntPtr.Zero)
						quickSnap_jfieldId = JNIEnv.GetFieldID (class_ref, "quickSnap", "Z");
					try {
					JNIEnv.SetField (Handle, quickSnap_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Resolves ShowPage's Java class for the pageIndex and quickSnap lookups.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/events/Commands$ShowPage", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ShowPage); }
			}
			static IntPtr id_ctor_I;
			static IntPtr id_ctor_IZ;
		}
		
		/// <java-name>
		/// com/evvira/events/Commands$ToggleActionBarIconsVisibility
		/// </java-name>
		[global::Android.Runtime.Register ("com/evvira/events/Commands$ToggleActionBarIconsVisibility", DoNotGenerateAcw=true)]
		public class ToggleActionBarIconsVisibility : global::EvviRa.EventsSdk.Commands.Command {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.ToggleActionBarIconsVisibility']/field[@name='HIDE']"
			[global::Android.Runtime.Register ("HIDE")]
			public const int Hide = (int) 1;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.ToggleActionBarIconsVisibility']/field[@name='SHOW']"
			[global::Android.Runtime.Register ("SHOW")]
			public const int Show = (int) 0;

			
			/// <summary>
			/// Field ID of the int "action" field; the values it is meant to hold are the constants
			/// above, Show = 0 and Hide = 1, but the setter stores any int.
			/// </summary>
			static IntPtr action_jfieldId;
			internal static IntPtr java_class_handle;
			protected ToggleActionBarIconsVisibility (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.ToggleActionBarIconsVisibility']/field[@name='action']"
			[global::Android.Runtime.Register ("action")]
			public int Action {
				// The getter returns the raw int, so callers compare it against Show or Hide
				// themselves.
				get {
					if (action_jfieldId == IntPtr.Zero)
						action_jfieldId = JNIEnv.GetFieldID (class_ref, "action", "I");
					return JNIEnv.GetIntField (Handle, action_jfieldId);
				} 
				// Writing 1 sets Hide for this command. Other values are stored as they are.
				set {
					if (action_jfieldId == IntPtr.Zero)
						action_jfieldId = JNIEnv.GetFieldID (class_ref, "action", "I");
					try {
					JNIEnv.SetField (Handle, action_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Resolves ToggleActionBarIconsVisibility's Java class, and the "action" field ID is
			/// looked up against it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/events/Commands$ToggleActionBarIconsVisibility", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ToggleActionBarIconsVisibility); }
			}
			static IntPtr id_ctor_I;
		}
		
		/// <java-name>
		/// com/evvira/events/Commands$ToggleSystemBars
		/// </java-name>
		[global::Android.Runtime.Register ("com/evvira/events/Commands$ToggleSystemBars", DoNotGenerateAcw=true)]
		public class ToggleSystemBars : global::EvviRa.EventsSdk.Commands.Command {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.ToggleSystemBars']/field[@name='HIDE']"
			[global::Android.Runtime.Register ("HIDE")]
			public const int Hide = (int) 2;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.ToggleSystemBars']/field[@name='SHOW']"
			[global::Android.Runtime.Register ("SHOW")]
			public const int Show = (int) 1;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.ToggleSystemBars']/field[@name='TOGGLE']"
			[global::Android.Runtime.Register ("TOGGLE")]
			public const int Toggle = (int) 0;

			
			/// <summary>
			/// Same "action" field pattern, with Toggle = 0, Show = 1 and Hide = 2. The numbers
			/// differ from ToggleActionBarIconsVisibility: writing 1 means Show here but Hide
			/// there, so values must not be copied between the two commands.
			/// </summary>
			static IntPtr action_jfieldId;
			internal static IntPtr java_class_handle;
			protected ToggleSystemBars (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.events']/class[@name='Commands.ToggleSystemBars']/field[@name='action']"
			[global::Android.Runtime.Register ("action")]
			public int Action {
				// Returns whatever int the Java field holds, which may be outside 0 to 2 if it was
				// set that way.
				get {
					if (action_jfieldId == IntPtr.Zero)
						action_jfieldId = JNIEnv.GetFieldID (class_ref, "action", "I");
					return JNIEnv.GetIntField (Handle, action_jfieldId);
				} 
				// The setter does no range check, so a value of 3 is stored unchanged.
				set {
					if (action_jfieldId == IntPtr.Zero)
						action_jfieldId = JNIEnv.GetFieldID (class_ref, "action", "I");
					try {
					JNIEnv.SetField (Handle, action_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Resolves ToggleSystemBars' Java class, which its "action" field ID belongs to.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/events/Commands$ToggleSystemBars", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points calls made for this type at the ToggleSystemBars Java class rather than
			/// Command's.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Matches GetType() only for exact ToggleSystemBars instances, not for .NET
			/// subclasses.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ToggleSystemBars); }
			}
			static IntPtr id_ctor_I;
		}
	}
}
