namespace DocEntry.Properties {
    /// <summary>
    ///   Images of the document entry screens. The original image resources are not part of the
    ///   source, so each one is a plain blank glyph of the usual size.
    /// </summary>
    internal class Resources {
        static System.Drawing.Bitmap Glyph() { return new System.Drawing.Bitmap(16, 16); }
        internal static System.Drawing.Bitmap Close { get { return Glyph(); } }
        internal static System.Drawing.Bitmap right { get { return Glyph(); } }
        internal static System.Drawing.Bitmap AddValidation { get { return Glyph(); } }
        internal static System.Drawing.Bitmap revert { get { return Glyph(); } }
        internal static System.Drawing.Bitmap Next { get { return Glyph(); } }
        internal static System.Drawing.Bitmap Previous { get { return Glyph(); } }
        internal static System.Drawing.Bitmap addAuto { get { return Glyph(); } }
        internal static System.Drawing.Bitmap reset { get { return Glyph(); } }
        internal static System.Drawing.Bitmap Save { get { return Glyph(); } }
    }
}
