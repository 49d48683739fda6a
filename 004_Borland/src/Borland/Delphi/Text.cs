namespace Borland.Delphi
{
    /// <summary>
    /// A text file: its name, its mode (55216 closed, 55217 read, 55218 write, 55219 append) and
    /// the reader or writer an ITextDeviceFactory opened on it. A new Text is closed.
    /// </summary>
    public class Text
    {
        public ushort Mode = 55216;
        public string Filename;
        public System.IO.TextReader Reader;
        public System.IO.TextWriter Writer;
    }
}
