// Stand-in for Mono.Android (Xamarin.Android), Java.Lang and Java.IO: strings, runnables and exceptions; files and streams over System.IO.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;

namespace Java.Lang
{
	public partial interface ICharSequence : IJavaObject, IEnumerable<char>
	{
		int Length ();
		string ToString ();
	}

	public partial class String : Object, ICharSequence
	{
		readonly string value;

		public String () : this (string.Empty) { }
		public String (string value) { this.value = value ?? string.Empty; }

		public int Length () { return value.Length; }
		public override string ToString () { return value; }
		public IEnumerator<char> GetEnumerator () { return value.GetEnumerator (); }
		IEnumerator IEnumerable.GetEnumerator () { return value.GetEnumerator (); }
	}

	public partial interface IRunnable : IJavaObject
	{
		void Run ();
	}

	public partial class Runnable : Object, IRunnable
	{
		readonly Action handler;

		public Runnable (Action handler) { this.handler = handler; }
		public void Run () { handler?.Invoke (); }
	}

	public partial class Throwable
	{
		public void PrintStackTrace () { Console.Error.WriteLine (ToString ()); }
	}

	public partial class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
	}

	public partial class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
	}

	public partial class IllegalStateException : RuntimeException
	{
		public IllegalStateException () { }
		public IllegalStateException (string message) : base (message) { }
	}

	public partial class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException () { }
		public IllegalArgumentException (string message) : base (message) { }
	}

	public partial class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException () { }
		public IndexOutOfBoundsException (string message) : base (message) { }
	}

	public partial class Error : Throwable
	{
		public Error () { }
		public Error (string message) : base (message) { }
	}

	public partial class OutOfMemoryError : Error
	{
		public OutOfMemoryError () { }
		public OutOfMemoryError (string message) : base (message) { }
	}
}

namespace Java.IO
{
	public partial class IOException : Java.Lang.Exception
	{
		public IOException () { }
		public IOException (string message) : base (message) { }
	}

	public partial class FileNotFoundException : IOException
	{
		public FileNotFoundException (string message) : base (message) { }
	}

	// A path on the local disk, as java.io.File.
	public partial class File : Java.Lang.Object
	{
		public File (string pathname) { Path = pathname; }
		public File (string parent, string child) { Path = parent == null ? child : System.IO.Path.Combine (parent, child); }
		public File (File parent, string child) : this (parent?.Path, child) { }

		public string Path { get; }
		/// <summary>
		/// GetFullPath also resolves "." and ".." segments, unlike java.io.File.getAbsolutePath,
		/// which only puts the working directory in front: "a/../b" gives &lt;working
		/// directory&gt;/b here.
		/// </summary>
		public string AbsolutePath { get { return System.IO.Path.GetFullPath (Path); } }
		public string Name { get { return System.IO.Path.GetFileName (Path.TrimEnd ('/')); } }
		/// <summary>
		/// Built from the absolute path, so a bare name such as "a.txt" gives the working directory
		/// here, where Java's getParent gives null.
		/// </summary>
		public string Parent { get { return System.IO.Path.GetDirectoryName (AbsolutePath.TrimEnd ('/')); } }
		public bool IsDirectory { get { return Directory.Exists (Path); } }
		public bool IsFile { get { return System.IO.File.Exists (Path); } }

		public bool Exists () { return IsFile || IsDirectory; }
		public long Length () { return IsFile ? new FileInfo (Path).Length : 0; }

		public bool Mkdirs ()
		{
			if (Exists ())
				return false;
			Directory.CreateDirectory (Path);
			return true;
		}

		public bool CreateNewFile ()
		{
			if (Exists ())
				return false;
			if (!Directory.Exists (Parent))
				throw new IOException ("No such file or directory");
			System.IO.File.WriteAllBytes (Path, new byte [0]);
			return true;
		}

		public bool Delete ()
		{
			if (IsFile) {
				System.IO.File.Delete (Path);
				return true;
			}
			if (IsDirectory && Directory.GetFileSystemEntries (Path).Length == 0) {
				Directory.Delete (Path);
				return true;
			}
			return false;
		}

		public override string ToString () { return Path; }
	}

	public sealed partial class FileDescriptor : Java.Lang.Object
	{
		internal FileDescriptor (string path) { FilePath = path; }
		internal string FilePath { get; }
	}

	public abstract partial class InputStream : Java.Lang.Object
	{
		internal Stream Stream;

		public virtual int Read (byte[] b) { return Read (b, 0, b.Length); }

		// -1 at the end of the stream, as java.io.InputStream.
		public virtual int Read (byte[] b, int off, int len)
		{
			var read = Stream.Read (b, off, len);
			return read == 0 && len > 0 ? -1 : read;
		}

		public virtual void Close () { Stream?.Dispose (); }

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				Close ();
			base.Dispose (disposing);
		}
	}

	public abstract partial class OutputStream : Java.Lang.Object
	{
		internal Stream Stream;

		public virtual void Write (byte[] b) { Write (b, 0, b.Length); }
		public virtual void Write (byte[] b, int off, int len) { Stream.Write (b, off, len); }
		public virtual void Flush () { Stream.Flush (); }
		public virtual void Close () { Stream?.Dispose (); }

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				Close ();
			base.Dispose (disposing);
		}
	}

	public partial class FileInputStream : InputStream
	{
		public FileInputStream (File file) : this (file.Path) { }

		public FileInputStream (string name)
		{
			if (!System.IO.File.Exists (name))
				throw new FileNotFoundException (name + ": open failed: ENOENT (No such file or directory)");
			Stream = System.IO.File.OpenRead (name);
			FD = new FileDescriptor (name);
		}

		public FileDescriptor FD { get; }
	}

	public partial class FileOutputStream : OutputStream
	{
		public FileOutputStream (File file) : this (file.Path, false) { }
		public FileOutputStream (File file, bool append) : this (file.Path, append) { }
		public FileOutputStream (string name) : this (name, false) { }

		public FileOutputStream (string name, bool append)
		{
			// A file that cannot be opened throws a System.IO exception such as
			// DirectoryNotFoundException, whereas Java's FileOutputStream throws
			// java.io.FileNotFoundException.
			Stream = new FileStream (name, append ? FileMode.Append : FileMode.Create, FileAccess.Write);
		}
	}

	public abstract partial class Writer : Java.Lang.Object
	{
		internal TextWriter TextWriter;

		public virtual void Write (string str) { TextWriter.Write (str); }
		public virtual void Flush () { TextWriter.Flush (); }
		public virtual void Close () { TextWriter?.Dispose (); }

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				Close ();
			base.Dispose (disposing);
		}
	}

	public partial class FileWriter : Writer
	{
		public FileWriter (File file) : this (file, false) { }
		public FileWriter (string fileName) : this (new File (fileName), false) { }

		public FileWriter (File file, bool append)
		{
			// As with FileOutputStream, a missing folder throws System.IO's
			// DirectoryNotFoundException here, not a Java IOException.
			TextWriter = new StreamWriter (new FileStream (file.Path, append ? FileMode.Append : FileMode.Create, FileAccess.Write));
		}
	}
}
