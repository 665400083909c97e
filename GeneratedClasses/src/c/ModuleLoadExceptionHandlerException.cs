/*
 * Exception type that carries a second "nested" exception besides the usual inner one. Both
 * constructors set NestedException. GetObjectData stores it under the key "NestedException", and
 * the serialization constructor reads it back under the same key. ToString puts the type, message,
 * inner text and nested text into formatString, using an empty string for each null.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Security;

namespace c {
	[Serializable()]
	class ModuleLoadExceptionHandlerException : ModuleLoadException {
		const string formatString =
			"\n{0}: {1}\n" +
			"--- Start of primary exception ---\n" +
			"{2}\n" +
			"--- End of primary exception ---\n\n" +
			"--- Start of nested exception ---\n" +
			"{3}\n" +
			"--- End of nested exception ---\n";
		
		private Exception nestedException;
		
		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) 
			: base(info, context) {
			// This key must match the one written in GetObjectData, or deserialization fails.
			NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
		}
		
		public ModuleLoadExceptionHandlerException(
			string message, 
			Exception innerException,
			Exception nestedException)
			: base(message, innerException) {
			NestedException = nestedException;
		}
		
		public Exception NestedException {
			get { 
				return nestedException;
			}
			set {
				nestedException = value;
			}
		}
		
		public override string ToString() {
			// With no inner or nested exception, both marker blocks print with only an empty line
			// between them.
			string innerText = InnerException == null ? String.Empty : InnerException.ToString();
			string nestedText = NestedException == null ? String.Empty : NestedException.ToString();
			return String.Format(
				formatString, 
				this.GetType(), 
				Message == null ? String.Empty : Message,
				innerText == null ? String.Empty : innerText,
				nestedText == null ? String.Empty : nestedText );
		}
		
		#region GetObjectData 
		
		[ SecurityCritical ]
		public override void GetObjectData( SerializationInfo info, StreamingContext context ) {
			base.GetObjectData( info,context );
			
			info.AddValue("NestedException", NestedException, typeof(Exception) );
		}
		
		#endregion
	}
}
