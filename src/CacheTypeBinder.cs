/*
 * Limits which types a BinaryFormatter may create from cached bytes. Each type name in the stream
 * is resolved and checked against a fixed set, and any other type stops deserialization with an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LanvoNia.org_Desktop_Tool
{
    // Restricts cached data to the types this program stores there.
    internal sealed class CacheTypeBinder : SerializationBinder
    {
        /// <summary>
        /// The list and array forms are listed because serializing a List&lt;LanvoNiaProgram&gt;
        /// also writes its backing array.
        /// </summary>
        private static readonly HashSet<Type> AllowedTypes = new HashSet<Type>
        {
            typeof(FileExtension),
            typeof(LanvoNiaProgram),
            typeof(List<LanvoNiaProgram>),
            typeof(LanvoNiaProgram[])
        };

        public override Type BindToType(string assemblyName, string typeName)
        {
            // Passing false makes an unresolvable name return null instead of throwing, so the
            // check below rejects it.
            Type type = Type.GetType(typeName + ", " + assemblyName, false);
            if (type == null || !AllowedTypes.Contains(type))
            {
                throw new SerializationException("Unexpected type in cache: " + typeName);
            }
            return type;
        }
    }
}
