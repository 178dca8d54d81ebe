/*
 * Two immutable event-argument types each carry a string and a dictionary from string keys to
 * collections. Both values are passed to the constructor and exposed only through read-only
 * properties; one type holds Java.Lang.Integer values, the other QueryPreviewResult values.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace EvviRa.Document.Library {
	public class SearchCompletedEventArgs : EventArgs
	{
	
	            /// <summary>
	            /// Stores both arguments as given, with no null checks, so a null p0 or p1 is
	            /// simply returned later by P0 or P1. The dictionary reference itself is kept, so
	            /// later changes the caller makes to it show through P1.
	            /// </summary>
	            public SearchCompletedEventArgs(string p0, IDictionary<string, ICollection<Java.Lang.Integer>> p1)
	            {
	                this.p0 = p0;
	                this.p1 = p1;
	            }
	
	            private string p0;
	
	            public string P0 { 
	                get {
	                    return this.p0;
	                }
	            }
	
	            private IDictionary<string, ICollection<Java.Lang.Integer>> p1;
	
	            public IDictionary<string, ICollection<Java.Lang.Integer>> P1 { 
	                get {
	                    return this.p1;
	                }
	            }
	}
	
	public class SearchPreviewsGeneratedEventArgs : EventArgs
	{
	
	            /// <summary>
	            /// Follows the same contract as SearchCompletedEventArgs: arguments are kept by
	            /// reference exactly as passed.
	            /// </summary>
	            public SearchPreviewsGeneratedEventArgs(string p0, IDictionary<string, ICollection<QueryPreviewResult>> p1)
	            {
	                this.p0 = p0;
	                this.p1 = p1;
	            }
	
	            private string p0;
	
	            public string P0 { 
	                get {
	                    return this.p0;
	                }
	            }
	
	            private IDictionary<string, ICollection<QueryPreviewResult>> p1;
	
	            public IDictionary<string, ICollection<QueryPreviewResult>> P1 { 
	                get {
	                    return this.p1;
	                }
	            }
	}
}
