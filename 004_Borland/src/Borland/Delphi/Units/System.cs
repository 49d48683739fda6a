namespace Borland.Delphi.Units
{
    /// <summary>
    /// The runtime's unit class. Every type of the runtime and of the parts runs its class
    /// constructor before its own, so the unit's state is set first.
    /// </summary>
    sealed public class System
    {
        /// <summary>
        /// The system's Ansi code page, which text files are read with.
        /// </summary>
        public static global::System.Text.Encoding AnsiEncoding;

        static System()
        {
            AnsiEncoding = global::System.Text.Encoding.Default;
        }
    }
}
