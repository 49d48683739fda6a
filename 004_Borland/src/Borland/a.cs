using System;

namespace Borland {
    namespace Delphi {
        /// <summary>
        /// Metaclass base (Delphi's TClass). Each class nests a metaclass derived from it, with one
        /// shared instance that stands for the class; TObjectHelper reads these two fields.
        /// </summary>
        public class a {
            /// <summary>The class this metaclass stands for.</summary>
            public RuntimeTypeHandle FInstanceTypeHandle;
            /// <summary>The parent class's metaclass, where the metaclass names it.</summary>
            public a FClassParent;
        }
    }
}
