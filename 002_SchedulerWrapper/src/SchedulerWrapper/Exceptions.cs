/*
 * Defines serializable exception types for failures while a C++ module loads. ModuleLoadException
 * carries a message and an optional inner exception. ModuleLoadExceptionHandlerException adds a
 * second, nested exception that arose while the first was being handled. It keeps that exception
 * through serialization with a matching GetObjectData and deserializing constructor, and prints
 * both exceptions in ToString. The plain Exception class repeats System.Exception's three
 * constructors under this namespace.
 */
using System;
using System.Runtime.Serialization;
using System.Security;

namespace ModuleLoadExceptions
{
    /// <summary>
    /// Inside this namespace the simple name Exception resolves to this class rather than to
    /// System.Exception, which is why base types and parameters here spell out System.Exception.
    /// </summary>
    [Serializable]
    internal class Exception : System.Exception
    {
        public Exception(string message)
            : base(message)
        {
        }

        public Exception(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserializing constructor: System.Exception implements ISerializable, so deserialization
        /// calls this constructor, and the base restores the standard fields from info.
        /// </summary>
        protected Exception(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    // When an error occurs while a C++ module is loading, the loader will throw a ModuleLoadException.
    [Serializable]
    internal class ModuleLoadException : System.Exception
    {
        public ModuleLoadException(string message)
            : base(message)
        {
        }

        public ModuleLoadException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        protected ModuleLoadException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";
    }

    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        /// <summary>
        /// Placeholders: {0} is the runtime type, {1} the message, {2} the primary (inner)
        /// exception text and {3} the nested exception text, with each exception block fenced by
        /// start and end marker lines.
        /// </summary>
        private const string formatString =
            "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

        public ModuleLoadExceptionHandlerException(string message, System.Exception innerException,
                                                    System.Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        /// <summary>
        /// Reading "NestedException" depends on GetObjectData having stored it under the same key;
        /// if the key is absent, SerializationInfo.GetValue throws SerializationException.
        /// </summary>
        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Bring the nested exception back after serialization
            NestedException = (System.Exception)info.GetValue("NestedException", typeof(System.Exception));
        }

        // The exception that occurred while the ModuleLoadException was getting thrown
        public System.Exception NestedException { get; set; }

        public override string ToString()
        {
            // A null inner or nested exception becomes an empty string, so its section prints as
            // an empty block instead of failing; the ?? guards below also cover a ToString
            // override that returns null.
            var innerException = InnerException != null ? InnerException.ToString() : string.Empty;
            var nestedException = NestedException != null ? NestedException.ToString() : string.Empty;

            return string.Format(formatString, GetType(), Message ?? string.Empty, innerException ?? string.Empty,
                                 nestedException ?? string.Empty);
        }

        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base call runs first so the standard exception fields are stored; without it the
            // base deserializing constructor would find nothing to read.
            base.GetObjectData(info, context);


            // Serialize the nested exception
            info.AddValue("NestedException", NestedException, typeof(System.Exception));
        }
    }
}
