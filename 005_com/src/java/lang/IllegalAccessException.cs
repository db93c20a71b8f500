/*
 * Java-style checked exception for illegal access, derived from java.lang.Exception. Its
 * constructors pass the message, inner exception or serialization data straight to the base class.
 */
using System;
using System.Runtime.Serialization;
using com.ms.vjsharp.cor;
namespace java.lang {
    [Serializable()]
    public class IllegalAccessException : Exception {    
        private const long serialVersionUID = 6616958222490762034L;
        
        public IllegalAccessException() : base () {}

        public IllegalAccessException(String s) : base (s) {}
    
        public IllegalAccessException(String s, global::System.Exception inner) 
            : base (s, inner) {}
        
        [JavaFlags(0x04)]
            public IllegalAccessException(SerializationInfo info,
                StreamingContext context) : base(info, context) {}
    }
}
