/*
 * Restores objects written with BinaryFormatter, either from a string or from a file stream. Both
 * entry points install a RestrictedBinder built from the target type's assembly. Every type name
 * found in the data therefore passes through BindToType and IsAllowed before an instance is
 * created. A rejected or unresolvable type ends the call with a SerializationException.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace welneNia.Utils
{
    public class BinaryUtils
    {

        public static Stream GenerateStreamFromString(string s)
        {
            MemoryStream stream = new MemoryStream();
            // The writer is flushed but never disposed, because disposing it would also close the
            // MemoryStream that is returned.
            StreamWriter writer = new StreamWriter(stream);
            // The text is encoded with the StreamWriter's default UTF-8 encoding, so the bytes
            // that get deserialized are those of that encoding.
            writer.Write(s);
            writer.Flush();
            // Rewound so the caller reads from the first byte rather than from the end just
            // written.
            stream.Position = 0;
            return stream;
        }

        public static T DeserializeFromString<T>(string xmlString)
        {
            IFormatter formatter = new BinaryFormatter();
            // The binder must be set before Deserialize, so that type resolution for the whole
            // object graph goes through it.
            formatter.Binder = new RestrictedBinder(typeof(T).Assembly);
            using (Stream stream = GenerateStreamFromString(xmlString))
            {
                return (T)formatter.Deserialize(stream);
            }
        }

        public static T DeserializeFromStream<T>(FileStream stream)
        {

            IFormatter formatter = new BinaryFormatter();
            formatter.Binder = new RestrictedBinder(typeof(T).Assembly);
            // Takes ownership of the caller's FileStream: it is closed when the method returns or
            // throws.
            using (stream)
            {
                return (T)formatter.Deserialize(stream);
            }


        }

        /// <summary>
        /// Erlaubt beim Deserialisieren nur Typen aus der Assembly des Zieltyps
        /// sowie einfache Typen und Collections der Laufzeitbibliothek.
        /// </summary>
        private sealed class RestrictedBinder : SerializationBinder
        {
            private readonly Assembly _allowedAssembly;

            public RestrictedBinder(Assembly allowedAssembly)
            {
                _allowedAssembly = allowedAssembly;
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the type from the names recorded in the data; null means the type could
                // not be loaded.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsAllowed(type))
                {
                    throw new SerializationException("Type not allowed: " + typeName);
                }
                return type;
            }

            private bool IsAllowed(Type type)
            {
                // Arrays are judged by their element type, so int[] passes while an array of a
                // rejected type does not.
                if (type.IsArray)
                {
                    return IsAllowed(type.GetElementType());
                }
                // Delegate types are refused outright, even when they come from the allowed
                // assembly.
                if (typeof(Delegate).IsAssignableFrom(type))
                {
                    return false;
                }
                // Runs before the assembly test, so a generic type, even one from the target
                // assembly, is refused if any type argument is refused; Dictionary<string,
                // Func<int>> is one example.
                if (type.IsGenericType && !type.GetGenericArguments().All(IsAllowed))
                {
                    return false;
                }
                if (type.Assembly == _allowedAssembly)
                {
                    return true;
                }
                // Outside the target assembly, only types from the assembly that defines object
                // pass, and only if they are primitive, one of the listed types, or in the two
                // collection namespaces.
                return type.Assembly == typeof(object).Assembly
                    && (type.IsPrimitive
                        || type == typeof(string)
                        || type == typeof(decimal)
                        || type == typeof(DateTime)
                        || type == typeof(TimeSpan)
                        || type == typeof(Guid)
                        || type.Namespace == "System.Collections"
                        || type.Namespace == "System.Collections.Generic");
            }
        }
    }
}
